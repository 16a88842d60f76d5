/*
 * Builds a fixed-size dialog with a message label, an OK button, and a Cancel button shown only
 * for questions. Each static helper builds one box, shows it modally, disposes it and maps its
 * DialogResult. Only ShowQuestion passes the answer back. Enter gives OK. Escape gives Cancel for
 * a question and OK otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 中控国密CPU卡密钥管理软件
{
    /// <summary>
    /// The program's own message box: the message, 确定, and 取消 for a question.
    /// </summary>
    public class MessageBoxForm : Form
    {
        /// <summary>
        /// The two answers ShowQuestion reduces a DialogResult to.
        /// </summary>
        public enum MyMessageBoxStatus
        {
            OK,
            CANCEL
        }

        private Label mLabMessage;
        private Button mBtnOK;
        private Button mBtnCancel;

        /// <summary>
        /// Protected so a subclass such as AboutForm can reuse the layout with its own title and
        /// text.
        /// </summary>
        protected MessageBoxForm(string title, string msg, bool question)
        {
            mLabMessage = new Label();
            mBtnOK = new Button();
            mBtnCancel = new Button();

            mLabMessage.Name = "mLabMessage";
            mLabMessage.Location = new Point(20, 20);
            mLabMessage.Size = new Size(300, 60);
            mLabMessage.Text = msg;

            mBtnOK.Name = "mBtnOK";
            // With 取消 hidden, 确定 takes its place at x 240. For a question, 确定 moves left to x 150,
            // so both buttons fit side by side.
            mBtnOK.Location = new Point(question ? 150 : 240, 90);
            mBtnOK.Size = new Size(80, 28);
            mBtnOK.Text = "确定";
            mBtnOK.DialogResult = DialogResult.OK;

            mBtnCancel.Name = "mBtnCancel";
            mBtnCancel.Location = new Point(240, 90);
            mBtnCancel.Size = new Size(80, 28);
            mBtnCancel.Text = "取消";
            mBtnCancel.DialogResult = DialogResult.Cancel;
            mBtnCancel.Visible = question;

            this.AcceptButton = mBtnOK;
            // Without a visible 取消, Escape is routed to 确定, so it still closes the box.
            this.CancelButton = question ? mBtnCancel : mBtnOK;
            this.ClientSize = new Size(340, 130);
            this.Controls.Add(mLabMessage);
            this.Controls.Add(mBtnOK);
            this.Controls.Add(mBtnCancel);
            this.Font = new Font("微软雅黑", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = title;
        }

        private static DialogResult Show(string title, string msg, bool question)
        {
            // ShowDialog does not dispose a form when it closes, so the using block releases each
            // box once its answer is read.
            using (MessageBoxForm form = new MessageBoxForm(title, msg, question))
            {
                return form.ShowDialog();
            }
        }

        public static void ShowError(string msg)
        {
            Show("错误", msg, false);
        }

        public static void ShowWarning(string msg)
        {
            Show("警告", msg, false);
        }

        public static void ShowMessage(string msg)
        {
            Show("提示", msg, false);
        }

        /// <summary>
        /// 确定 gives OK; 取消 or closing the box gives CANCEL.
        /// </summary>
        public static MyMessageBoxStatus ShowQuestion(string msg)
        {
            return Show("询问", msg, true) == DialogResult.OK ? MyMessageBoxStatus.OK : MyMessageBoxStatus.CANCEL;
        }
    }
}
