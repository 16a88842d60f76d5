using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;
using 中控国密CPU卡密钥管理软件;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CPUCard.Tests
{
    /// <summary>
    /// Drives the forms as a user would: raises the controls' own events (so the designer's wiring
    /// runs), pumps the UI thread while the worker threads load, and answers modal dialogs from a
    /// timer that ticks inside their modal loop.
    /// </summary>
    static class FormDriver
    {
        public static readonly MouseEventArgs Left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Calls a control's protected On... method, which raises the event the designer wired.
        /// </summary>
        public static void Raise(object control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Left-clicks the window's named tool strip button.
        /// </summary>
        public static void Click(CPUCardForm form, string button)
        {
            Raise(Field<ToolStripItem>(form, button), "OnMouseDown", Left);
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Pumps until the condition holds and the window runs no load, at most ten seconds.
        /// </summary>
        public static void WaitFor(CPUCardForm form, Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (DateTime.Now < end && !(condition() && IsIdle(form)))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(condition(), "the window did not reach the expected state; it shows " + Label(form));
        }

        private static bool IsIdle(CPUCardForm form)
        {
            foreach (string flag in new string[] { "mIsRunning", "mIsNextPageRunning", "mIsPrevPageRunning", "mIsDeleteRunning", "mIsRefreshRunning" })
            {
                if (Field<bool>(form, flag))
                {
                    return false;
                }
            }
            return true;
        }

        public static string Label(CPUCardForm form)
        {
            return Field<ToolStripLabel>(form, "mLabTotalRecord1").Text;
        }

        /// <summary>
        /// The data rows of the list, each as its five cells without the display padding.
        /// </summary>
        public static List<string[]> Rows(CPUCardForm form)
        {
            List<string[]> rows = new List<string[]>();
            ListView list = Field<ListView>(form, "mListRecord");
            for (int i = 1; i < list.Items.Count; i++)
            {
                string[] cells = new string[5];
                for (int k = 0; k < 5; k++)
                {
                    cells[k] = list.Items[i].SubItems[k + 1].Text.Trim();
                }
                rows.Add(cells);
            }
            return rows;
        }

        /// <summary>
        /// Shows the window, as the program does, and waits for its first load to set the label,
        /// its last step.
        /// </summary>
        public static CPUCardForm Open(string expectedLabel)
        {
            CPUCardForm form = new CPUCardForm();
            Field<ToolStripLabel>(form, "mLabTotalRecord1").Text = "";
            // As Program.Main does: the handle is made before the window shows.
            IntPtr handle = form.Handle;
            form.Show();
            WaitFor(form, () => Label(form) == expectedLabel);
            return form;
        }

        public static void ClearRecords()
        {
            SqliteHelper.GetInstance().ExecuteNonQuery("DELETE FROM cpurecord");
        }

        public static int CountRecords()
        {
            return SqliteHelper.GetInstance().ExecuteGetResultTotalLine("SELECT COUNT(*) FROM cpurecord");
        }

        /// <summary>
        /// Runs the call while the record table is renamed away, so that every query on it fails.
        /// </summary>
        public static T WithoutTable<T>(Func<T> call)
        {
            SqliteHelper.GetInstance().ExecuteNonQuery("ALTER TABLE cpurecord RENAME TO cpurecord_away");
            try
            {
                return call();
            }
            finally
            {
                SqliteHelper.GetInstance().ExecuteNonQuery("ALTER TABLE cpurecord_away RENAME TO cpurecord");
            }
        }

        public static string Time(DateTime time)
        {
            return time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Stores a record as the program does: encoded fields and the plain time.
        /// </summary>
        public static void Insert(string key, string name, string opertype, string cardtype, DateTime time)
        {
            SqliteHelper.GetInstance().ExecuteNonQuery(
                "INSERT INTO cpurecord (key, name, opertype, cardtype, time) VALUES (@key, @name, @opertype, @cardtype, @time)",
                new SqliteParameter("@key", TripleDESHelper.EncodeString(key)),
                new SqliteParameter("@name", TripleDESHelper.EncodeString(name)),
                new SqliteParameter("@opertype", TripleDESHelper.EncodeString(opertype)),
                new SqliteParameter("@cardtype", TripleDESHelper.EncodeString(cardtype)),
                new SqliteParameter("@time", Time(time)));
        }

        /// <summary>
        /// Once a form of type T is shown, hands it to the action (from inside its modal loop).
        /// </summary>
        public static void OnDialog<T>(Action<T> action) where T : Form
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                T found = null;
                foreach (Form open in Application.OpenForms)
                {
                    if (open.GetType() == typeof(T) && open.Visible)
                    {
                        found = (T)open;
                        break;
                    }
                }
                if (found != null)
                {
                    timer.Stop();
                    timer.Dispose();
                    action(found);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next message box with the named button and returns its title and message.
        /// </summary>
        public static string[] Answer(string button, Action call)
        {
            string[] box = null;
            OnDialog<MessageBoxForm>(form =>
            {
                box = new string[] { form.Text, form.Controls["mLabMessage"].Text };
                ((Button)form.Controls[button]).PerformClick();
            });
            call();
            DateTime end = DateTime.Now.AddSeconds(10);
            while (box == null && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.NotNull(box);
            return box;
        }
    }
}
