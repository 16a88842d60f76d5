/*
 * Builds a message box with no question, whose text is the assembly's title attribute and, on a
 * second line, the assembly's version number. Both are read once, when the dialog is built.
 */
using System;
using System.Reflection;

namespace 中控国密CPU卡密钥管理软件
{
    /// <summary>
    /// 关于软件：程序名称和版本，取自程序集，以确定关闭
    /// </summary>
    public class AboutForm : MessageBoxForm
    {
        public AboutForm()
            : base("关于软件", GetAboutText(), false)
        {
        }

        private static string GetAboutText()
        {
            Assembly assembly = typeof(AboutForm).Assembly;
            AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute));
            return title.Title + "\r\n版本 " + assembly.GetName().Version;
        }
    }
}
