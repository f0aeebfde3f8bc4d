using ZYUtilTools;

namespace Model.AppointmentRegister
{
    /// <summary>
    /// 预约医生类
    /// </summary>
    /// 
    public class AppointmentDocStatus
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public int AutoId { get; set; }

        /// <summary>
        ///医生Id
        /// </summary>
        public string DocId { get; set; }

        /// <summary>
        /// 是否停诊
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 预约容量
        /// </summary>
        public int AppointmentCount { get; set; }

        /// <summary>
        /// 预约实际
        /// </summary>
        public int RealCount { get; set; }

    }

}
