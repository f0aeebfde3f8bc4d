/*
 * Pairs a phone number with message text as two plain string properties backed by private fields,
 * with no checks on either value.
 */
namespace Model.SendMsg
{
    /// <summary>
    /// 短信实体类
    /// </summary>
    public class MessageInfo
    {
        private string _phoneNo;
        public string phoneNo
        {
            set { _phoneNo = value; }
            get { return _phoneNo; }
        }
        private string _message;
        public string message
        {
            set { _message = value; }
            get { return _message; }
        }
    }
}
