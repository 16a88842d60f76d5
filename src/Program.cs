using System;
using System.Windows.Forms;

namespace 中控国密CPU卡密钥管理软件
{
    static class Program
    {
        /// <summary>
        /// 程序入口：显示CPU卡记录主窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            CPUCardForm form = new CPUCardForm();
            // Mono raises Load while it is still making a shown window's handle, before the window
            // knows its UI thread, so the load thread that Load starts could miss InvokeRequired.
            // Making the handle first lets Load run after that.
            IntPtr handle = form.Handle;
            Application.Run(form);
        }
    }
}
