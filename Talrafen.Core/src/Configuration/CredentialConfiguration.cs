/*
 * Immutable login data for a shop: whether to log in, the URL, the user name and the password, all
 * fixed at construction.
 */
namespace Talrafen.Core.Configuration
{
    public class CredentialConfiguration
    {
        public bool Login { get; }
        public string Url { get; }
        public string Username { get; }
        public string Password { get; }

        public CredentialConfiguration(
            bool login,
            string url, 
            string username, 
            string password)
        {
            Login = login;
            Url = url;
            Username = username;
            Password = password;
        }
    }
}
