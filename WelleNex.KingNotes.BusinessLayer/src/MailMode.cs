/*
 * Selects the mail sending route: MAPI or a generic one.
 */
namespace WelleNex.KingNotes.BusinessLayer
{
    public enum MailMode
    {
        MAPI,
        GENERIC
    }
}
