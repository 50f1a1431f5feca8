// Stand-in for the SMS web service proxy (WELRONIA.UIProcess.MSMService.LinkWS): each message is recorded (LinkWS.SentMessages and sms-sent.log beside the exe), not sent.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace WELRONIA.UIProcess.MSMService
{
    /// <summary>One message handed to BatchSend.</summary>
    public sealed class SentSms
    {
        public DateTime Time { get; set; }
        public string CorpId { get; set; }
        public string Mobiles { get; set; }
        public string Content { get; set; }
        public string ExtNo { get; set; }
        public string SendTime { get; set; }
    }

    public class LinkWS
    {
        /// <summary>The code the service answers for a message sent (BaseForm.SendMessage shows "发送成功！！").</summary>
        public const int Sent = 1;

        private static readonly object Gate = new object();
        private static readonly List<SentSms> SentList = new List<SentSms>();

        /// <summary>Every message sent in this process, oldest first (a copy).</summary>
        public static IList<SentSms> SentMessages
        {
            get { lock (Gate) return SentList.ToArray(); }
        }

        /// <summary>The log file: sms-sent.log in the program's directory.</summary>
        public static string LogPath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sms-sent.log");

        /// <summary>Records the message (list, and a line in the log file if it can be written) and answers 1, sent.</summary>
        public int BatchSend(string corpId, string pwd, string mobiles, string content, string extNo, string sendTime)
        {
            SentSms sms = new SentSms
            {
                Time = DateTime.Now,
                CorpId = corpId,
                Mobiles = mobiles,
                Content = content,
                ExtNo = extNo,
                SendTime = sendTime,
            };
            string line = string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss}\t{1}\t{2}{3}",
                sms.Time, mobiles, OneLine(content), Environment.NewLine);
            lock (Gate)
            {
                SentList.Add(sms);
                // The log is best effort: a directory that cannot be written must not make the send fail.
                try { File.AppendAllText(LogPath, line); }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
            }
            return Sent;
        }

        private static string OneLine(string text)
        {
            return (text ?? "").Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", " ");
        }
    }
}
