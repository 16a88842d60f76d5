using System;
using System.Globalization;

namespace 中控国密CPU卡密钥管理软件
{
    public class Util
    {
        /// <summary>
        /// The time as a quoted SQL literal, 'yyyy-MM-dd HH:mm:ss', ready to be pasted into
        /// julianday(...).
        /// </summary>
        public static string DateTimeFormatString(DateTime time)
        {
            return "'" + time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
        }
    }
}
