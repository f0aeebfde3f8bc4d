using ZYUtilTools;
namespace Model.AppointmentRegister
{
    /// <summary>
    /// 预约时间
    /// </summary>
    public class AppointmentTime
    {
        #region 实体

        /// <summary>
        /// 自动Id
        /// </summary>
        public int AutoId { get; set; }

        /// <summary>
        /// 时点
        /// </summary>
        public string TimeDian { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string TimeDescription { get; set; }
        /// <summary>
        /// 失效
        /// </summary>
        public int Invalid { get; set; }

        /// <summary>
        /// 科室Id
        /// </summary>
        public string DeptId { get; set; }

        /// <summary>
        /// Nothing in this model sets or explains IsFirst, and it defaults to false.
        /// </summary>
        public bool IsFirst { get; set; }

        /// <summary>
        /// 特需级别
        /// </summary>
        public string cycId { get; set; }

        /// <summary>
        /// 医生Id
        /// </summary>
        public string DocId { get; set; }

        /// <summary>
        /// 医院对照表hospitalId
        /// </summary>
        public string hospitalId { get; set; }

        #endregion


    }
}
