/*
 * Carries one cpurecord row as five strings set once by the constructor. Only key, name and time
 * can be read back, so operation and card type are kept but not exposed.
 */
namespace 中控国密CPU卡密钥管理软件
{
    /// <summary>
    /// One row of cpurecord, its fields in stored form.
    /// </summary>
    public class CpuRecordBean
    {
        private string mKey;
        private string mName;
        private string mOperType;
        private string mCardType;
        private string mTime;

        public CpuRecordBean(string key, string name, string opertype, string cardtype, string time)
        {
            mKey = key;
            mName = name;
            mOperType = opertype;
            mCardType = cardtype;
            mTime = time;
        }

        public string GetKey()
        {
            return mKey;
        }

        public string GetName()
        {
            return mName;
        }

        public string GetTime()
        {
            return mTime;
        }
    }
}
