/*
 * Tests that drive the card-records window as a user would: they press its toolbar buttons, fill
 * in the card and export dialogs, answer the message boxes, then check the paging label, the list
 * rows, the record count and the exported file. Each test first sets the table up through the
 * FormDriver helpers. A dialog's handler is always registered before the click that opens it,
 * because that click shows the dialog modally and does not return until the dialog closes.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;
using 中控国密CPU卡密钥管理软件;
using static CPUCard.Tests.FormDriver;

namespace CPUCard.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Returns the title and message of the box that answers the dialog's operation button; the
        /// handler's timer runs inside the dialog's modal loop, while Click below is still blocked.
        /// </summary>
        private static string[] RunCardDialog<T>(CPUCardForm form, string button, int cardTypeIndex, string name, string key) where T : CardOperForm
        {
            string[] box = null;
            OnDialog<T>(dialog =>
            {
                Field<ComboBox>(dialog, "mComCardType").SelectedIndex = cardTypeIndex;
                Field<TextBox>(dialog, "mTextName").Text = name;
                Field<TextBox>(dialog, "mTextKey").Text = key;
                box = Answer("mBtnOK", () => Field<Button>(dialog, "mBtnOper").PerformClick());
                // If the dialog is still open once the box is answered, closing it ends its modal
                // loop so that Click can return.
                if (dialog.Visible)
                {
                    dialog.Close();
                }
            });
            Click(form, button);
            // Box stays null only if no dialog of type T appeared during the click.
            return box;
        }

        [Fact]
        public void InitCard_LogsTheRecordThatTheListShowsFirst()
        {
            ClearRecords();
            Insert("old", "老客户", "发卡", "CPU用户卡", DateTime.Now.AddDays(-1));

            using (CPUCardForm form = Open("1 / 1  (共1条记录)"))
            {
                // Type index 1 is expected to be recorded as "CPU用户卡". The row cells are trimmed
                // by Rows, so the spaces around the name are not checked here.
                string[] box = RunCardDialog<InitCardForm>(form, "mBtnInitCard", 1, " 王五 ", "K-001");
                Assert.Equal(new[] { "提示", "初始化卡成功 !" }, box);

                // Row 0 must hold the new record, ahead of the day-old one, so the list shows the
                // newest record first.
                WaitFor(form, () => Label(form) == "1 / 1  (共2条记录)");
                string[] row = Rows(form)[0];
                Assert.Equal(new[] { "K-001", "王五", "初始化卡", "CPU用户卡" }, new[] { row[0], row[1], row[2], row[3] });
                // The logged time must be within five seconds of now.
                Assert.InRange((DateTime.Now - Convert.ToDateTime(row[4])).TotalSeconds, -5, 5);
            }
        }

        [Fact]
        public void IssueCard_LogsTheRecordThatTheWindowsFiltersFind()
        {
            ClearRecords();
            DateTime now = DateTime.Now;
            Insert("a", "赵六", "初始化卡", "CPU用户卡", now.AddDays(-1));

            using (CPUCardForm form = Open("1 / 1  (共1条记录)"))
            {
                Assert.Equal(new[] { "提示", "发卡成功 !" }, RunCardDialog<CardIssueForm>(form, "mBtnInitSAMCard", 0, "赵六", "K-002"));
                WaitFor(form, () => Label(form) == "1 / 1  (共2条记录)");
                Assert.Equal("发卡", Rows(form)[0][2]);

                // The seeded record has the same name and lies inside these dates, yet only the
                // issued record is expected afterwards.
                Field<MaskedTextBox>(form, "mTextStartDate").Text = Time(now.AddDays(-2));
                Field<MaskedTextBox>(form, "mTextEndDate").Text = Time(DateTime.Now);
                Field<TextBox>(form, "mTextName").Text = "赵六";
                Field<ComboBox>(form, "mComCardType").SelectedIndex = 1;
                // The query picture box acts on mouse-up, so that event is raised rather than a
                // click.
                Raise(Field<PictureBox>(form, "mPBtnQuery"), "OnMouseUp", Left);
                WaitFor(form, () => Label(form) == "1 / 1  (共1条记录)");
                string[] row = Rows(form)[0];
                Assert.Equal(new[] { "K-002", "赵六", "发卡", "读卡器中PSAM卡" }, new[] { row[0], row[1], row[2], row[3] });
            }
        }

        [Fact]
        public void Refresh_AnswersAgainAfterAFailedCount()
        {
            ClearRecords();

            // An empty table gives a label with a leading space.
            using (CPUCardForm form = Open(" 0 / 0  (共0条记录)"))
            {
                // First the start's three-month view, then the all-records view that a card dialog leaves.
                Assert.Equal(new[] { "错误", "获取近三个月发卡记录失败 !" }, WithoutTable(() => Answer("mBtnOK", () => Click(form, "mBtnResreshPage"))));
                // Running a card dialog switches the window to the all-records view, so the next
                // failed refresh reports a different message.
                RunCardDialog<InitCardForm>(form, "mBtnInitCard", 1, "王五", "K-004");
                WaitFor(form, () => Label(form) == "1 / 1  (共1条记录)");

                // Once WithoutTable has renamed the table back, a refresh must work again and pick
                // up a record inserted directly.
                Assert.Equal(new[] { "错误", "查询最新记录失败 !" }, WithoutTable(() => Answer("mBtnOK", () => Click(form, "mBtnResreshPage"))));
                Insert("K-005", "赵六", "发卡", "CPU用户卡", DateTime.Now);
                Click(form, "mBtnResreshPage");
                WaitFor(form, () => Label(form) == "1 / 1  (共2条记录)");
            }
        }

        [Fact]
        public void CardDialog_WarnsOnEmptyNameAndAddsNothing()
        {
            ClearRecords();

            using (CPUCardForm form = Open(" 0 / 0  (共0条记录)"))
            {
                // A name made only of spaces counts as empty and gets the warning.
                Assert.Equal(new[] { "警告", "请输入客户名称和验证密钥 ！" }, RunCardDialog<CardIssueForm>(form, "mBtnInitSAMCard", 0, "  ", "K-003"));
                WaitFor(form, () => Label(form) == " 0 / 0  (共0条记录)");
                // Besides the label, the table itself must stay empty.
                Assert.Equal(0, CountRecords());
            }
        }

        private static string[] Export(CPUCardForm form, string path)
        {
            string[] box = null;
            OnDialog<ExportForm>(dialog =>
            {
                Field<TextBox>(dialog, "mTextPath").Text = path;
                box = Answer("mBtnOK", () => Field<Button>(dialog, "mBtnExport").PerformClick());
                if (dialog.Visible)
                {
                    dialog.Close();
                }
            });
            Click(form, "toolStripButton6");
            return box;
        }

        [Fact]
        public void Export_WritesDecodedRecordsNewestFirst()
        {
            ClearRecords();
            DateTime now = DateTime.Now;
            Insert("k1", "张三", "发卡", "CPU用户卡", now.AddHours(-3));
            Insert("k\"2", "王,五", "初始化卡", "读卡器中PSAM卡", now.AddHours(-1));
            Insert("k3", "李四", "发卡", "CPU用户卡", now.AddHours(-2));
            string path = Path.Combine(Path.GetTempPath(), "cpurecord-export-test.csv");
            // The old file is removed so that a leftover export cannot pass the check.
            File.Delete(path);

            using (CPUCardForm form = Open("1 / 1  (共3条记录)"))
            {
                Assert.Equal(new[] { "提示", "已导出 3 条记录到 " + path }, Export(form, path));
            }

            // Expected layout: a header row, decoded values, newest first. A field holding a quote
            // or a comma is quoted, with the inner quote doubled. Plain fields stay unquoted.
            Assert.Equal(new[]
            {
                "验证密钥,客户名称,操作类型,卡类型,操作时间",
                "\"k\"\"2\",\"王,五\",初始化卡,读卡器中PSAM卡," + Time(now.AddHours(-1)),
                "k3,李四,发卡,CPU用户卡," + Time(now.AddHours(-2)),
                "k1,张三,发卡,CPU用户卡," + Time(now.AddHours(-3)),
            }, File.ReadAllLines(path, Encoding.UTF8));
        }

        [Fact]
        public void Export_RefusesAnEmptyPathAndReportsAnUnwritableFile()
        {
            ClearRecords();
            Insert("k1", "张三", "发卡", "CPU用户卡", DateTime.Now.AddHours(-1));

            using (CPUCardForm form = Open("1 / 1  (共1条记录)"))
            {
                Assert.Equal(new[] { "警告", "请输入导出文件路径 ！" }, Export(form, "  "));

                // The folder does not exist, so writing fails. Only the prefix of the message is
                // checked.
                string[] box = Export(form, Path.Combine(Path.GetTempPath(), "no-such-folder", "out.csv"));
                Assert.Equal("错误", box[0]);
                Assert.StartsWith("导出记录失败：", box[1]);
            }
        }
    }
}
