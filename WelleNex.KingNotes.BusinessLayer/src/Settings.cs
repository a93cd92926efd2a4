/*
 * Groups server connection values: credentials, server name, port, SSL and passive flags, and
 * whether to retry after a failure.
 */
namespace WelleNex.KingNotes.BusinessLayer
{
    public struct Settings
    {
        public string Password;
        public string Username;
        public int Port;
        public bool SSL;
        public bool Passive;
        public string Server;
        public bool TryAgainOnFailure;
    }
}
