using System.Collections.Generic;

namespace WELRONIA.Common
{
    /// <summary>
    /// 操作结果：新记录的编号、提示信息和按代码记下的错误
    /// </summary>
    public class ResultMessage
    {
        public ResultMessage()
        {
            Errors = new ErrorList();
        }

        /// <summary>
        /// 新插入记录的编号（0 或更小表示没有插入）
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 给用户看的提示
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 错误，按错误代码记下（如 "Exception"、"基础信息"）
        /// </summary>
        public ErrorList Errors { get; private set; }

        /// <summary>
        /// 没有错误即成功
        /// </summary>
        public bool IsOk
        {
            get { return Errors.Count == 0; }
        }

        /// <summary>
        /// 错误表：同一代码再记一次时，保留最新的那条
        /// </summary>
        public class ErrorList : Dictionary<string, string>
        {
            public new void Add(string code, string message)
            {
                this[code] = message;
            }
        }
    }
}
