using System.Collections.Generic;

namespace WelleNex.KingNotes.BusinessLayer
{
    /// <summary>
    /// One e-mail for GenericMail: addresses, text and the server settings to send it with.
    /// Inline sends Body as HTML text; Attachments lists the full paths of files to attach (for example
    /// a letter exported as PDF).
    /// </summary>
    public class MailInfo
    {
        public string DisplayName = "";
        public string ToAddress = "";
        public string FromAddress = "";
        public string Subject = "";
        public string Body = "";
        public bool Inline;
        public Settings MailSettings;
        public List<string> Attachments = new List<string>();
    }
}
