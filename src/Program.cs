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
            Application.Run(new CPUCardForm());
        }
    }
}
