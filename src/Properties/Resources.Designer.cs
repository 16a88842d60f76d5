namespace 中控国密CPU卡密钥管理软件.Properties
{
    /// <summary>
    /// 强类型资源类，读取 Properties/Resources.resx
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("中控国密CPU卡密钥管理软件.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap _goto
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("goto")));
            }
        }
    }
}
