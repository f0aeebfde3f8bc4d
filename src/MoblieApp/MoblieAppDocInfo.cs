namespace Model.MoblieApp
{
    /// <summary>
    /// Doctor profile for the mobile app; every value, including the price, is held as a string.
    /// </summary>
    public class MoblieAppDocInfo
    {
        /// <summary>
        /// 医院名称
        /// </summary>
        public string hospitalName { get; set; }
        /// <summary>
        /// 科室名称
        /// </summary>
        public string deptName { get; set; }
        /// <summary>
        /// 医生等级
        /// </summary>
        public string docLevel { get; set; }
        /// <summary>
        /// 医生名称
        /// </summary>
        public string userName { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string phoneNo { get; set; }
        /// <summary>
        /// 医生性别
        /// </summary>
        public string sex { get; set; }
        /// <summary>
        /// 职称
        /// </summary>
        public string postTitleName { get; set; }
        /// <summary>
        /// 医生简介
        /// </summary>
        public string docSummary { get; set; }
        /// <summary>
        /// 医生详细简介
        /// </summary>
        public string docIntroduction { get; set; }
        /// <summary>
        /// 医生挂号类型
        /// </summary>
        public string registerClass { get; set; }
        /// <summary>
        /// 挂号价格
        /// </summary>
        public string registerPrice { get; set; }
        /// <summary>
        /// 移动端用户Id
        /// </summary>
        public string inHospitalId { get; set; }
        /// <summary>
        /// 医院Id
        /// </summary>
        public string hospitalId { get; set; }
    }
}
