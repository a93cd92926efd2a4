using System;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace WelleNex.KingNotes.BusinessLayer
{
    /// <summary>
    /// Sends one MailInfo through SMTP (MailMode.GENERIC) with the server, port, SSL, user and password
    /// of its Settings. GetResultString tells why the last SendMail failed.
    /// </summary>
    public class GenericMail
    {
        private string ModulName = "WelleNex.KingNotes.BusinessLayer.GenericMail";
        private MailInfo Mail;
        private string ResultString = "";

        public GenericMail(MailInfo mailInfo)
        {
            Mail = mailInfo;
        }

        /// <summary>
        /// Returns false on any failure; the error is logged and kept for GetResultString.
        /// </summary>
        public bool SendMail()
        {
            ResultString = "";
            try
            {
                Settings MailSettings = Mail.MailSettings;
                using (MailMessage Message = new MailMessage())
                {
                    Message.From = new MailAddress(Mail.FromAddress, Mail.DisplayName, Encoding.UTF8);
                    Message.To.Add(Mail.ToAddress);
                    Message.Subject = Mail.Subject;
                    Message.SubjectEncoding = Encoding.UTF8;
                    Message.Body = Mail.Body;
                    Message.BodyEncoding = Encoding.UTF8;
                    Message.IsBodyHtml = Mail.Inline;
                    if (Mail.Attachments != null)
                        foreach (string FileName in Mail.Attachments)
                            Message.Attachments.Add(new Attachment(FileName));

                    // Port 0 (not set) falls back to the SMTP default 25.
                    using (SmtpClient Client = new SmtpClient(MailSettings.Server, MailSettings.Port > 0 ? MailSettings.Port : 25))
                    {
                        Client.DeliveryMethod = SmtpDeliveryMethod.Network;
                        Client.EnableSsl = MailSettings.SSL;
                        if (!String.IsNullOrEmpty(MailSettings.Username))
                            Client.Credentials = new NetworkCredential(MailSettings.Username, MailSettings.Password);
                        Client.Send(Message);
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                // SmtpException keeps the cause (no connection, refused login …) in its inner exceptions.
                for (Exception Inner = e; Inner != null; Inner = Inner.InnerException)
                    ResultString += Inner.Message + Environment.NewLine;
                PublicCode.WriteErrorLog(ResultString.Trim(), ModulName, "SendMail");
                return false;
            }
        }

        public string GetResultString()
        {
            return ResultString;
        }
    }
}
