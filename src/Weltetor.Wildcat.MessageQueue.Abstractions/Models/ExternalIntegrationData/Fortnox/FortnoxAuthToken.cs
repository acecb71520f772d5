/*
 * Plain holder for a token set: access and refresh tokens, a scope, an integer lifetime and a
 * token type. Each value is stored exactly as given and has a public setter.
 */
namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.ExternalIntegrationData.Fortnox
{
    public class FortnoxAuthToken
    {
        public FortnoxAuthToken(string accessToken, string refreshToken, string scope, int expiresIn, string tokenType)
        {
            AccessToken = accessToken;
            RefreshToken = refreshToken;
            Scope = scope;
            ExpiresIn = expiresIn;
            TokenType = tokenType;
        }
        public FortnoxAuthToken()
        {
        }

        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public string Scope { get; set; }
        public int ExpiresIn { get; set; }
        public string TokenType { get; set; }
    }
}
