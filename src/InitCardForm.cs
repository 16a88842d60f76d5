/*
 * Makes the shared card dialog perform 初始化卡, giving the reader only card type and key; the name is
 * still required and recorded.
 */
namespace 中控国密CPU卡密钥管理软件
{
    /// <summary>
    /// 初始化卡：把验证密钥写入卡
    /// </summary>
    public class InitCardForm : CardOperForm
    {
        public InitCardForm()
            : base("初始化卡")
        {
        }

        protected override bool WriteCard(CardReader reader, string cardType, string name, string key)
        {
            return reader.InitCard(cardType, key);
        }
    }
}
