/*
 * Builds a fixed dialog with a card-type list, a customer-name box capped at 30 characters, a key
 * box and one button titled with the operation. On click, the trimmed fields are checked, and the
 * subclass's WriteCard hands them to the reader. Only if the reader reports success is a row added
 * to cpurecord through SqliteHelper. Every failure shows an error and leaves the dialog open, so
 * the user can retry. Success shows a message and closes it.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace 中控国密CPU卡密钥管理软件
{
    /// <summary>
    /// What the 初始化卡 and 发卡 dialogs share: the card type, customer name and key fields, and
    /// one button that has the reader do the operation and then logs it in cpurecord.
    /// </summary>
    public abstract class CardOperForm : Form
    {
        /// <summary>
        /// The operation name is used four ways: as the button text, the window title, the stored
        /// opertype value and part of every result message. It is the only thing that differs
        /// between the two subclasses here.
        /// </summary>
        private string mOperType;

        private ComboBox mComCardType;
        private TextBox mTextName;
        private TextBox mTextKey;
        private Button mBtnOper;

        protected CardOperForm(string operType)
        {
            mOperType = operType;

            mComCardType = new ComboBox();
            mComCardType.Name = "mComCardType";
            mComCardType.DropDownStyle = ComboBoxStyle.DropDownList;
            mComCardType.Items.AddRange(new object[] { "读卡器中PSAM卡", "CPU用户卡" });
            mComCardType.SelectedIndex = 0;
            mTextName = new TextBox();
            mTextName.Name = "mTextName";
            mTextName.MaxLength = 30;
            mTextKey = new TextBox();
            mTextKey.Name = "mTextKey";

            AddField("卡类型", mComCardType, 20);
            AddField("客户名称", mTextName, 60);
            AddField("验证密钥", mTextKey, 100);

            mBtnOper = new Button();
            mBtnOper.Name = "mBtnOper";
            mBtnOper.Location = new Point(200, 145);
            mBtnOper.Size = new Size(100, 30);
            mBtnOper.Text = operType;
            mBtnOper.Click += new EventHandler(mBtnOper_Click);
            this.Controls.Add(mBtnOper);

            this.ClientSize = new Size(320, 190);
            this.Font = new Font("微软雅黑", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = operType;
        }

        /// <summary>
        /// Each label sits 3 pixels below its field's top, at x 20. Every field gets the same 200
        /// by 24 box at x 100, and the callers space rows 40 pixels apart.
        /// </summary>
        private void AddField(string title, Control field, int top)
        {
            Label label = new Label();
            label.Location = new Point(20, top + 3);
            label.Size = new Size(70, 20);
            label.Text = title;
            field.Location = new Point(100, top);
            field.Size = new Size(200, 24);
            this.Controls.Add(label);
            this.Controls.Add(field);
        }

        /// <summary>
        /// Has the reader do this dialog's operation on the card. Returns the reader's report.
        /// </summary>
        protected abstract bool WriteCard(CardReader reader, string cardType, string name, string key);

        private void mBtnOper_Click(object sender, EventArgs e)
        {
            // The list is DropDownList with index 0 preselected, so cardType is always one of the
            // two item strings. That display text is what gets stored.
            string cardType = mComCardType.Text.Trim();
            string name = mTextName.Text.Trim();
            string key = mTextKey.Text.Trim();

            // Only name and key are required. Text made only of spaces trims to "" and is refused
            // the same way.
            if (name.Equals("") || key.Equals(""))
            {
                MessageBoxForm.ShowWarning("请输入客户名称和验证密钥 ！");
                return;
            }

            // When the reader reports failure, nothing is recorded.
            if (!WriteCard(CardReader.GetInstance(), cardType, name, key))
            {
                MessageBoxForm.ShowError(mOperType + "失败 !");
                return;
            }

            // By this point the card has already been written. A failed insert shows its own
            // message and keeps the dialog open without undoing the write.
            try
            {
                // Key, name, operation and card type are encoded, and the same text always gives
                // the same code. The time stays plain as fixed-width 'yyyy-MM-dd HH:mm:ss' under
                // the invariant culture, so sorting the text sorts by time, as ExportForm's ORDER
                // BY time needs.
                SqliteHelper.GetInstance().ExecuteNonQuery(
                    "INSERT INTO cpurecord (key, name, opertype, cardtype, time) VALUES (@key, @name, @opertype, @cardtype, @time)",
                    new SqliteParameter("@key", TripleDESHelper.EncodeString(key)),
                    new SqliteParameter("@name", TripleDESHelper.EncodeString(name)),
                    new SqliteParameter("@opertype", TripleDESHelper.EncodeString(mOperType)),
                    new SqliteParameter("@cardtype", TripleDESHelper.EncodeString(cardType)),
                    new SqliteParameter("@time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)));
            }
            catch (Exception)
            {
                MessageBoxForm.ShowError("保存" + mOperType + "记录失败 !");
                return;
            }

            MessageBoxForm.ShowMessage(mOperType + "成功 !");
            // The dialog closes only after both the card write and the record have succeeded.
            this.Close();
        }
    }
}
