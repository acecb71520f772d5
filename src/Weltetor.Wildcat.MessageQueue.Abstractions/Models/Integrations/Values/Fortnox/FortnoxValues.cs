/*
 * Holds a single account number string for the Fortnox integration, set by its constructor or
 * during JSON conversion.
 */
namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Integrations.Values.Fortnox
{
    public class FortnoxValues
    {
        public FortnoxValues(string accountNumber)
        {
            AccountNumber = accountNumber;
        }

        public FortnoxValues()
        {
            // Needed when converting from JSON
        }

        public string AccountNumber { get; set; }
    }
}
