/*
 * Carries one log entry's text together with user, machine and exception details, and flattens
 * them into a single line in ToString.
 */
namespace WELRONIA.Common.Log
{
    /// <summary>
    /// 交给 log4net 的一条日志
    /// </summary>
    public class LogMessage
    {
        public LogMessage()
        {
        }

        public LogMessage(string message)
        {
            Message = message;
        }

        /// <param name="title">标题（可为空）</param>
        /// <param name="message">内容</param>
        public LogMessage(string title, string message)
        {
            // A title "T" and message "M" give "T：M"; an empty or null title leaves the message
            // unchanged.
            Message = string.IsNullOrEmpty(title) ? message : title + "：" + message;
        }

        public string Message { get; set; }

        public string IP { get; set; }

        public string UserId { get; set; }

        public string UserName { get; set; }

        public string Exception { get; set; }

        public override string ToString()
        {
            var text = Message;
            // The bracket prefix appears if any one of the three fields is set, and missing ones
            // print as empty: UserId "5" alone gives "[(5)@] text".
            if (!string.IsNullOrEmpty(UserName) || !string.IsNullOrEmpty(UserId) || !string.IsNullOrEmpty(IP))
            {
                text = string.Format("[{0}({1})@{2}] {3}", UserName, UserId, IP, text);
            }
            // The exception text is appended after its label only when it is present.
            return string.IsNullOrEmpty(Exception) ? text : text + " 异常：" + Exception;
        }
    }
}
