/*
 * Holds one user account as private fields with defaults behind get/set properties, with no
 * validation or logic. The class is marked [Serializable], so the private fields are what runtime
 * serialization stores.
 */
using System;

namespace Model
{
    /// <summary>
    /// 实体类USERS 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class USERS
    {
        public USERS()
        { }
        #region Model
        /// <summary>
        /// Every string field starts as an empty string, so a new instance returns empty text
        /// rather than null for these properties.
        /// </summary>
        private string _user_id = "";
        private string _user_code = "";
        private string _uesr_name = "";
        private string _password = "";
        private bool _flag_invalid = false;
        private string _input_code = "";
        private string _full_code = "";
        /// <summary>
        /// User class, order number and post title start at -1 and the user level starts at 0, so a
        /// new instance reports -1 for the first three, not 0.
        /// </summary>
        private int _user_class_id = -1;
        /// <summary>
        /// Both picture arrays start as null. The properties return and store the array reference
        /// itself, so changing an array's bytes after a get or set changes what this instance
        /// holds.
        /// </summary>
        private byte[] _black_pic;
        private byte[] _red_pic;
        private int _order_no = -1;
        /// <summary>
        /// LOGIN_TS is kept as text, not as a DateTime, so its format is whatever the caller that
        /// sets it supplies.
        /// </summary>
        private string _login_ts = "";
        private int _post_title_id = -1;
        private string _user_memo = "";
        private int _user_level =0;
        /// <summary>
        /// 用户Id
        /// </summary>
        public string USER_ID
        {
            get { return _user_id; }
            set { _user_id = value; }
        }
        /// <summary>
        /// 用户代码
        /// </summary>
        public string USER_CODE
        {
            get { return _user_code; }
            set { _user_code = value; }
        }
        /// <summary>
        /// 用户名
        /// </summary>
        public string UESR_NAME
        {
            get { return _uesr_name; }
            set { _uesr_name = value; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string PASSWORD
        {
            // The password is stored and returned exactly as given, with no change made to it in
            // this class.
            get { return _password; }
            set { _password = value; }
        }
        /// <summary>
        /// 有效标识
        /// </summary>
        public bool FLAG_INVALID
        {
            // FLAG_INVALID starts false on a new instance.
            get { return _flag_invalid; }
            set { _flag_invalid = value; }
        }
        /// <summary>
        /// 输入码
        /// </summary>
        public string INPUT_CODE
        {
            get { return _input_code; }
            set { _input_code = value; }
        }
        /// <summary>
        /// 汉字拼音全拼
        /// </summary>
        public string FULL_CODE
        {
            get { return _full_code; }
            set { _full_code = value; }
        }
        /// <summary>
        /// 用户级别Id
        /// 常见参数：1表示本科室的医生，2表示外科室的医生，3表示护士，4表示管理员
        /// </summary>
        public int USER_CLASS_ID
        {
            get { return _user_class_id; }
            set { _user_class_id = value; }
        }
        public byte[] BLACK_PIC
        {
            set { _black_pic = value; }
            get { return _black_pic; }
        }
        public byte[] RED_PIC
        {
            set { _red_pic = value; }
            get { return _red_pic; }
        }
        /// <summary>
        /// 序号
        /// </summary>
        public int ORDER_NO
        {
            set { _order_no = value; }
            get { return _order_no; }
        }
        /// <summary>
        /// 最后登陆时间
        /// </summary>
        public string LOGIN_TS
        {
            set { _login_ts = value; }
            get { return _login_ts; }
        }
        /// <summary>
        /// 职衔ID
        /// </summary>
        public int POST_TITLE_ID
        {
            set { _post_title_id = value; }
            get { return _post_title_id; }
        }
        /// <summary>
        ///备注
        /// </summary>
        public string USER_MEMO
        {
            set { _user_memo = value; }
            get { return _user_memo; }
        }
        /// <summary>
        /// 职务等级ID
        /// </summary>
        public int USER_LEVEL
        {
            set { _user_level = value; }
            get { return _user_level; }

        }
        #endregion Model
    }
}
