/*
 * Makes the shared card dialog perform 发卡, passing the card type, name and key on to the reader's
 * IssueCard.
 */
namespace 中控国密CPU卡密钥管理软件
{
    /// <summary>
    /// 发卡：把客户名称和验证密钥写入卡
    /// </summary>
    public class CardIssueForm : CardOperForm
    {
        public CardIssueForm()
            : base("发卡")
        {
        }

        protected override bool WriteCard(CardReader reader, string cardType, string name, string key)
        {
            return reader.IssueCard(cardType, name, key);
        }
    }
}
