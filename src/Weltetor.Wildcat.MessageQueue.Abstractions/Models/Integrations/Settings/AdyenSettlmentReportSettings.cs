/*
 * Holds a username, a password and a transaction-fee sync flag for the Adyen settlement report.
 * The object can be built through the full constructor or filled property by property by a JSON
 * deserializer.
 */
namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Integrations.Settings
{
    public class AdyenSettlmentReportSettings
    {
        public AdyenSettlmentReportSettings(string username, string password, bool syncTransactionFeesWithIntegrations)
        {
            Username = username;
            Password = password;
            SyncTransactionFeesWithIntegrations = syncTransactionFeesWithIntegrations;
        }

        public AdyenSettlmentReportSettings()
        {
            // Needed when converting from JSON
        }

        public string Username { get; set; }
        public string Password { get; set; }
        public bool SyncTransactionFeesWithIntegrations { get; set; }
    }
}
