/*
 * Sends one HTML email through System.Net.Mail, with login details taken from an EmailUser.
 * MailSending builds a MailMessage from the sender fields, a semicolon-separated recipient list
 * and an optional attachment path. It then opens an SmtpClient on port 25 with SSL and sends.
 * Every exception is caught and reported only as a false return.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Net.Mail;
namespace Blood.Com.ClassLib
{
    /// <summary>
    /// Plain holder of sender settings. MailSending uses StrMailUser as both the From address and
    /// the login name, StrMailPwd as the password, StrMailName as the display name and StrMailHost
    /// as the SMTP host.
    /// </summary>
    public class EmailUser
    {
        private string m_strMailUser;
        private string m_strMailPwd;
        private string m_strMailName;
        private string m_strMailHost;

        public string StrMailUser
        {
            get { return m_strMailUser; }
            set { m_strMailUser = value; }
        }

        public string StrMailPwd
        {
            get { return m_strMailPwd; }
            set { m_strMailPwd = value; }
        }

        public string StrMailName
        {
            get { return m_strMailName; }
            set { m_strMailName = value; }
        }

        public string StrMailHost
        {
            get { return m_strMailHost; }
            set { m_strMailHost = value; }
        }
    }

    /// <summary>
    /// SMTP操作工具类
    /// </summary>
    public class SMTPManager
    {
        /// <summary>
        /// 邮件发送                
        /// Dep_Email 接受者的email地址
        /// Title_Name 邮件主题
        /// Mis_Describe 邮件正文
        /// File_Path 附件路径
        /// </summary>
        public static bool MailSending(EmailUser objEmailUser, string Dep_Email, string Title_Name, string Mis_Describe, string File_Path)
        {
            try
            {

                MailAddress mfrom = new MailAddress(objEmailUser.StrMailUser, objEmailUser.StrMailName);
             
                MailMessage MailSendMsg = new MailMessage();

                MailSendMsg.Subject = Title_Name;
                MailSendMsg.From = mfrom;

                #region 解析收件人地址
                //收件人地址
                string strMailUser = "";
                string strMailName = "";

                string strResverEmail = Dep_Email + ";";

                string[] objSource = strResverEmail.Split(';');

                foreach (string objLine in objSource)
                {
                    if (objLine != string.Empty)
                    {
                        // A '<' after the first character separates a display name from the
                        // address. When '<' is absent or comes first, the name stays empty and the
                        // address is the whole line, or the text after the leading '<'. In every
                        // case each '>' is turned into a space.
                        if (objLine.IndexOf('<') > 0)
                        {
                            strMailName = objLine.Substring(0, objLine.IndexOf('<'));

                            strMailUser = objLine.Substring(objLine.IndexOf('<') + 1).Replace('>', ' ');
                        }
                        else
                        {
                            strMailName = string.Empty;
                            strMailUser = objLine.Substring(objLine.IndexOf('<') + 1).Replace('>', ' ');
                        }
                        // A malformed address makes MailAddress throw, which ends the send and
                        // returns false.
                        MailSendMsg.To.Add(new MailAddress(strMailUser, strMailName));
                    }
                }
                #endregion


                MailSendMsg.Body = Mis_Describe;

                MailSendMsg.BodyEncoding = System.Text.Encoding.UTF8;

                MailSendMsg.IsBodyHtml = true;

                MailSendMsg.Priority = MailPriority.Normal;

                // Only the empty string means no attachment.
                if (File_Path != "")
                {
                    MailSendMsg.Attachments.Add(new Attachment(File_Path));
                    MailSendMsg.DeliveryNotificationOptions = DeliveryNotificationOptions.OnSuccess;
                }

                SmtpClient client = new SmtpClient();

                client.Host = objEmailUser.StrMailHost;

                client.Port = 25;
                // STARTTLS before the login, so the password never crosses the network in clear.
                client.EnableSsl = true;
                client.UseDefaultCredentials = false;
                client.Credentials = new System.Net.NetworkCredential(objEmailUser.StrMailUser, objEmailUser.StrMailPwd);
                client.DeliveryMethod = SmtpDeliveryMethod.Network;

                MailSendMsg.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;

                // Disposing the attachments closes the attachment file.
                using (MailSendMsg)
                using (MailSendMsg.Attachments)
                using (client)
                {
                    client.Send(MailSendMsg); return true;
                }
            }
            catch
            {
                

                // Any failure ends up here with no detail kept, whether it is a bad address, a
                // missing attachment file or a refused login.
                return false;

            }
          
        }
    }
}
