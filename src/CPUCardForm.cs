/*
 * Lists card operation records from the SQLite table cpurecord, thirty per page, newest first. The
 * user can filter by time range, customer name and card type, move between pages, refresh, delete
 * checked rows, export, and open the card-initialise and card-issue dialogs. Each database load
 * runs on a new background thread. That thread builds SQL from shared fields (filter strings,
 * mQueryType, mCurrentPage, mJumpPages), stores counts in mTotalRecords, and passes results back
 * through ShowRecord and ShowMessage, which marshal onto the UI thread with Invoke. Five busy
 * flags under mLockObject make most click handlers refuse to start a load while another one runs.
 * mQueryType chooses the SQL used for paging, and mPrevOper chooses how RefreshQueryThread
 * rebuilds the last view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Security.Cryptography;
using 中控国密CPU卡密钥管理软件.Properties;


namespace 中控国密CPU卡密钥管理软件
{
    public partial class CPUCardForm : Form
    {
        /// <summary>
        /// Delegate types that let ShowRecord, SetToolbarFocus and ShowMessage call themselves
        /// again through Invoke when a worker thread reaches them, so the controls are only touched
        /// on the UI thread.
        /// </summary>
        private delegate void DelegateShowRecord(DataTable dt);
        private delegate void DelegateSetToolbarFocus();
        private delegate void DelegateShowMessage(int msgWhat,string msg);

        /// <summary>
        /// Guards the five busy flags below. Handlers test the flags inside this lock, and worker
        /// threads raise and clear them inside it.
        /// </summary>
        private object mLockObject = new object();

        /// <summary>
        /// Busy flags, one per kind of load. mIsRunning covers filtered queries. mIsDeleteRunning
        /// is raised both by DeleteThread and by JumpPageQueryThread. Any flag that is true makes
        /// the paging, query, clear, jump and refresh entry points return without doing anything.
        /// </summary>
        private bool mIsRunning = false;
        private bool mIsNextPageRunning = false;
        private bool mIsPrevPageRunning = false;
        private bool mIsDeleteRunning = false;
        private bool mIsRefreshRunning = false;

        /// <summary>
        /// Filter values captured by the query click, already in SQL-ready form. The dates are
        /// quoted and escaped, and name and card type are encoded and escaped. An empty string
        /// means that filter is not used. The paging and refresh threads read these fields long
        /// after the click.
        /// </summary>
        private string mStartDate = null;
        private string mEndDate = null;
        private string mCardType = null;
        private string mUserName = null;

        /// <summary>
        /// Chooses the SQL shape for paging. 0 is the default three-month view, 1 to 4 are the
        /// filtered queries set by GetQuerySQLCmd, and 5 is all records, newest first. It stays -1
        /// until the first load sets it.
        /// </summary>
        private int mQueryType = -1;
        /// <summary>
        /// Single database access object, taken once in the constructor and shared by every worker
        /// thread.
        /// </summary>
        private SqliteHelper mSqliteHelper;

        /// <summary>
        /// mCurrentPage is zero-based and mJumpPages is one-based. mTotalPages is recomputed only
        /// inside ShowMessage case 1, so between a recount and that call it still holds the
        /// previous page count.
        /// </summary>
        private int mTotalRecords = 0;
        private int mTotalPages = 0;
        private int mCurrentPage = -1;
        private int mJumpPages = 0;
        /// <summary>
        /// Records which view RefreshQueryThread must rebuild: 0 is the default three-month view, 1
        /// is the user's filtered query, and 2 is all records after a card dialog.
        /// </summary>
        private int mPrevOper = -1;

        /// <summary>
        /// Number of data rows under the header row in the list. mListRecord_ItemChecked uses it to
        /// reach items 1 to N when row 0 is toggled.
        /// </summary>
        private int mListViewShowLines = 0;

        /// <summary>
        /// Rows chosen for deletion. The delete click fills this list and DeleteThread reads it
        /// afterwards.
        /// </summary>
        List<CpuRecordBean> mList = new List<CpuRecordBean>();

        /// <summary>
        /// Builds the controls first and only then takes the database helper.
        /// </summary>
        public CPUCardForm()
        {
            InitializeComponent();
            mSqliteHelper = SqliteHelper.GetInstance();
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a '...' SQL literal; for example
        /// O'Neil becomes O''Neil. A null value is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Index 0 is a placeholder entry. The query click treats that index as "no card type
        /// filter", so it must stay first.
        /// </summary>
        private void CPUCardForm_Load(object sender, EventArgs e)
        {
            // The two real entries are encoded with TripleDESHelper when used as a filter, so
            // their text must match the plain card-type text stored in the records.
            mComCardType.Items.AddRange(new object[] { "  -- 请选择卡类型 --", "读卡器中PSAM卡","CPU用户卡" });
            mComCardType.SelectedIndex = 0;
            GetRecently90DaysRecord();
        }

        /// <summary>
        /// Writes a default range, from three months ago to now, into the two masked date boxes as
        /// yyyy-MM-dd HH:mm:ss, and then loads the first page of that range on a worker thread.
        /// </summary>
        private void GetRecently90DaysRecord()
        {
            DateTime time=DateTime.Now;

            int year = time.Year;
            int month = time.Month;
            int day = time.Day;

            int hour = time.Hour;
            int minute = time.Minute;
            int second = time.Second;

            // D2 pads single digits, so month 3 becomes "03" and matches the mask 0000-00-00
            // 00:00:00.
            mTextEndDate.Text = year.ToString() + "-" + String.Format("{0:D2}", month) + "-" + String.Format("{0:D2}", day)
                + " " + String.Format("{0:D2}", hour) + ":" + String.Format("{0:D2}", minute) + ":" + String.Format("{0:D2}", second);

            //上三月
            time=time.AddMonths(-3);

            // AddMonths keeps the time of day and clamps the day to the end of a shorter month, so
            // a day 31 can become 30, 29 or 28.
            year = time.Year;
            month = time.Month;
            day = time.Day;

            hour = time.Hour;
            minute = time.Minute;
            second = time.Second;

            mTextStartDate.Text = year.ToString() + "-" + String.Format("{0:D2}", month) + "-" + String.Format("{0:D2}", day)
                + " " + String.Format("{0:D2}", hour) + ":" + String.Format("{0:D2}", minute) + ":" + String.Format("{0:D2}", second);

            // The query runs off the UI thread. Its results come back through the Invoke-based
            // ShowRecord and ShowMessage.
            Thread initQueryThread = new Thread(new ThreadStart(InitQueryThread));
            initQueryThread.Start();
        }

        /// <summary>
        /// Counts and loads page 0 of the last three months. It takes the bounds from DateTime.Now
        /// again rather than reading the date boxes, so they can differ from the displayed text by
        /// the time elapsed. It does not raise any busy flag.
        /// </summary>
        private void InitQueryThread()
        {
            // Sets up the default view so that paging (mQueryType 0) and refresh (mPrevOper 0)
            // rebuild this same three-month query.
            mQueryType = 0;
            mPrevOper = 0;
            // The count is stored in mTotalRecords. ShowMessage case 1 later turns it into
            // mTotalPages for the label and for the paging limits.
            string sql = "SELECT COUNT(*) FROM(SELECT * FROM cpurecord  WHERE julianday(time) >= julianday("
                                    + Util.DateTimeFormatString(DateTime.Now.AddMonths(-3))
                                    + ") AND julianday(time) <= julianday("
                                    + Util.DateTimeFormatString(System.DateTime.Now)
                                    + ") )AS TABLE1";
            try
            {
                mTotalRecords = mSqliteHelper.ExecuteGetResultTotalLine(sql);
            }
            catch (Exception)
            {
                ShowMessage(0, "获取近三个月发卡记录失败 !");
                return;
            }

            // The aliases become the DataTable column names. ShowRecord decodes every column
            // except the last one, so the time column has to stay last.
            sql = "SELECT TABLE1.key AS '验证密钥', TABLE1.name AS '客户名称', TABLE1.opertype AS '操作类型', TABLE1.cardtype AS '卡类型', TABLE1.time AS '操作时间' FROM (SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                      + Util.DateTimeFormatString(DateTime.Now.AddMonths(-3))
                      + ") AND julianday(time) <= julianday("
                      + Util.DateTimeFormatString(System.DateTime.Now)
                      + ") ) AS TABLE1 ORDER BY TABLE1.time DESC LIMIT 30 OFFSET 0";
            DataTable dt = null;
            try
            {
                dt = mSqliteHelper.ExecuteQueryDataTable(sql);
            }
            catch (Exception)
            {
                ShowMessage(0, "获取近三个月发卡记录失败 !");
                return;
            }

            // Set before ShowMessage(1), because that call prints mCurrentPage + 1 as the current
            // page.
            mCurrentPage = 0;
            ShowRecord(dt);
            ShowMessage(1, null);
        }

        /// <summary>
        /// 显示记录
        /// </summary>
        /// <param name="dt"></param>
        private void ShowRecord(DataTable dt)
        {
            // Called from worker threads. The first call re-enters itself on the UI thread through
            // Invoke and then returns, so only that second pass changes the list.
            if (this.InvokeRequired)
            {
                Invoke(new DelegateShowRecord(ShowRecord), new object[] { dt });
                return;
            }

            // Rebuilds the list from scratch. Row 0 is a hand-made header row, because the
            // designer hides the real column headers. Data rows follow from index 1.
            mListRecord.Items.Clear();

            ListViewItem item = null;
            mListRecord.BeginUpdate();
            // A new ListViewItem already owns SubItems[0] with empty text, so each added value
            // moves one column right: the first DataTable column lands in SubItems[1], under the
            // narrow checkbox column.
            item = new ListViewItem();

            //设置是否有滚动条15像素宽
            if (dt.Rows.Count <= 10)
            {
                // The last column shrinks when there are more than ten rows, which leaves room for
                // the vertical scroll bar.
                columnHeader6.Width = 190;
            }
            else
            {
                columnHeader6.Width = 170;
            }

            // Only the first five columns get a label. A result with more columns, such as a
            // SELECT * query, gets no header text for the extra columns.
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                switch (i)
                {
                    case 0: item.SubItems.Add("   验证密钥"); break;
                    case 1: item.SubItems.Add("   客户名称"); break;
                    case 2: item.SubItems.Add("   操作类型"); break;
                    case 3: item.SubItems.Add("   卡类型"); break;
                    case 4: item.SubItems.Add("   操作时间"); break;
                    default: break;
                }
            }

            // Reset here and incremented once per data row, so after the loop it equals
            // dt.Rows.Count for the check-all logic.
            mListViewShowLines = 0;
            mListRecord.Items.Add(item);

            for (int j = 0; j < dt.Rows.Count; j++)
            {
                item = new ListViewItem();
                for (int k = 0; k < dt.Columns.Count; k++)
                {
                    // Every column except the last is passed through TripleDESHelper.DecodeString.
                    // The last column is shown as stored. The three leading spaces are only
                    // padding for the display.
                    if (k < dt.Columns.Count - 1)
                    {
                        item.SubItems.Add("   " + TripleDESHelper.DecodeString(dt.Rows[j][k].ToString()));
                    }
                    else
                    {
                        item.SubItems.Add("   " + dt.Rows[j][k].ToString());
                    }
                }
                mListViewShowLines++;
                mListRecord.Items.Add(item);
            }
            mListRecord.EndUpdate();
        }

        /// <summary>
        /// Single UI-thread dispatcher for worker results. 0 shows an error dialog, 1 recomputes
        /// the page count and updates the pager, 2 shows an information dialog, and 3 zeroes the
        /// record label. Other codes do nothing.
        /// </summary>
        private void ShowMessage(int msgWhat,string msg)
        {
            if (this.InvokeRequired)
            {
                Invoke(new DelegateShowMessage(ShowMessage), new object[] { msgWhat,msg });
                return;
            }

            switch (msgWhat)
            {
                //错误提示
                case 0:
                    MessageBoxForm.ShowError(msg);
                    break;
                //显示记录条数
                case 1:
                    // With no records, mTotalPages is set to 0. The jump box gets mCurrentPage as
                    // it is, not plus one, and the method returns before the ordinary label
                    // update.
                    if (mTotalRecords == 0)
                    {
                        mTotalPages = 0;
                        mLabTotalRecord1.Text = " 0 / 0  (共0条记录)";
                        mTextJumppages.Text = mCurrentPage.ToString();
                        return;
                    }

                    // This is ceiling division by the page size of 30. For example, 61 records
                    // gives 61 / 30 + 1 = 3 pages, and 60 records gives exactly 2.
                    if (mTotalRecords % 30 > 0)
                    {
                        mTotalPages = mTotalRecords / 30 + 1;
                    }
                    else
                    {
                        mTotalPages = mTotalRecords / 30;
                    }

                    // The current page is shown one-based. With mCurrentPage 1 and 61 records, the
                    // label reads "2 / 3  (共61条记录)".
                    mLabTotalRecord1.Text = (mCurrentPage + 1).ToString() + " / " + mTotalPages + "  (共" + mTotalRecords + "条记录)";
                    mTextJumppages.Text = (mCurrentPage + 1).ToString();
                    break;
                case 2:
                    MessageBoxForm.ShowMessage(msg);
                    break;
                case 3:
                    mLabTotalRecord1.Text = " 0 / 0  (共0条记录)";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Switches the view to all records, newest first (mQueryType 5, mPrevOper 2), starting on
        /// page 0. It shows the modal dialog and then reloads, so changes made in the dialog
        /// appear. It does not check the busy flags; RefreshListView does.
        /// </summary>
        private void mBtnInitCard_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            mPrevOper = 2;
            mQueryType = 5;
            mCurrentPage = 0;
            InitCardForm card = new InitCardForm();
            card.ShowDialog();

            RefreshListView();
        }

        /// <summary>
        /// Checks and captures the filters on the UI thread, then runs the count and first-page
        /// load on QueryThread. It uses MouseUp, unlike the other buttons, which use MouseDown.
        /// </summary>
        private void mPBtnQuery_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // A read-only busy check. mIsRunning itself is raised later by QueryThread, not here.
            lock (mLockObject)
            {
                if (mIsRunning)
                {
                    return;
                }

                if (mIsDeleteRunning)
                {
                    return;
                }

                if (mIsNextPageRunning)
                {
                    return;
                }

                if (mIsPrevPageRunning)
                {
                    return;
                }

                if (mIsRefreshRunning)
                {
                    return;
                }
            }

            DateTime start;
            DateTime end;

            try
            {
                // Convert.ToDateTime throws on text that the mask accepted but that is not a real
                // date, such as month 13. The catch turns that into an error dialog.
                start = Convert.ToDateTime(mTextStartDate.Text);
                end = Convert.ToDateTime(mTextEndDate.Text);
            }
            catch (Exception)
            {
                MessageBoxForm.ShowError("请输入正确的日期时间格式 ！");
                return;
            }

            // Both rules are checked before any state changes, so a rejected query leaves the
            // previous filters and paging as they were.
            if (DateTime.Compare(start, end) > 0)
            {
                MessageBoxForm.ShowWarning("起始时间不能超过截止时间 ！");
                return;
            }
            if (DateTime.Compare(end, DateTime.Now) > 0)
            {
                MessageBoxForm.ShowWarning("截止时间不能超过当前时间 !");
                return;
            }

            // The placeholder entry or blank text means "no card type filter", which
            // GetQuerySQLCmd and GetQueryType read as an empty string.
            if (mComCardType.Text.Trim().Equals("") || mComCardType.SelectedIndex == 0)
            {
                mCardType = "";
            }
            else
            {
                // Filter values are encoded with the same helper that ShowRecord reverses for
                // display, so they can be compared directly with the stored column values, and
                // then escaped for the quoted literal.
                mCardType = EscapeSql(TripleDESHelper.EncodeString(mComCardType.Text.Trim()));
            }
            // A blank name stays as an empty string, which disables the name filter.
            if (mTextName.Text.Trim().Equals(""))
            {
                mUserName = mTextName.Text.Trim();
            }
            else
            {
                mUserName = EscapeSql(TripleDESHelper.EncodeString(mTextName.Text.Trim()));
            }

            // The raw masked text is wrapped in quotes so it is a string literal inside
            // julianday(...) in every query built from these fields.
            mStartDate = "'"+EscapeSql(mTextStartDate.Text)+"'";
            mEndDate = "'"+EscapeSql(mTextEndDate.Text)+"'";

            // mQueryType 1 is a placeholder here. GetQuerySQLCmd overwrites it with 1 to 4 to
            // match the filters it finds.
            mPrevOper = 1;
            mQueryType = 1;

            Thread queryThread = new Thread(new ThreadStart(QueryThread));
            queryThread.Start();
        }

        /// <summary>
        /// Runs the count query for the current filter combination, stores the result in
        /// mTotalRecords, and returns the first-page SQL. It also sets mQueryType to 1 to 4 (branch
        /// number plus one) for later paging. mUserName and mCardType must not be null, because
        /// Equals is called on them. On a count failure it shows an error and returns null.
        /// </summary>
        private string GetQuerySQLCmd()
        {
            int opertype = 0;
            string sql=null;
            // The four branches cover every mix of empty and non-empty name and card type, so
            // exactly one of them runs.
            if (mUserName.Equals("") && mCardType.Equals(""))
            {
                sql = "SELECT COUNT(*) FROM ( SELECT * FROM cpurecord WHERE julianday(time) >= julianday(" 
                          + mStartDate + ") AND julianday(time) <= julianday(" 
                          + mEndDate + ") ) ";

                try
                {
                    mTotalRecords = mSqliteHelper.ExecuteGetResultTotalLine(sql);
                }
                catch (Exception)
                {
                    ShowMessage(0, "查询记录失败 !");
                    return null;
                }

                opertype = 0;
            }
            else if (mUserName.Equals("") && !mCardType.Equals(""))
            {
                // The ORDER BY inside a COUNT has no effect on the number returned.
                sql = "SELECT COUNT(*) FROM (SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                        + mStartDate + ") AND julianday(time) <= julianday("
                        + mEndDate + ") ) AS TABLE1 WHERE TABLE1.cardtype = '"
                        + mCardType + "' ORDER BY TABLE1.time DESC"; 
                     

                try
                {
                    mTotalRecords = mSqliteHelper.ExecuteGetResultTotalLine(sql);
                }
                catch (Exception)
                {
                    ShowMessage(0, "查询记录失败 !");
                    return null;
                }

   
                opertype = 1;

            }
            else if (!mUserName.Equals("") && mCardType.Equals(""))
            {
                sql = "SELECT COUNT(*) FROM (SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                        + mStartDate + ") AND julianday(time) <= julianday("
                        + mEndDate + ") ) AS TABLE1 WHERE TABLE1.name = '"
                        + mUserName + "' ORDER BY TABLE1.time DESC";
                try
                {
                    mTotalRecords = mSqliteHelper.ExecuteGetResultTotalLine(sql);
                }
                catch (Exception)
                {
                    ShowMessage(0, "查询记录失败 !");
                    return null;
                }

                opertype = 2;

            }
            else if (!mUserName.Equals("") && !mCardType.Equals(""))
            {
                     sql = "SELECT COUNT(*) FROM (SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                        + mStartDate + ") AND julianday(time) <= julianday("
                        + mEndDate + ") ) AS TABLE1 WHERE TABLE1.name = '"
                        + mUserName + "' AND  TABLE1.cardtype = '" + mCardType + "' ORDER BY TABLE1.time DESC";
                     try
                     {
                         mTotalRecords = mSqliteHelper.ExecuteGetResultTotalLine(sql);
                     }
                     catch (Exception)
                     {
                         ShowMessage(0, "查询记录失败 !");
                         return null;
                     }

                opertype = 3;

            }

            // Only columns 0 and the rest differ in shape: case 0 selects the five aliased
            // columns, while cases 1 to 3 select every column of cpurecord.
            switch (opertype)
            {
                case 0:
                    sql="SELECT TABLE1.key AS '验证密钥', TABLE1.name AS '客户名称', TABLE1.opertype AS '操作类型', TABLE1.cardtype AS '卡类型', TABLE1.time AS '操作时间' FROM ( SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                             + mStartDate + ") AND julianday(time) <= julianday("
                             + mEndDate + ") ) AS TABLE1 ORDER BY TABLE1.time DESC LIMIT 30 OFFSET 0 ";
                    mQueryType = 1;
                    break;
                case 1:
                    sql = "SELECT * FROM(SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                            + mStartDate + ") AND julianday(time) <= julianday(" + mEndDate
                            + ") ) AS TABLE1 WHERE TABLE1.cardtype = '"
                            + mCardType + "' ORDER BY TABLE1.time DESC LIMIT 30 OFFSET 0 ";
                    mQueryType = 2;
                    break;
                case 2:
                      sql = "SELECT * FROM(SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                            + mStartDate + ") AND julianday(time) <= julianday(" + mEndDate
                            + ") ) AS TABLE1 WHERE TABLE1.name = '"
                            + mUserName + "' ORDER BY TABLE1.time DESC LIMIT 30 OFFSET 0 ";
                     mQueryType = 3;
                     break;
                case 3:
                        sql = "SELECT * FROM(SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                            + mStartDate + ") AND julianday(time) <= julianday("
                            + mEndDate + ") ) AS TABLE1 WHERE TABLE1.name = '"
                            + mUserName + "' AND  TABLE1.cardtype = '" + mCardType +"'ORDER BY TABLE1.time DESC LIMIT 30 OFFSET 0 " ;
                     mQueryType = 4;
                    break;
                default:
                    break;

            }

            return sql;
        }

        /// <summary>
        /// 查询线程
        /// </summary>
        private void QueryThread()
        {
            // Raised first, so the paging buttons refuse to run while the count and page 0 are
            // loading.
            lock (mLockObject)
            {
                mIsRunning = true;
            }

            DataTable dt = null;

            string sql=GetQuerySQLCmd();

            // A null result means the count failed and the error is already shown. The flag is
            // cleared on this early exit as well.
            if (sql == null)
            {
                lock (mLockObject)
                {
                    mIsRunning = false;
                }
                return;
            }

            try
            {
                dt = mSqliteHelper.ExecuteQueryDataTable(sql);
            }
            catch (Exception)
            {
                ShowMessage(0,"查询记录失败");
                lock (mLockObject)
                {
                    mIsRunning = false;
                }
                return;
            }

            // Page 0 is set before ShowMessage(1) so the label shows "1 / N". Here the label is
            // updated before the list, which is the reverse of the order used by the other
            // loaders.
            mCurrentPage = 0;

            ShowMessage(1, null);
            ShowRecord(dt);

            lock (mLockObject)
            {
                mIsRunning = false;
            }
        }

        /// <summary>
        /// Moves one page forward, as long as no load is running and this is not already the last
        /// page.
        /// </summary>
        private void mBtnNextPages_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            lock (mLockObject)
            {
                if (mIsRunning)
                {
                    return;
                }
                if (mIsDeleteRunning)
                {
                    return;
                }

                if (mIsNextPageRunning)
                {
                    return;
                }

                if (mIsPrevPageRunning)
                {
                    return;
                }

                if (mIsRefreshRunning)
                {
                    return;
                }

                // Stops at the last page. With 3 pages, index 2 fails this test because 2 >= 3 -
                // 1. With no records, mTotalPages is 0, so even page 0 is refused.
                if (mCurrentPage >= mTotalPages - 1)
                {
                    return;
                }

                // Set here too, so a second click before the thread runs is refused.
                mIsNextPageRunning = true;
            }

            // The thread builds its SQL inside the lock and then runs the query outside it.
            Thread nextThread = new Thread(new ThreadStart(NextPageQueryThread));
            nextThread.Start();
        }

        /// <summary>
        /// 下一页查询
        /// </summary>
        private void NextPageQueryThread()
        {
            string sql = null;
            DataTable dt = null;
            
            lock (mLockObject)
            {
                mIsNextPageRunning = true;

                // Rebuilds the SQL shape used by the current view, with an offset of the next
                // page's index times 30. For example, from page 1 the offset is 60. Case 0
                // recomputes its three-month bounds from the current time.
                switch (mQueryType)
                {
                        //当前三个月记录
                    case 0:
                        sql = "SELECT TABLE1.key AS '验证密钥', TABLE1.name AS '客户名称', TABLE1.opertype AS '操作类型', TABLE1.cardtype AS '卡类型', TABLE1.time AS '操作时间' FROM (SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                                + Util.DateTimeFormatString(DateTime.Now.AddMonths(-3))
                                + ") AND julianday(time) <= julianday("
                                + Util.DateTimeFormatString(System.DateTime.Now)
                                + ") ) AS TABLE1 ORDER BY TABLE1.time DESC LIMIT 30 OFFSET " + (mCurrentPage + 1) * 30;
                        break;
                        //时间下记录
                    case 1:
                        sql = "SELECT TABLE1.key AS '验证密钥', TABLE1.name AS '客户名称', TABLE1.opertype AS '操作类型', TABLE1.cardtype AS '卡类型', TABLE1.time AS '操作时间' FROM ( SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                               + mStartDate + ") AND julianday(time) <= julianday("
                               + mEndDate + ") ) AS TABLE1 ORDER BY TABLE1.time DESC LIMIT 30 OFFSET " + (mCurrentPage + 1) * 30;
                                break;
                        //时间和卡类型
                    case 2:
                        sql = "SELECT * FROM(SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                            + mStartDate + ") AND julianday(time) <= julianday(" + mEndDate
                            + ") ) AS TABLE1 WHERE TABLE1.cardtype = '"
                            + mCardType + "' ORDER BY TABLE1.time DESC LIMIT 30 OFFSET " + (mCurrentPage + 1) * 30;
                        break;
                        //时间和用户名
                    case 3:
                        sql = "SELECT * FROM(SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                            + mStartDate + ") AND julianday(time) <= julianday(" + mEndDate
                            + ") ) AS TABLE1 WHERE TABLE1.name = '"
                            + mUserName + "' ORDER BY TABLE1.time DESC LIMIT 30 OFFSET " + (mCurrentPage + 1) * 30;
                        break;
                    case 4:
                        sql = "SELECT * FROM(SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                            + mStartDate + ") AND julianday(time) <= julianday("
                            + mEndDate + ") ) AS TABLE1 WHERE TABLE1.name = '"
                            + mUserName + "' AND  TABLE1.cardtype = '" + mCardType +"' ORDER BY TABLE1.time DESC LIMIT 30 OFFSET " + (mCurrentPage + 1) * 30;
                        break;
                    case 5:
                        // For case 5 the subquery does the ordering and LIMIT/OFFSET is applied to
                        // its output.
                        sql = "SELECT TABLE1.key AS '验证密钥', TABLE1.name AS '客户名称', TABLE1.opertype AS '操作类型', TABLE1.cardtype AS '卡类型', TABLE1.time AS '操作时间' FROM (SELECT * FROM cpurecord ORDER BY time DESC ) AS TABLE1 LIMIT 30 OFFSET " + (mCurrentPage + 1) * 30;
                        break;
                    default:
                        break;
                }
            }

            try
            {
                dt = mSqliteHelper.ExecuteQueryDataTable(sql);
            }
            catch (Exception)
            {
                ShowMessage(0, "获取记录失败 !");
                lock (mLockObject)
                {
                    mIsNextPageRunning = false;
                }
                return;
            }

            // Incremented only after a successful query, so a failure leaves the page number on
            // the page that is still shown.
            mCurrentPage++;

            ShowRecord(dt);
            ShowMessage(1, null);

            lock (mLockObject)
            {
                mIsNextPageRunning = false;
            }
        }

        /// <summary>
        /// Moves one page back, as long as no load is running and this is not the first page.
        /// </summary>
        private void mBtnPrevages_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button!= MouseButtons.Left)
            {
                return;
            }

            lock (mLockObject)
            {
                if (mIsRunning)
                {
                    return;
                }

                if (mIsDeleteRunning)
                {
                    return;
                }

                if (mIsNextPageRunning)
                {
                    return;
                }

                if (mIsPrevPageRunning)
                {
                    return;
                }

                if (mIsRefreshRunning)
                {
                    return;
                }

                // Page 0 has nothing before it, and the initial value -1 also fails this test.
                if (mCurrentPage <= 0)
                {
                    return;
                }

                // Raised inside the same lock as the checks, so checking and claiming the flag
                // happen as one step. PrevPageQueryThread clears it on every exit path.
                mIsPrevPageRunning = true;
            }

            Thread prevThread = new Thread(new ThreadStart(PrevPageQueryThread));
            prevThread.Start();
        }

        /// <summary>
        /// 上一页查询线程
        /// </summary>
        private void PrevPageQueryThread()
        {
            string sql=null;
            DataTable dt = null;
            
            lock (mLockObject)
            {
                mIsPrevPageRunning = true;

                // Same SQL shapes as the next-page thread, but with an offset of (mCurrentPage -
                // 1) * 30. From page 2 the offset is 30.
                switch (mQueryType)
                {
                        //当前三个月记录
                    case 0:
                        sql = "SELECT TABLE1.key AS '验证密钥', TABLE1.name AS '客户名称', TABLE1.opertype AS '操作类型', TABLE1.cardtype AS '卡类型', TABLE1.time AS '操作时间' FROM (SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                                + Util.DateTimeFormatString(DateTime.Now.AddMonths(-3))
                                + ") AND julianday(time) <= julianday("
                                + Util.DateTimeFormatString(System.DateTime.Now)
                                + ") ) AS TABLE1 ORDER BY TABLE1.time DESC LIMIT 30 OFFSET " + (mCurrentPage - 1) * 30;
                        break;
                        //时间下记录
                    case 1:
                        sql = "SELECT TABLE1.key AS '验证密钥', TABLE1.name AS '客户名称', TABLE1.opertype AS '操作类型', TABLE1.cardtype AS '卡类型', TABLE1.time AS '操作时间' FROM ( SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                               + mStartDate + ") AND julianday(time) <= julianday("
                               + mEndDate + ") ) AS TABLE1 ORDER BY TABLE1.time DESC LIMIT 30 OFFSET " + (mCurrentPage - 1) * 30;
                                break;
                        //时间和卡类型
                    case 2:
                        sql = "SELECT * FROM(SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                            + mStartDate + ") AND julianday(time) <= julianday(" + mEndDate 
                            + ") ) AS TABLE1 WHERE TABLE1.cardtype = '"
                            + mCardType + "' ORDER BY TABLE1.time DESC LIMIT 30 OFFSET " + (mCurrentPage - 1) * 30;
                        break;
                        //时间和用户名
                    case 3:
                            sql = "SELECT * FROM(SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                            + mStartDate + ") AND julianday(time) <= julianday(" + mEndDate
                            + ") ) AS TABLE1 WHERE TABLE1.name = '"
                            + mUserName + "'ORDER BY TABLE1.time DESC LIMIT 30 OFFSET " + (mCurrentPage - 1) * 30;
                        break;
                    case 4:
                        sql = "SELECT * FROM(SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                            + mStartDate + ") AND julianday(time) <= julianday("
                            + mEndDate + ") ) AS TABLE1 WHERE TABLE1.name = '"
                            + mUserName + "' AND  TABLE1.cardtype = '" + mCardType + "'ORDER BY TABLE1.time DESC LIMIT 30 OFFSET " + (mCurrentPage - 1) * 30;
                        break;
                    case 5:
                        sql = "SELECT TABLE1.key AS '验证密钥', TABLE1.name AS '客户名称', TABLE1.opertype AS '操作类型', TABLE1.cardtype AS '卡类型', TABLE1.time AS '操作时间' FROM (SELECT * FROM cpurecord ORDER BY time DESC ) AS TABLE1 LIMIT 30 OFFSET " + (mCurrentPage - 1) * 30;
                        break;
                    default:
                        break;
                }
            }

            try
            {
                dt = mSqliteHelper.ExecuteQueryDataTable(sql);
            }
            catch (Exception)
            {
                ShowMessage(0, "获取记录失败 !");
                lock (mLockObject)
                {
                    mIsPrevPageRunning = false;
                }
                return;
            }

            // Decremented only after a successful query, mirroring the next-page thread.
            mCurrentPage--;

            ShowRecord(dt);
            ShowMessage(1, null);

            lock (mLockObject)
            {
                mIsPrevPageRunning = false;
            }
        }

        /// <summary>
        /// Loads the first page through the shared jump thread, once no load is running.
        /// </summary>
        private void mBtnJumpFirstPages_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            lock (mLockObject)
            {
                if (mIsRunning)
                {
                    return;
                }
                if (mIsDeleteRunning)
                {
                    return;
                }
                if (mIsNextPageRunning)
                {
                    return;
                }

                if (mIsPrevPageRunning)
                {
                    return;
                }

                if (mIsRefreshRunning)
                {
                    return;
                }
            }

            // Stored once no load runs, so a running jump keeps its page. The first page is 1 in
            // this one-based field.
            mJumpPages = 1;

            Thread jumpPageThread = new Thread(new ThreadStart(JumpPageQueryThread));
            jumpPageThread.Start();
        }

        /// <summary>
        /// 跳转页数查询
        /// </summary>
        private void JumpPageQueryThread()
        {
            // Loads the one-based page held in mJumpPages with the current view's SQL shape. It is
            // used by the first-page, last-page and typed-page buttons.
            string sql=null;
            DataTable dt = null;
            
            lock (mLockObject)
            {
                // This thread marks itself busy with mIsDeleteRunning. That flag is checked by all
                // the paging, query and refresh handlers, so they stay blocked until the jump
                // ends.
                mIsDeleteRunning = true;

                // The offset is (mJumpPages - 1) * 30. For example, page 3 gives offset 60, and
                // page 1 gives offset 0.
                switch (mQueryType)
                {
                        //当前三个月记录
                    case 0:
                        sql = "SELECT TABLE1.key AS '验证密钥', TABLE1.name AS '客户名称', TABLE1.opertype AS '操作类型', TABLE1.cardtype AS '卡类型', TABLE1.time AS '操作时间' FROM (SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                                + Util.DateTimeFormatString(DateTime.Now.AddMonths(-3))
                                + ") AND julianday(time) <= julianday("
                                + Util.DateTimeFormatString(System.DateTime.Now)
                                + ") ) AS TABLE1 ORDER BY TABLE1.time DESC LIMIT 30 OFFSET " + (mJumpPages - 1) * 30;
                        break;
                        //时间下记录
                    case 1:
                        sql = "SELECT TABLE1.key AS '验证密钥', TABLE1.name AS '客户名称', TABLE1.opertype AS '操作类型', TABLE1.cardtype AS '卡类型', TABLE1.time AS '操作时间' FROM ( SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                               + mStartDate + ") AND julianday(time) <= julianday("
                               + mEndDate + ") ) AS TABLE1 ORDER BY TABLE1.time DESC LIMIT 30 OFFSET " + (mJumpPages - 1) * 30;
                                break;
                        //卡类型
                    case 2:
                        sql = "SELECT * FROM(SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                            + mStartDate + ") AND julianday(time) <= julianday("
                            + mEndDate + ") ) AS TABLE1 WHERE TABLE1.cardtype = '"
                            + mCardType + "'ORDER BY TABLE1.time DESC LIMIT 30 OFFSET " + (mJumpPages - 1) * 30;
                        break;
                        //客户名称
                    case 3:
                        sql = "SELECT * FROM(SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                            + mStartDate + ") AND julianday(time) <= julianday("
                            + mEndDate + ") ) AS TABLE1 WHERE TABLE1.name = '"
                            + mUserName + "'ORDER BY TABLE1.time DESC LIMIT 30 OFFSET " + (mJumpPages - 1) * 30;
                        break;
                    case 4:
                        sql = "SELECT * FROM(SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                            + mStartDate + ") AND julianday(time) <= julianday("
                            + mEndDate + ") ) AS TABLE1 WHERE TABLE1.name = '"
                            + mUserName + "' AND  TABLE1.cardtype = '" + mCardType  + "'ORDER BY TABLE1.time DESC LIMIT 30 OFFSET " + (mJumpPages - 1) * 30;
                        break;
                    case 5:
                        sql = "SELECT TABLE1.key AS '验证密钥', TABLE1.name AS '客户名称', TABLE1.opertype AS '操作类型', TABLE1.cardtype AS '卡类型', TABLE1.time AS '操作时间' FROM (SELECT * FROM cpurecord ORDER BY time DESC ) AS TABLE1 LIMIT 30 OFFSET " + (mJumpPages - 1) * 30;
                        break;
                    default:
                        break;
                }
            }

            try
            {
                dt = mSqliteHelper.ExecuteQueryDataTable(sql);
            }
            catch (Exception)
            {
                ShowMessage(0, "获取记录失败 !");
                lock (mLockObject)
                {
                    mIsDeleteRunning = false;
                }
                return;
            }

            // Converts the one-based jump target back to the zero-based current page before the
            // label is redrawn.
            mCurrentPage = mJumpPages-1;

            ShowRecord(dt);
            ShowMessage(1, null);

            lock (mLockObject)
            {
                mIsDeleteRunning = false;
            }
        }

        /// <summary>
        /// Jumps to the last page by reusing the jump thread, with the target set to the current
        /// page count.
        /// </summary>
        private void mBtnJumpEndPages_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            lock (mLockObject)
            {
                if (mIsRunning)
                {
                    return;
                }
                if (mIsDeleteRunning)
                {
                    return;
                }
                if (mIsNextPageRunning)
                {
                    return;
                }

                if (mIsPrevPageRunning)
                {
                    return;
                }

                if (mIsRefreshRunning)
                {
                    return;
                }
            }

            // mTotalPages comes from the last ShowMessage(1). With 0 records it is 0, which the
            // jump thread turns into offset -30.
            mJumpPages = mTotalPages;

            Thread jumpEndPageThread = new Thread(new ThreadStart(JumpPageQueryThread));
            jumpEndPageThread.Start();
        }

        /// <summary>
        /// Opens the export dialog modally for the cpurecord table. No busy check is made and no
        /// list state changes.
        /// </summary>
        private void toolStripButton6_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            ExportForm exportForm = new ExportForm("cpurecord");
            exportForm.ShowDialog();
        }

        /// <summary>
        /// Resets the name and card-type filters and reloads the default three-month view. The date
        /// boxes are reset by GetRecently90DaysRecord rather than cleared here.
        /// </summary>
        private void mPBtnClear_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            lock (mLockObject)
            {
                if (mIsRunning || mIsDeleteRunning || mIsNextPageRunning || mIsPrevPageRunning || mIsRefreshRunning)
                {
                    return;
                }
            }

            mTextName.Clear();
            mListRecord.Items.Clear();
            // Index 0 is the placeholder, meaning "no card type filter".
            mComCardType.SelectedIndex = 0;

            GetRecently90DaysRecord();
        }

        /// <summary>
        /// Same flow as the card-initialise button, but with the card-issue dialog. After it
        /// closes, page 0 of all records, newest first, is reloaded.
        /// </summary>
        private void mBtnInitSAMCard_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            mPrevOper = 2;
            mQueryType = 5;
            mCurrentPage = 0;
            CardIssueForm card = new CardIssueForm();
            card.ShowDialog();

            RefreshListView();
        }

        /// <summary>
        /// A manual refresh of whatever view mPrevOper records.
        /// </summary>
        private void mBtnResreshPage_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            RefreshListView();
        }

        /// <summary>
        /// Public entry point for reloading the current view. It refuses while any load runs. It is
        /// also called from DeleteThread, which is a worker thread, so SetToolbarFocus marshals
        /// itself with Invoke.
        /// </summary>
        public void RefreshListView()
        {
            lock (mLockObject)
            {
                if (mIsRunning)
                {
                    return;
                }
                if (mIsDeleteRunning)
                {
                    return;
                }
                if (mIsNextPageRunning)
                {
                    return;
                }

                if (mIsPrevPageRunning)
                {
                    return;
                }

                if (mIsRefreshRunning)
                {
                    return;
                }
            }

            SetToolbarFocus();
            Thread refreshThread = new Thread(new ThreadStart(RefreshQueryThread));
            refreshThread.Start();
        }

        /// <summary>
        /// Recounts the current view and keeps the user on the same page. The one exception is when
        /// the user was on the last page: then it moves to the new last page, so a page that
        /// shrinks or disappears still shows data.
        /// </summary>
        private void RefreshQueryThread()
        {

            lock (mLockObject)
            {
                mIsRefreshRunning = true;
            }

            int page = 0;
            string sql = null;

            // A mPrevOper value outside 0 to 2 leaves sql null.
            switch (mPrevOper)
            {
                //当前三个月记录
                case 0:
                    sql = "SELECT COUNT(*) FROM(SELECT * FROM cpurecord  WHERE julianday(time) >= julianday("
                                + Util.DateTimeFormatString(DateTime.Now.AddMonths(-3))
                                + ") AND julianday(time) <= julianday("
                                + Util.DateTimeFormatString(System.DateTime.Now)
                                + ") )AS TABLE1";

                    try
                    {
                        mTotalRecords = mSqliteHelper.ExecuteGetResultTotalLine(sql);
                    }
                    catch (Exception)
                    {
                        ShowMessage(0, "获取近三个月发卡记录失败 !");
                        lock (mLockObject)
                        {
                            mIsRefreshRunning = false;
                        }
                        return;
                    }

                    if (mTotalRecords % 30 > 0)
                    {
                        page = mTotalRecords / 30 + 1;
                    }
                    else
                    {
                        page = mTotalRecords / 30;
                    }

                    // This uses mTotalPages from before the recount, because ShowMessage(1) has
                    // not run yet. For example, being on index 2 of 3 pages with 45 records left
                    // gives page 2, so the current page becomes 1.
                    if (mCurrentPage == (mTotalPages - 1) && mCurrentPage <= page && mCurrentPage >= 0)
                    {
                        if (page == 0)
                        {
                            mCurrentPage = 0;
                        }
                        else
                        {
                            mCurrentPage = page - 1;
                        }
                    }
                    // Recomputes mTotalPages from the new count and redraws the pager before the
                    // page is loaded.
                    ShowMessage(1, null);

                    sql = "SELECT TABLE1.key AS '验证密钥', TABLE1.name AS '客户名称', TABLE1.opertype AS '操作类型', TABLE1.cardtype AS '卡类型', TABLE1.time AS '操作时间' FROM (SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                                + Util.DateTimeFormatString(DateTime.Now.AddMonths(-3))
                                + ") AND julianday(time) <= julianday("
                                + Util.DateTimeFormatString(System.DateTime.Now)
                                + ") ) AS TABLE1 ORDER BY TABLE1.time DESC LIMIT 30 OFFSET " + mCurrentPage * 30;
                    break;
                //时间下记录
                case 1:
                    // Called only for its side effect of recounting mTotalRecords. The page-0 SQL
                    // it returns is replaced below. It also resets mQueryType to 1 to 4.
                    sql = GetQuerySQLCmd();

                    // GetQueryType returns 0 to 3 for the same filter mix, so the switch below
                    // rebuilds the filtered SQL at the preserved page.
                    int queryType = GetQueryType();
                    if (mTotalRecords % 30 > 0)
                    {
                        page = mTotalRecords / 30 + 1;
                    }
                    else
                    {
                        page = mTotalRecords / 30;
                    }
                    if (mCurrentPage == (mTotalPages - 1) && mCurrentPage <= page && mCurrentPage >= 0)
                    {
                        if (page == 0)
                        {
                            mCurrentPage = 0;
                        }
                        else
                        {
                            mCurrentPage = page - 1;
                        }
                    }

                    ShowMessage(1, null);

                    switch (queryType)
                    {
                        case 0:
                            sql = "SELECT TABLE1.key AS '验证密钥', TABLE1.name AS '客户名称', TABLE1.opertype AS '操作类型', TABLE1.cardtype AS '卡类型', TABLE1.time AS '操作时间' FROM ( SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                             + mStartDate + ") AND julianday(time) <= julianday("
                             + mEndDate + ") ) AS TABLE1 ORDER BY TABLE1.time DESC LIMIT 30 OFFSET " + mCurrentPage * 30;
                            break;
                        case 1:
                            sql = "SELECT * FROM(SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                           + mStartDate + ") AND julianday(time) <= julianday(" + mEndDate
                           + ") ) AS TABLE1 WHERE TABLE1.cardtype = '"
                           + mCardType + "'ORDER BY TABLE1.time DESC LIMIT 30 OFFSET " + mCurrentPage * 30;
                            break;
                        case 2:
                            sql = "SELECT * FROM(SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                             + mStartDate + ") AND julianday(time) <= julianday(" + mEndDate
                             + ") ) AS TABLE1 WHERE TABLE1.name = '"
                             + mUserName + "'ORDER BY TABLE1.time DESC LIMIT 30 OFFSET " + mCurrentPage * 30;
                            break;
                        case 3:
                            sql = "SELECT * FROM(SELECT * FROM cpurecord WHERE julianday(time) >= julianday("
                         + mStartDate + ") AND julianday(time) <= julianday("
                         + mEndDate + ") ) AS TABLE1 WHERE TABLE1.name = '"
                         + mUserName + "' AND  TABLE1.cardtype = '" + mCardType + "'ORDER BY TABLE1.time DESC LIMIT 30 OFFSET " + mCurrentPage * 30;
                            break;
                        default:
                            break;
                    }
                    break;
                //刷新最新记录
                case 2:

                    // Counts every record, matching the all-records view (mQueryType 5) set by the
                    // card dialogs.
                    sql = "SELECT COUNT(*) FROM ( SELECT * FROM cpurecord ORDER BY time DESC )";
                    try
                    {
                        mTotalRecords = mSqliteHelper.ExecuteGetResultTotalLine(sql);
                    }
                    catch (Exception)
                    {
                        ShowMessage(0, "查询最新记录失败 !");
                        lock (mLockObject)
                        {
                            mIsRefreshRunning = false;
                        }
                        return;
                    }

                    if (mTotalRecords % 30 > 0)
                    {
                        page = mTotalRecords / 30 + 1;
                    }
                    else
                    {
                        page = mTotalRecords / 30;
                    }
                    if (mCurrentPage == (mTotalPages - 1) && mCurrentPage <= page && mCurrentPage >= 0)
                    {
                        if (page == 0)
                        {
                            mCurrentPage = 0;
                        }
                        else
                        {
                            mCurrentPage = page - 1;
                        }
                    }
                    ShowMessage(1, null);

                    // The page offset is mCurrentPage * 30, so the page number kept above is
                    // reloaded, not page 0.
                    sql = "SELECT TABLE1.key AS '验证密钥', TABLE1.name AS '客户名称', TABLE1.opertype AS '操作类型', TABLE1.cardtype AS '卡类型', TABLE1.time AS '操作时间' FROM (SELECT * FROM cpurecord ORDER BY time DESC ) AS TABLE1 ORDER BY TABLE1.time DESC LIMIT 30 OFFSET " + mCurrentPage * 30;

                    break;
                default:
                    break;
            }

            DataTable dt = null;
            try
            {
                dt = mSqliteHelper.ExecuteQueryDataTable(sql);
            }
            catch (Exception)
            {
                ShowMessage(0, "刷新失败");
                lock (mLockObject)
                {
                    mIsRefreshRunning = false;
                }
                return;
            }

            // The label is redrawn again after the rows, so it matches mCurrentPage if it changed
            // above.
            ShowRecord(dt);
            ShowMessage(1, null);

            lock (mLockObject)
            {
                mIsRefreshRunning = false;
            }
        }

        /// <summary>
        /// Classifies the current filters without touching the database. 0 means no filters, 1 card
        /// type only, 2 name only, and 3 both. These match the opertype values in GetQuerySQLCmd.
        /// </summary>
        private int GetQueryType()
        {
            int type = 0;
            if (mUserName.Equals("") && mCardType.Equals(""))
            {
                type = 0;
            }
            else if (mUserName.Equals("") && !mCardType.Equals(""))
            {
                type = 1;
            }
            else if (!mUserName.Equals("") && mCardType.Equals(""))
            {
                type = 2;
            }
            else if (!mUserName.Equals("") && !mCardType.Equals(""))
            {
                type = 3;
            }

            return type;
        }

        /// <summary>
        /// Collects the checked data rows, asks for confirmation, and then deletes them on
        /// DeleteThread.
        /// </summary>
        private void toolStripButton5_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            mList.Clear();

            foreach (ListViewItem item in mListRecord.CheckedItems)
            {
                // Row 0 is the header row. It can be checked for check-all, but it is never
                // deleted.
                if (item.Index != 0)
                {

                    // The displayed values were decoded for display, so they are encoded again
                    // here to match the stored values. The time in SubItems[5] is kept as
                    // displayed, matching ShowRecord, which did not decode the last column. Trim
                    // removes the three-space padding first.
                    mList.Add(new CpuRecordBean(
                        TripleDESHelper.EncodeString(item.SubItems[1].Text.Trim()),
                        TripleDESHelper.EncodeString(item.SubItems[2].Text.Trim()),
                        TripleDESHelper.EncodeString(item.SubItems[3].Text.Trim()),
                       TripleDESHelper.EncodeString( item.SubItems[4].Text.Trim()),
                        item.SubItems[5].Text.Trim()));
                }

            }

            // Nothing checked, or only the header checked, leaves the list empty. That case gets a
            // warning and no thread starts.
            if (mList.Count == 0)
            {
                MessageBoxForm.ShowWarning("请选择需要删除的记录 ！");
                return;
            }

            if (MessageBoxForm.ShowQuestion("你确定要执行删除操作吗？") == MessageBoxForm.MyMessageBoxStatus.CANCEL)
            {
                return;
            }

            Thread deleteThread = new Thread(new ThreadStart(DeleteThread));
            deleteThread.Start();

            return;
        }

        /// <summary>
        /// Deletes each collected row by matching its name, time and key, one statement per row. It
        /// stops at the first failure, and rows already deleted stay deleted.
        /// </summary>
        private void DeleteThread()
        {
            lock (mLockObject)
            {
                mIsDeleteRunning = true;
            }

            string sql = null;
            for (int i = 0; i < mList.Count; i++)
            {
                try
                {
                    // Each value is escaped because it sits inside a quoted SQL literal.
                    sql = "DELETE FROM cpurecord WHERE name = '" + 
                        EscapeSql(mList[i].GetName()) + "' AND time = '" + 
                        EscapeSql(mList[i].GetTime()) + "' AND key = '" +
                        EscapeSql(mList[i].GetKey())+ "'";
                    mSqliteHelper.ExecuteNonQuery(sql);
                }
                catch (Exception)
                {
                    ShowMessage(0,"删除记录失败！");
                    lock (mLockObject)
                    {
                        mIsDeleteRunning = false;
                    }
                    // Refreshes even after a failure, so the list shows the rows that were removed
                    // before the error.
                    RefreshListView();
                    return;
                }
            }

            ShowMessage(2,"删除记录成功！");

            // The flag must be cleared before RefreshListView, because that method returns at once
            // while mIsDeleteRunning is true.
            lock (mLockObject)
            {
                mIsDeleteRunning = false;
            }

            RefreshListView();
        }

        /// <summary>
        /// Toggling the header row (index 0) checks or unchecks every data row. Those changes raise
        /// this event again for rows 1 to N, which match neither branch.
        /// </summary>
        private void mListRecord_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Index == 0 && e.Item.Checked)
            {
                mListRecord.Focus();

                // The data rows sit at indexes 1 to mListViewShowLines, one after the header.
                for (int i = 0; i < mListViewShowLines; i++)
                {
                    mListRecord.Items[i + 1].Checked = true;
                }
                return;
            }

            if (e.Item.Index == 0 && !e.Item.Checked)
            {
                mListRecord.Focus();
                for (int i = 0; i < mListViewShowLines; i++)
                {
                    mListRecord.Items[i + 1].Checked = false;
                }
                return;
            }
        }

        /// <summary>
        /// Opens the about dialog modally and centred on screen. The colour is reset first, since
        /// it was changed on hover.
        /// </summary>
        private void mLabBtnAbout_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            mLabBtnAbout.ForeColor = Color.DimGray;
            AboutForm about = new AboutForm();
            about.StartPosition = FormStartPosition.CenterScreen;
            about.ShowDialog();
        }

        private void mLabBtnAbout_MouseEnter(object sender, EventArgs e)
        {
            // Builds a new underlined copy of the current font. MouseLeave builds a regular copy
            // to undo it.
            mLabBtnAbout.Font = new Font(mLabBtnAbout.Font, FontStyle.Underline);
            mLabBtnAbout.ForeColor = Color.DarkGray;
        }

        private void mLabBtnAbout_MouseLeave(object sender, EventArgs e)
        {
            mLabBtnAbout.ForeColor = Color.Silver;
            mLabBtnAbout.Font = new Font(mLabBtnAbout.Font, FontStyle.Regular);
        }

        /// <summary>
        /// Moves focus to the top toolbar. RefreshListView calls this before starting its thread,
        /// and the call can come from a worker thread, so it re-enters itself through Invoke.
        /// </summary>
        private void SetToolbarFocus()
        {
            if (this.InvokeRequired)
            {
                Invoke(new DelegateSetToolbarFocus(SetToolbarFocus), new object[] { });
                return;
            }

            skinToolStrip1.Focus();
        }

        /// <summary>
        /// Jumps to the page typed in the box. Blank text, text that is not a number, and numbers
        /// outside 1 to mTotalPages each get their own warning.
        /// </summary>
        private void mBtnJumpPages_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            int page = 0;
            if (mTextJumppages.Text.Trim().Equals(""))
            {
                MessageBoxForm.ShowWarning("请输入跳转页码 ！");
                return;
            }

            try
            {
                // Convert.ToInt32 throws on letters or on values beyond the int range. Both cases
                // are reported as "enter a number".
                page = Convert.ToInt32(mTextJumppages.Text.Trim());
            }
            catch (Exception)
            {
                MessageBoxForm.ShowWarning("请输入数字 ！");
                return;
            }
            // The range is one-based. With 3 pages, input 4 or 0 is rejected, and with no records
            // every input is rejected, because mTotalPages is 0.
            if (page <= 0 || page > mTotalPages)
            {
                MessageBoxForm.ShowWarning("请输入 1 - "+mTotalPages+"之间数字 ！");
                return;
            }

            lock (mLockObject)
            {
                if (mIsRunning)
                {
                    return;
                }
                if (mIsDeleteRunning)
                {
                    return;
                }
                if (mIsNextPageRunning)
                {
                    return;
                }

                if (mIsPrevPageRunning)
                {
                    return;
                }

                if (mIsRefreshRunning)
                {
                    return;
                }
            }

            // Stored once no load runs. If a load is running, the jump is dropped.
            mJumpPages = page;

            Thread jumpPageThread = new Thread(new ThreadStart(JumpPageQueryThread));
            jumpPageThread.Start();
        }
    }
}
