/*
 * Holds a client certificate and its password as strings, plus a flag for selling Retain24 gift
 * cards. The full constructor copies them unchanged, and the parameterless one lets a JSON
 * deserializer fill the setters.
 */
namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Integrations.Settings
{
    public class Retain24Settings
    {
        public Retain24Settings(string clientCertificate, string clientCertificatePassword, bool sellRetain24GiftCards)
        {
            ClientCertificate = clientCertificate;
            ClientCertificatePassword = clientCertificatePassword;
            SellRetain24GiftCards = sellRetain24GiftCards;
        }

        public Retain24Settings()
        {
            // Needed when converting from JSON
        }

        public string ClientCertificate { get; set; }
        public string ClientCertificatePassword { get; set; }
        public bool SellRetain24GiftCards { get; set; }
    }
}
