/*
 * Drives the main record window through the FormDriver helpers. Each test empties cpurecord,
 * inserts rows with chosen times, opens the window expecting a given page label, then clicks or
 * raises events and waits for the label or rows to change. Message boxes are answered by button
 * name, and their title and text are compared. The expected numbers follow from 30 rows per page,
 * a default view of the last three months, and newest-first order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using 中控国密CPU卡密钥管理软件;
using static CPUCard.Tests.FormDriver;

namespace CPUCard.Tests
{
    public class CPUCardFormTests
    {
        /// <summary>
        /// Sets all four filters before raising the mouse-up, so each call replaces the previous
        /// filters instead of adding to them. Dates go in as text, which lets a test type invalid
        /// ones.
        /// </summary>
        private static void Query(CPUCardForm form, string start, string end, string name, int cardTypeIndex)
        {
            Field<MaskedTextBox>(form, "mTextStartDate").Text = start;
            Field<MaskedTextBox>(form, "mTextEndDate").Text = end;
            Field<TextBox>(form, "mTextName").Text = name;
            Field<ComboBox>(form, "mComCardType").SelectedIndex = cardTypeIndex;
            Raise(Field<PictureBox>(form, "mPBtnQuery"), "OnMouseUp", Left);
        }

        /// <summary>
        /// Key i is stamped i + 1 minutes before now, so newest-first order is key0, key1, … and a
        /// row's position follows from its key number.
        /// </summary>
        private static void InsertKeys(int count)
        {
            DateTime now = DateTime.Now;
            for (int i = 0; i < count; i++)
            {
                Insert("key" + i, "客户" + i, "发卡", "CPU用户卡", now.AddMinutes(-i - 1));
            }
        }

        [Fact]
        public void Start_ListsLastThreeMonthsNewestFirst()
        {
            ClearRecords();
            DateTime now = DateTime.Now;
            // The extra record is three months and one day old, so it falls outside the default
            // view. 35 of 36 records are counted, and 35 at 30 per page gives 2 pages.
            InsertKeys(35);
            Insert("old", "旧客户", "发卡", "CPU用户卡", now.AddMonths(-3).AddDays(-1));

            using (CPUCardForm form = Open("1 / 2  (共35条记录)"))
            {
                List<string[]> rows = Rows(form);
                Assert.Equal(30, rows.Count);
                // Rows come back decoded, in the order key, name, operation, card type, time.
                Assert.Equal(new[] { "key0", "客户0", "发卡", "CPU用户卡", Time(now.AddMinutes(-1)) }, rows[0]);
                Assert.Equal("key29", rows[29][0]);
                // The list's first item carries the column titles, here 验证密钥 in subitem 1, apart
                // from the records that Rows returns.
                Assert.Equal("验证密钥", Field<ListView>(form, "mListRecord").Items[0].SubItems[1].Text.Trim());

                // The default end must be within 5 seconds of the test's now, to allow for run
                // time. The start must be exactly three calendar months before that end.
                DateTime end = Convert.ToDateTime(Field<MaskedTextBox>(form, "mTextEndDate").Text);
                Assert.InRange((end - now).TotalSeconds, -5, 5);
                Assert.Equal(end.AddMonths(-3), Convert.ToDateTime(Field<MaskedTextBox>(form, "mTextStartDate").Text));
            }
        }

        [Fact]
        public void Query_FiltersByDateNameAndCardType()
        {
            ClearRecords();
            DateTime now = DateTime.Now;
            Insert("a", "张三", "初始化卡", "读卡器中PSAM卡", now.AddDays(-1));
            Insert("b", "李四", "发卡", "CPU用户卡", now.AddDays(-2));
            Insert("c", "张三", "发卡", "CPU用户卡", now.AddDays(-3));
            Insert("d", "张三", "初始化卡", "读卡器中PSAM卡", now.AddDays(-200));
            // A 250-day window reaches d, which is 200 days old and lies outside the default
            // three-month view.
            string start = Time(now.AddDays(-250));
            string end = Time(now);

            using (CPUCardForm form = Open("1 / 1  (共3条记录)"))
            {
                // Index 0 applies no card-type filter, and index 2 keeps only CPU用户卡. The counts
                // trace this: all four rows with d last, then 张三's a, c and d, then b and c, then
                // c alone.
                Query(form, start, end, "", 0);
                WaitFor(form, () => Label(form) == "1 / 1  (共4条记录)");
                Assert.Equal("d", Rows(form)[3][0]);

                Query(form, start, end, "张三", 0);
                WaitFor(form, () => Label(form) == "1 / 1  (共3条记录)");
                Assert.All(Rows(form), row => Assert.Equal("张三", row[1]));

                Query(form, start, end, "", 2);
                WaitFor(form, () => Label(form) == "1 / 1  (共2条记录)");
                Assert.Equal(new[] { "b", "c" }, Rows(form).ConvertAll(row => row[0]));

                Query(form, start, end, "张三", 2);
                WaitFor(form, () => Label(form) == "1 / 1  (共1条记录)");
                Assert.Equal(new[] { "c", "张三", "发卡", "CPU用户卡", Time(now.AddDays(-3)) }, Rows(form)[0]);

                // A failed count leaves the window free for the next query.
                Assert.Equal(new[] { "错误", "查询记录失败 !" }, WithoutTable(() => Answer("mBtnOK", () => Query(form, start, end, "李四", 0))));
                // The previous query also ended at "1 / 1  (共1条记录)", so the wait checks for row b
                // as well. Otherwise it could pass on the old result.
                Query(form, start, end, "李四", 0);
                WaitFor(form, () => Label(form) == "1 / 1  (共1条记录)" && Rows(form)[0][0] == "b");
            }
        }

        [Fact]
        public void Query_RefusesBadDatesAndQueriesNothing()
        {
            ClearRecords();
            DateTime now = DateTime.Now;

            // An empty table gives this label, with its leading space.
            using (CPUCardForm form = Open(" 0 / 0  (共0条记录)"))
            {
                // Month 13 and day 45 fail to parse. A start one day after the end is refused. So
                // is an end one day in the future.
                Assert.Equal(new[] { "错误", "请输入正确的日期时间格式 ！" },
                    Answer("mBtnOK", () => Query(form, "2026-13-45 10:00:00", Time(now), "", 0)));
                Assert.Equal(new[] { "警告", "起始时间不能超过截止时间 ！" },
                    Answer("mBtnOK", () => Query(form, Time(now.AddDays(-1)), Time(now.AddDays(-2)), "", 0)));
                Assert.Equal(new[] { "警告", "截止时间不能超过当前时间 !" },
                    Answer("mBtnOK", () => Query(form, Time(now.AddDays(-1)), Time(now.AddDays(1)), "", 0)));

                // After 300 ms of message pumping, mPrevOper must still be 0, matching the test's
                // claim that no query ran.
                Pump(300);
                Assert.Equal(0, Field<int>(form, "mPrevOper"));
            }
        }

        [Fact]
        public void Paging_MovesNextPreviousLastFirstAndToTypedPage()
        {
            ClearRecords();
            // 95 records at 30 per page make 4 pages of 30, 30, 30 and 5. Page n starts at key
            // 30·(n − 1).
            InsertKeys(95);

            using (CPUCardForm form = Open("1 / 4  (共95条记录)"))
            {
                Click(form, "mBtnNextPages");
                WaitFor(form, () => Label(form) == "2 / 4  (共95条记录)");
                Assert.Equal("key30", Rows(form)[0][0]);

                Click(form, "mBtnPrevages");
                WaitFor(form, () => Label(form) == "1 / 4  (共95条记录)");
                Assert.Equal("key0", Rows(form)[0][0]);

                Click(form, "mBtnJumpEndPages");
                WaitFor(form, () => Label(form) == "4 / 4  (共95条记录)");
                // The last page holds 95 − 90 = 5 rows, starting at key90.
                Assert.Equal(5, Rows(form).Count);
                Assert.Equal("key90", Rows(form)[0][0]);

                // Next is refused on the last page.
                Click(form, "mBtnNextPages");
                // Nothing is expected to change, so the test pumps for a fixed time instead of
                // waiting for a label.
                Pump(300);
                Assert.Equal("4 / 4  (共95条记录)", Label(form));

                Click(form, "mBtnJumpFirstPages");
                WaitFor(form, () => Label(form) == "1 / 4  (共95条记录)");

                // Page 3 starts at key 30·2 = key60.
                Field<ToolStripTextBox>(form, "mTextJumppages").Text = "3";
                Click(form, "mBtnJumpPages");
                WaitFor(form, () => Label(form) == "3 / 4  (共95条记录)");
                Assert.Equal("key60", Rows(form)[0][0]);
            }
        }

        [Fact]
        public void Jump_WarnsOnEmptyTextNonNumberAndPageOutOfRange()
        {
            ClearRecords();
            InsertKeys(3);

            using (CPUCardForm form = Open("1 / 1  (共3条记录)"))
            {
                ToolStripTextBox jump = Field<ToolStripTextBox>(form, "mTextJumppages");
                // With 3 records only page 1 exists, so both 2 and 0 fall outside 1 - 1.
                string[][] expected =
                {
                    new[] { "", "请输入跳转页码 ！" },
                    new[] { "abc", "请输入数字 ！" },
                    new[] { "2", "请输入 1 - 1之间数字 ！" },
                    new[] { "0", "请输入 1 - 1之间数字 ！" },
                };
                foreach (string[] c in expected)
                {
                    jump.Text = c[0];
                    Assert.Equal(new[] { "警告", c[1] }, Answer("mBtnOK", () => Click(form, "mBtnJumpPages")));
                }
            }
        }

        [Fact]
        public void Refresh_RecountsTheFilteredView()
        {
            ClearRecords();
            DateTime now = DateTime.Now;
            Insert("a", "张三", "发卡", "CPU用户卡", now.AddHours(-1));
            Insert("b", "李四", "发卡", "CPU用户卡", now.AddHours(-2));

            using (CPUCardForm form = Open("1 / 1  (共2条记录)"))
            {
                // Over the last day, the 张三 filter matches only a.
                Query(form, Time(now.AddDays(-1)), Time(now), "张三", 0);
                WaitFor(form, () => Label(form) == "1 / 1  (共1条记录)");

                Insert("c", "张三", "发卡", "CPU用户卡", now.AddMinutes(-30));
                Insert("d", "李四", "发卡", "CPU用户卡", now.AddMinutes(-20));
                // Refresh keeps the filter and its end time. c, 30 minutes old, joins a ahead of
                // it, while 李四's d stays out, so the count goes from 1 to 2.
                Click(form, "mBtnResreshPage");
                WaitFor(form, () => Label(form) == "1 / 1  (共2条记录)");
                Assert.Equal(new[] { "c", "a" }, Rows(form).ConvertAll(row => row[0]));
            }
        }

        [Fact]
        public void Refresh_OnLastPageMovesToTheNewLastPage()
        {
            ClearRecords();
            // 61 records make 3 pages of 30, 30 and 1.
            InsertKeys(61);

            using (CPUCardForm form = Open("1 / 3  (共61条记录)"))
            {
                Click(form, "mBtnJumpEndPages");
                WaitFor(form, () => Label(form) == "3 / 3  (共61条记录)");

                SqliteHelper.GetInstance().ExecuteNonQuery("DELETE FROM cpurecord WHERE key IN (@k0, @k1)",
                    new Mono.Data.Sqlite.SqliteParameter("@k0", TripleDESHelper.EncodeString("key0")),
                    new Mono.Data.Sqlite.SqliteParameter("@k1", TripleDESHelper.EncodeString("key1")));
                // 59 records leave 2 pages, so refresh on the old page 3 lands on page 2 with 59 −
                // 30 = 29 rows. The remaining order starts at key2, so page 2 opens with key32.
                Click(form, "mBtnResreshPage");
                WaitFor(form, () => Label(form) == "2 / 2  (共59条记录)");
                Assert.Equal(29, Rows(form).Count);
                Assert.Equal("key32", Rows(form)[0][0]);
            }
        }

        [Fact]
        public void Clear_ResetsFiltersAndReloadsLastThreeMonths()
        {
            ClearRecords();
            DateTime now = DateTime.Now;
            Insert("a", "张三", "发卡", "读卡器中PSAM卡", now.AddDays(-1));
            Insert("b", "李四", "发卡", "CPU用户卡", now.AddDays(-2));
            Insert("c", "李四", "发卡", "读卡器中PSAM卡", now.AddDays(-3));

            using (CPUCardForm form = Open("1 / 1  (共3条记录)"))
            {
                // Only b is both 李四 and CPU用户卡.
                Query(form, Time(now.AddDays(-250)), Time(now), "李四", 2);
                WaitFor(form, () => Label(form) == "1 / 1  (共1条记录)");

                // The reload of the last three months ends by setting the label.
                Raise(Field<PictureBox>(form, "mPBtnClear"), "OnMouseDown", Left);
                WaitFor(form, () => Label(form) == "1 / 1  (共3条记录)");
                Assert.Equal(3, Rows(form).Count);
                // Clear also empties the name and returns the card type to index 0.
                Assert.Equal("", Field<TextBox>(form, "mTextName").Text);
                Assert.Equal(0, Field<ComboBox>(form, "mComCardType").SelectedIndex);
            }
        }

        [Fact]
        public void Delete_DeletesCheckedRowsAfterConfirmation()
        {
            ClearRecords();
            InsertKeys(3);

            using (CPUCardForm form = Open("1 / 1  (共3条记录)"))
            {
                ListView list = Field<ListView>(form, "mListRecord");
                // Checking the title item checks all of them: itself plus 3 records makes 4.
                // Unchecking it clears them all again.
                list.Items[0].Checked = true;
                Assert.Equal(4, list.CheckedItems.Count);
                list.Items[0].Checked = false;
                Assert.Equal(0, list.CheckedItems.Count);

                // Items[2] is the second record, key1. The question comes first and the success
                // message follows, leaving key0 and key2 in both table and list.
                list.Items[2].Checked = true;
                Assert.Equal(new[] { "询问", "你确定要执行删除操作吗？" }, Answer("mBtnOK", () => Click(form, "toolStripButton5")));
                Assert.Equal(new[] { "提示", "删除记录成功！" }, Answer("mBtnOK", () => { }));

                WaitFor(form, () => Label(form) == "1 / 1  (共2条记录)" && Rows(form).Count == 2);
                Assert.Equal(new[] { "key0", "key2" }, Rows(form).ConvertAll(row => row[0]));
                Assert.Equal(2, CountRecords());
            }
        }

        [Fact]
        public void Delete_WarnsWithoutCheckedRowAndCancelKeepsRecords()
        {
            ClearRecords();
            InsertKeys(2);

            using (CPUCardForm form = Open("1 / 1  (共2条记录)"))
            {
                // With nothing checked, a warning replaces the question.
                Assert.Equal(new[] { "警告", "请选择需要删除的记录 ！" }, Answer("mBtnOK", () => Click(form, "toolStripButton5")));

                Field<ListView>(form, "mListRecord").Items[1].Checked = true;
                // After 取消, the test pumps for a fixed time before counting, so any delete that
                // did start would show as a lower count.
                Assert.Equal("询问", Answer("mBtnCancel", () => Click(form, "toolStripButton5"))[0]);
                Pump(300);
                Assert.Equal(2, CountRecords());
            }
        }

        [Fact]
        public void About_LinkUnderlinesAndOpensTheAboutDialog()
        {
            ClearRecords();

            using (CPUCardForm form = Open(" 0 / 0  (共0条记录)"))
            {
                Label link = Field<Label>(form, "mLabBtnAbout");
                // Entering the link underlines it, and leaving removes the underline.
                Raise(link, "OnMouseEnter", EventArgs.Empty);
                Assert.True(link.Font.Underline);
                Raise(link, "OnMouseLeave", EventArgs.Empty);
                Assert.False(link.Font.Underline);

                string text = null;
                // The handler is registered before the mouse-down that opens the dialog. It
                // records title and message, then clicks 确定 to close it.
                OnDialog<AboutForm>(about =>
                {
                    text = about.Text + ":" + about.Controls["mLabMessage"].Text;
                    ((Button)about.Controls["mBtnOK"]).PerformClick();
                });
                Raise(link, "OnMouseDown", Left);
                // The expected text has the form AboutForm builds: the assembly title, CRLF, 版本
                // and the assembly version.
                Assert.Equal("关于软件:CPU卡密钥管理软件\r\n版本 1.0.0.0", text);
            }
        }
    }
}
