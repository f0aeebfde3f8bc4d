namespace Model.SendMsg
{
    /// <summary>
    /// 短信发送结果
    /// </summary>
    public enum MsgResultEnum
    {
        /// <summary>
        /// 从未发送
        /// </summary>
        NEVER_SEND = 0,
        /// <summary>
        /// 已经发送
        /// </summary>
        ALREADY_SEND = 1,
        /// <summary>
        /// 手机号不正确
        /// </summary>
        BAD_PHONE = 2,
        /// <summary>
        /// 超过一天发送的次数最大，24小时内同一个手机号限发送3次。
        /// </summary>
        DAY_PHONE = 3,
        /// <summary>
        /// 数据格式不正确
        /// </summary>
        MINM_PHONE = 4,
        /// <summary>
        /// 第三方链接失败
        /// </summary>
        THIRD_SEND_FAIL = 5,
        /// <summary>
        /// 联接服务器失败
        /// </summary>
        FAILD_SEND = 6
    }
}
