/*
 * Sends the run notices by e-mail through an SMTP server. The server's Host and Port and the
 * sender address (From) are read once from the [E-mail] section of the program's INI file; no Host
 * there means no mail. TestConnection checks that the server answers before SendMsg sends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Net.Sockets;
using RALMENEX.Utility.Files;

namespace ClassLib_Utilities
{
    public class clsEmail
    {
        private const string Section = "E-mail";
        private static clsEmail instance;

        public static clsEmail Instance
        {
            get { return instance ?? (instance = new clsEmail()); }
        }

        public string Host { get; private set; }
        public int Port { get; private set; }
        public string From { get; private set; }

        private clsEmail()
        {
            CIniFile ini = new CIniFile();
            Host = ini.IniReadStr(Section, "Host", "");
            Port = ini.IniReadInt(Section, "Port", 25);
            From = ini.IniReadStr(Section, "From", "instrument@localhost");
        }

        /// <summary>
        /// True when an SMTP server at host and port greets within five seconds (reply 220).
        /// </summary>
        public bool TestConnection(string host, int port)
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    if (!client.ConnectAsync(host, port).Wait(5000))
                        return false;
                    client.ReceiveTimeout = 5000;
                    string greeting = new StreamReader(client.GetStream()).ReadLine();
                    return greeting != null && greeting.StartsWith("220");
                }
            }
            catch (Exception ex)
            {
                clsLog.ErrorLog("E-mail", "Connection test: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// One message to every address of the list; an SMTP failure throws.
        /// </summary>
        public void SendMsg(List<string> addresses, string subject, string body)
        {
            using (MailMessage msg = new MailMessage { From = new MailAddress(From), Subject = subject, Body = body })
            using (SmtpClient client = new SmtpClient(Host, Port))
            {
                foreach (string address in addresses)
                    msg.To.Add(address);
                client.Send(msg);
            }
        }
    }
}
