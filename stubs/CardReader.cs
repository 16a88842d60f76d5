// Stand-in for the card reader, a device these machines lack. It holds the card that lies on the
// reader in memory (its type, and the key and name last written to it) and reports success for
// every write; only the calls that the card dialogs make are here.
namespace 中控国密CPU卡密钥管理软件
{
    public class CardReader
    {
        private static readonly CardReader mInstance = new CardReader();

        private string mCardType;
        private string mKey;
        private string mName;

        public static CardReader GetInstance()
        {
            return mInstance;
        }

        /// <summary>
        /// 初始化卡：写入验证密钥
        /// </summary>
        public bool InitCard(string cardType, string key)
        {
            mCardType = cardType;
            mKey = key;
            return true;
        }

        /// <summary>
        /// 发卡：写入客户名称和验证密钥
        /// </summary>
        public bool IssueCard(string cardType, string name, string key)
        {
            mCardType = cardType;
            mName = name;
            mKey = key;
            return true;
        }
    }
}
