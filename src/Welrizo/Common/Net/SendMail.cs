/*
 * Sends email through one SmtpClient per instance, which is created from a host name and released
 * by Dispose. The overloads all end in Send(MailMessage): the variable-aware overload first
 * substitutes placeholders in the subject and body, and then a single-recipient UTF-8 message is
 * built. The static overloads create and dispose a SendMail for each call, so every call uses its
 * own client.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Mail;

namespace Welrizo.Common.Net
{
    public class SendMail : IDisposable
    {
        private SmtpClient client;

        public SendMail(string host)
        {
            client = new SmtpClient(host);
        }

        public void Dispose()
        {
            client.Dispose();
        }

        public void Send(MailMessage message)
        {
            client.Send(message);
        }

        public void Send(string fromEmail, string fromName, string toEmail, string toName, string subject, string body, bool isBodyHtml)
        {
            // The message is disposed as soon as the synchronous send returns.
            using (MailMessage message = new MailMessage())
            {
                message.From = new MailAddress(fromEmail, fromName);
                message.Subject = subject;
                message.BodyEncoding = Encoding.UTF8;
                message.Body = body;
                message.IsBodyHtml = isBodyHtml;
                message.To.Add(new MailAddress(toEmail, toName));
                Send(message);
            }
        }
	/// <summary>
	/// Each key is replaced literally, in the dictionary's enumeration order, so a value that
	/// contains another key may be substituted again. A null dictionary returns the message
	/// unchanged, and an empty key makes String.Replace throw.
	/// </summary>
	public static string ReplaceMessageVariables(string message, Dictionary<string, string> replaceVariables)
        {
            if (replaceVariables != null)
            {
                foreach (string replaceKey in replaceVariables.Keys)
                {
                    message = message.Replace(replaceKey, replaceVariables[replaceKey]);
                }
            }
            return message;
        }

        public void Send(string fromEmail, string fromName, string toEmail, string toName, string subject, string body, bool isBodyHtml, Dictionary<string, string> replaceVariables)
        {
            string actualBody = ReplaceMessageVariables(body, replaceVariables);
            string actualSubject = ReplaceMessageVariables(subject, replaceVariables);
            Send(fromEmail, fromName, toEmail, toName, actualSubject, actualBody, isBodyHtml);
        }

		public static void Send(string host, string fromEmail, string fromName, string toEmail, string toName, string subject, string body, bool isBodyHtml, Dictionary<string, string> replaceVariables)
		{
			using (SendMail mail = new SendMail(host))
			{
				mail.Send(fromEmail, fromName, toEmail, toName, subject, body, isBodyHtml, replaceVariables);
			}
		}
		
		public static void Send(string host, string fromEmail, string fromName, string toEmail, string toName, string subject, string body, Dictionary<string, string> replaceVariables)
		{
			// Sends the body as plain text.
			Send(host, fromEmail, fromName, toEmail, toName, subject, body, false, replaceVariables);
		}
	}
}
