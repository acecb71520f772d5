/*
 * Holds a terminal id and a flag for selling MPS gift cards. It is built by the full constructor
 * or filled through its setters during JSON conversion.
 */
namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Integrations.Settings
{
    public class MpsGiftCardSettings
    {
        public MpsGiftCardSettings(string mpsTerminalId, bool sellMpsGiftCards)
        {
            MpsTerminalId = mpsTerminalId;
            SellMpsGiftCards = sellMpsGiftCards;
        }

        public MpsGiftCardSettings()
        {
            // Needed when converting from JSON
        }

        public string MpsTerminalId { get; set; }
        public bool SellMpsGiftCards { get; set; }
    }
}
