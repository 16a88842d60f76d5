/*
 * Offers a path, prefilled as the table name plus .csv in the user's Documents folder. On export
 * it reads every row of that table, newest time first, decodes the first four columns and passes
 * each value through CsvField. The whole text is written in one call. Any failure in the query,
 * decoding or writing shows the exception message and keeps the dialog open. Success reports the
 * row count and closes the dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace 中控国密CPU卡密钥管理软件
{
    /// <summary>
    /// 导出：把一张记录表的全部记录，解密后按时间倒序写成 UTF-8 的 CSV 文件
    /// </summary>
    public class ExportForm : Form
    {
        /// <summary>
        /// Pasted into the SELECT text as it is and used for the default file name. The table it
        /// names must have the five record columns in the order the loop reads them.
        /// </summary>
        private string mTableName;

        private TextBox mTextPath;
        private Button mBtnExport;

        public ExportForm(string tableName)
        {
            mTableName = tableName;

            Label label = new Label();
            label.Location = new Point(20, 23);
            label.Size = new Size(70, 20);
            label.Text = "导出文件";

            mTextPath = new TextBox();
            mTextPath.Name = "mTextPath";
            mTextPath.Location = new Point(100, 20);
            mTextPath.Size = new Size(320, 24);
            mTextPath.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), tableName + ".csv");

            mBtnExport = new Button();
            mBtnExport.Name = "mBtnExport";
            mBtnExport.Location = new Point(320, 60);
            mBtnExport.Size = new Size(100, 30);
            mBtnExport.Text = "导出";
            mBtnExport.Click += new EventHandler(mBtnExport_Click);

            this.ClientSize = new Size(440, 105);
            this.Controls.Add(label);
            this.Controls.Add(mTextPath);
            this.Controls.Add(mBtnExport);
            this.Font = new Font("微软雅黑", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "导出";
        }

        /// <summary>
        /// A value holding a comma, a quote or a line break is quoted, its quotes doubled.
        /// </summary>
        private static string CsvField(string value)
        {
            if (value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0)
            {
                return value;
            }
            // For example, a,b becomes "a,b", and say "hi" becomes "say ""hi""". A value without
            // any of the four characters is returned unchanged.
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        private void mBtnExport_Click(object sender, EventArgs e)
        {
            string path = mTextPath.Text.Trim();
            if (path.Equals(""))
            {
                MessageBoxForm.ShowWarning("请输入导出文件路径 ！");
                return;
            }

            int count = 0;
            try
            {
                DataTable dt = SqliteHelper.GetInstance().ExecuteQueryDataTable(
                    "SELECT key, name, opertype, cardtype, time FROM " + mTableName + " ORDER BY time DESC");
                // Header titles follow the SELECT's column order, and every line ends in CRLF. An
                // empty table yields just this line and a count of 0.
                StringBuilder csv = new StringBuilder("验证密钥,客户名称,操作类型,卡类型,操作时间\r\n");
                foreach (DataRow row in dt.Rows)
                {
                    // The first four columns are stored encoded; the time is plain.
                    for (int i = 0; i < 4; i++)
                    {
                        // Columns are read by position, so the SELECT must keep key, name,
                        // opertype, cardtype, time in that order. A value that is not valid Base64
                        // or does not decrypt throws out of the loop before anything is written.
                        csv.Append(CsvField(TripleDESHelper.DecodeString(row[i].ToString()))).Append(',');
                    }
                    csv.Append(CsvField(row[4].ToString())).Append("\r\n");
                    count++;
                }
                // Replaces any existing file. With Encoding.UTF8, a byte-order mark comes first.
                File.WriteAllText(path, csv.ToString(), Encoding.UTF8);
            }
            catch (Exception ex)
            {
                MessageBoxForm.ShowError("导出记录失败：" + ex.Message);
                return;
            }

            // count equals the number of data lines written, excluding the header.
            MessageBoxForm.ShowMessage("已导出 " + count + " 条记录到 " + path);
            this.Close();
        }
    }
}
