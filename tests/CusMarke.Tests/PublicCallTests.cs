/*
 * Tests the public calls no window starts, the two search-record DALs, DES3Util, SMTPMail and
 * SMTPManager, against the real database and a local SMTP peer. Each mail test starts a SmtpPeer
 * that serves one client on a background task and records the commands and message, then waits on
 * Done before reading them. Unique keywords keep rows from earlier runs out of the matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Blood.Com.ClassLib;
using CusMarke.Comm;
using CusMarke.DAL;
using CusMarke.Model;
using Xunit;

namespace CusMarke.Tests
{
    /// <summary>
    /// The public calls that no window starts: the two DALs, DES3Util and the two mail senders.
    /// </summary>
    public class PublicCallTests
    {
        [Fact]
        public void AccurateSearchRecordIsInsertedFoundByDateAndDeleted()
        {
            string keywords = FormDriver.Unique("精准");
            // Provinces is stored as given, 2#吉林, and read back unchanged below.
            Assert.True(DAL_AccurateSearchRecord.Insert(new tbAccurateSearchRecord { KeyWords = keywords, Provinces = "2#吉林", SousuoCount = 3 }));

            // Insert stamps the current time, so a window of one minute either side of now must
            // hold the new row.
            DataRow row = DAL_AccurateSearchRecord.Getdatatable(DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1))
                .Rows.Cast<DataRow>().Single(r => (string)r["KeyWords"] == keywords);
            Assert.Equal("2#吉林", row["Provinces"]);
            // A window that ends a day ago must not contain it, which shows the date filter is
            // applied.
            Assert.DoesNotContain(DAL_AccurateSearchRecord.Getdatatable(DateTime.Now.AddDays(-2), DateTime.Now.AddDays(-1))
                .Rows.Cast<DataRow>(), r => (string)r["KeyWords"] == keywords);

            // Del returns the affected row count, and the row then disappears from the same
            // window.
            Assert.Equal(1, DAL_AccurateSearchRecord.Del(Convert.ToInt32(row["ID"])));
            Assert.DoesNotContain(DAL_AccurateSearchRecord.Getdatatable(DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1))
                .Rows.Cast<DataRow>(), r => (string)r["KeyWords"] == keywords);
        }

        [Fact]
        public void FastSearchRecordIsInsertedOnceAndDeleted()
        {
            // The keyword holds an apostrophe, so it has to pass through the DAL's SQL as plain
            // text.
            string keyword = FormDriver.Unique("快速'");
            Assert.True(DAL_FastSearchRecord.Insert(new tb_FastSearchRecord { Keyword = keyword, SousuoCount = 5 }));
            // A second Insert of the same keyword returns false, so each keyword is stored once.
            Assert.False(DAL_FastSearchRecord.Insert(new tb_FastSearchRecord { Keyword = keyword, SousuoCount = 6 }));

            DataRow row = DAL_FastSearchRecord.Getdatatable(DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1))
                .Rows.Cast<DataRow>().Single(r => (string)r["Keyword"] == keyword);
            // The count is still 5 from the first insert; the refused insert did not change it to
            // 6.
            Assert.Equal(5L, row["SousuoCount"]);

            Assert.Equal(1, DAL_FastSearchRecord.Del(Convert.ToInt32(row["ID"])));
            // Deleting an ID that is already gone returns 0.
            Assert.Equal(0, DAL_FastSearchRecord.Del(Convert.ToInt32(row["ID"])));
        }

        [Fact]
        public void Des3RoundTripsAndLeavesNonBase64TextAlone()
        {
            string text = "客户营销 test 123";
            string secret = DES3Util.En3DES(text);
            Assert.NotEqual(text, secret);
            Assert.Equal(text, DES3Util.De3DES(secret));
            // Text that is not Base64 comes back unchanged instead of throwing.
            Assert.Equal("不是Base64!", DES3Util.De3DES("不是Base64!"));
        }

        /// <summary>
        /// A small SMTP peer on a loopback port: answers each command, refusing RCPT TO when told to,
        /// offers STARTTLS and AUTH to EHLO, and records the commands and the message.
        /// </summary>
        sealed class SmtpPeer : IDisposable
        {
            readonly TcpListener listener;
            public readonly List<string> Commands = new List<string>();
            public readonly StringBuilder Message = new StringBuilder();
            public readonly Task Done;

            public SmtpPeer(int port, bool refuseRecipient)
            {
                // Port 0 lets the system pick a free port, which Port reports to the test.
                listener = new TcpListener(IPAddress.Loopback, port);
                listener.Start();
                // Serve runs on a pool thread; Done completes when the client quits or the
                // connection ends.
                Done = Task.Run(() => Serve(refuseRecipient));
            }

            public int Port
            {
                get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
            }

            void Serve(bool refuseRecipient)
            {
                // Only one client is accepted per peer, so each send needs its own SmtpPeer.
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    Stream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                    StreamWriter writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\r\n" };
                    // A stalled client makes ReadLine throw after five seconds instead of hanging
                    // the test.
                    client.ReceiveTimeout = 5000;
                    writer.WriteLine("220 peer.test ready");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Splitting on space and colon turns MAIL FROM: into MAIL, so the verb
                        // matches whatever follows it.
                        string verb = line.Split(' ', ':')[0].ToUpperInvariant();
                        // MAIL and RCPT lines are kept whole so the tests can check the addresses;
                        // other commands keep only the verb.
                        Commands.Add(verb == "MAIL" || verb == "RCPT" ? line : verb);
                        if (verb == "DATA")
                        {
                            writer.WriteLine("354 send the message");
                            // The message body is every line up to the lone dot that ends DATA.
                            while ((line = reader.ReadLine()) != ".")
                            {
                                Message.AppendLine(line);
                            }
                            writer.WriteLine("250 OK");
                        }
                        else if (verb == "EHLO")
                        {
                            // A multi-line reply marks each continuation with 250- and the last
                            // line with 250 and a space.
                            writer.WriteLine("250-peer.test");
                            writer.WriteLine("250-STARTTLS");
                            writer.WriteLine("250 AUTH PLAIN");
                        }
                        else if (verb == "STARTTLS")
                        {
                            writer.WriteLine("220 go ahead");
                            // After 220 the TLS handshake runs on the same socket, using peer.pfx
                            // with an empty password.
                            SslStream tls = new SslStream(stream);
                            tls.AuthenticateAsServer(new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "peer.pfx"), ""));
                            // Reader and writer are replaced, so every later command is read and
                            // answered through TLS.
                            reader = new StreamReader(tls, Encoding.UTF8);
                            writer = new StreamWriter(tls) { AutoFlush = true, NewLine = "\r\n" };
                        }
                        else if (verb == "AUTH")
                        {
                            // Any AUTH is accepted, so no real credentials are needed.
                            writer.WriteLine("235 OK");
                        }
                        else if (verb == "RCPT" && refuseRecipient)
                        {
                            // With refuseRecipient set, each RCPT gets a 550 and every other
                            // command is answered as usual.
                            writer.WriteLine("550 no such user here");
                        }
                        else if (verb == "QUIT")
                        {
                            writer.WriteLine("221 Bye");
                            // QUIT ends Serve, which disposes the client and completes Done.
                            return;
                        }
                        else
                        {
                            writer.WriteLine("250 OK");
                        }
                    }
                }
            }

            public void Dispose()
            {
                // Stopping the listener frees the port, which the port-25 tests need before they
                // can listen again.
                listener.Stop();
            }
        }

        [Fact]
        public void SmtpMailSendsTheCommandsInOrderAndCollectsTheReplies()
        {
            using (SmtpPeer peer = new SmtpPeer(0, false))
            {
                SMTPMail mail = new SMTPMail();
                mail.SendMail("localhost", peer.Port, "me@x.cn", "我", "you@x.cn", "你", SMTPMail.Prioritys.HIGH, false, "", "主题", "正文");
                // Done is awaited so Commands and Message are complete before they are read.
                Assert.True(peer.Done.Wait(5000));

                Assert.Equal("", mail.ErrorMessage);
                // SMTPMail greets with HELO, not EHLO, so the peer offers no STARTTLS and the
                // commands run in this plain order.
                Assert.Equal(new[] { "HELO", "MAIL FROM: <me@x.cn>", "RCPT TO: <you@x.cn>", "DATA", "QUIT" }, peer.Commands);
                // A non-ASCII subject is sent as a UTF-8 Base64 encoded word.
                Assert.Contains("Subject: =?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes("主题")) + "?=", peer.Message.ToString());
                Assert.Contains("charset=\"utf-8\"", peer.Message.ToString());
                // Priority HIGH is written as X-Priority: 1.
                Assert.Contains("X-Priority: 1", peer.Message.ToString());
                // ServerResponse collects the replies from the greeting to 221 Bye.
                Assert.StartsWith("220 peer.test ready", mail.ServerResponse);
                Assert.Contains("221 Bye", mail.ServerResponse);
            }
        }

        [Fact]
        public void SmtpMailKeepsALineBreakInsideTheSubjectAndRefusesOneInAnAddress()
        {
            using (SmtpPeer peer = new SmtpPeer(0, false))
            {
                SMTPMail mail = new SMTPMail();
                mail.SendMail("localhost", peer.Port, "me@x.cn", "我", "you@x.cn", "你", SMTPMail.Prioritys.NORMAL, false, "", "第一行\r\n第二行", "正文");
                Assert.True(peer.Done.Wait(5000));
                Assert.Equal("", mail.ErrorMessage);
                // The subject is Base64-encoded, so its second line never appears as raw text in
                // the message.
                Assert.DoesNotContain("第二行", peer.Message.ToString());
            }
            using (SmtpPeer peer = new SmtpPeer(0, false))
            {
                SMTPMail mail = new SMTPMail();
                mail.SendMail("localhost", peer.Port, "me@x.cn", "我", "you@x.cn\r\n", "你", SMTPMail.Prioritys.NORMAL, false, "", "主题", "正文");
                // An address with a line break is refused before any command is sent, so the peer
                // records nothing.
                Assert.Equal("邮件地址不能包含换行", mail.ErrorMessage);
                Assert.Empty(peer.Commands);
            }
        }

        [Fact]
        public void SmtpMailReportsARefusedRecipient()
        {
            using (SmtpPeer peer = new SmtpPeer(0, true))
            {
                SMTPMail mail = new SMTPMail();
                mail.SendMail("localhost", peer.Port, "me@x.cn", "me", "nobody@x.cn", "nobody", SMTPMail.Prioritys.NORMAL, true, "", "s", "m");

                // A refused recipient yields an ErrorMessage that starts with the server's 550
                // reply and includes the RCPT command sent.
                Assert.StartsWith("550 no such user here", mail.ErrorMessage);
                Assert.Contains("RCPT TO: <nobody@x.cn>", mail.ErrorMessage);
                // The 550 reply goes only into ErrorMessage; ServerResponse does not contain it.
                Assert.DoesNotContain("550", mail.ServerResponse);
            }
        }

        [Fact]
        public void SmtpManagerSendsToPort25OfTheHostOverTls()
        {
            // SMTPManager takes the host from StrMailHost and connects to port 25 on it.
            EmailUser user = new EmailUser { StrMailUser = "me@x.cn", StrMailName = "我", StrMailPwd = "pw", StrMailHost = "127.0.0.1" };
            // The peer's certificate is self-signed.
            ServicePointManager.ServerCertificateValidationCallback = delegate { return true; };
            try
            {
                using (SmtpPeer peer = new SmtpPeer(25, false))
                {
                    // Recipients are separated by ';', and a Name<address> entry is sent as its
                    // address alone.
                    Assert.True(SMTPManager.MailSending(user, "a@x.cn;Name<b@x.cn>", "Weekly report", "<b>正文</b>", ""));
                    Assert.True(peer.Done.Wait(5000));
                    // The login comes only after STARTTLS.
                    Assert.Equal(new[] { "EHLO", "STARTTLS", "EHLO", "AUTH" }, peer.Commands.Take(4));
                    Assert.Equal(new[] { "<a@x.cn>", "<b@x.cn>" }, peer.Commands.Where(c => c.StartsWith("RCPT")).Select(c => c.Substring(c.IndexOf('<'))));
                    Assert.Contains("Subject: Weekly report", peer.Message.ToString());
                }

                // Once sent, the attachment file is closed again.
                string file = Path.GetTempFileName();
                using (SmtpPeer peer = new SmtpPeer(25, false))
                {
                    Assert.True(SMTPManager.MailSending(user, "a@x.cn", "s", "m", file));
                    Assert.True(peer.Done.Wait(5000));
                }
                // Opening with FileShare.None succeeds only if MailSending left no handle open on
                // the attachment.
                new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
                File.Delete(file);
            }
            finally
            {
                ServicePointManager.ServerCertificateValidationCallback = null;
            }
            // Nothing listens on port 25 now.
            Assert.False(SMTPManager.MailSending(user, "a@x.cn", "s", "m", ""));
        }
    }
}
