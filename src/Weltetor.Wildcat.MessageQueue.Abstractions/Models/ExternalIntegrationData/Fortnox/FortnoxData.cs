/*
 * Wraps the token held by ExternalIntegrationData's FortnoxData property. The parameterless
 * constructor leaves AuthToken null.
 */
namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.ExternalIntegrationData.Fortnox
{
    public class FortnoxData
    {
        public FortnoxData(FortnoxAuthToken authToken)
        {
            AuthToken = authToken;
        }
        public FortnoxData()
        {
        }

        public FortnoxAuthToken AuthToken { get; set; }
    }
}
