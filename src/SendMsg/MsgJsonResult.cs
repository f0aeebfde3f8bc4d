/*
 * Holds the fields of one response from a text message sending service, each kept as a string
 * behind a private field.
 */
namespace Model.SendMsg
{
    /// <summary>
    /// 手机短信接口返回结果实体类
    /// </summary>
    public class MsgJsonResult
    {
        /// <summary>
        /// All fields are null until set, so a check of the status against the OK text is false for
        /// a result that was never filled.
        /// </summary>
        private string returnstatus;
        /// <summary>
        /// 状态(“OK”为无错误)
        /// </summary>
        public string Returnstatus
        {
            get { return returnstatus; }
            set { returnstatus = value; }
        }
        private string message;
        /// <summary>
        /// 返回描述
        /// </summary>
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
        private string remainpoint;
        /// <summary>
        /// 余额
        /// </summary>
        public string Remainpoint
        {
            get { return remainpoint; }
            set { remainpoint = value; }
        }
        private string taskID;
        /// <summary>
        /// 发送任务号
        /// </summary>
        public string TaskID
        {
            get { return taskID; }
            set { taskID = value; }
        }
        /// <summary>
        /// SuccessCounts and Remainpoint are strings, so a caller that needs numbers must parse
        /// them and handle empty or null text itself.
        /// </summary>
        private string successCounts;
        /// <summary>
        /// 发送成功的短信数
        /// </summary>
        public string SuccessCounts
        {
            get { return successCounts; }
            set { successCounts = value; }
        }

    }
}
