using ZYUtilTools;
namespace Model.AppointmentRegister
{
    /// <summary>
    /// Plain record with no XML conversion. WorkTime is held as free text, with no format checked
    /// here.
    /// </summary>
    public class AppointmentDocScheduling
    {
        #region 实体

        /// <summary>
        /// 流水Id
        /// </summary>
        public int AutoId { get; set; }

        /// <summary>
        /// 医生Id
        /// </summary>
        public string DocId { get; set; }

        /// <summary>
        /// 工作时间
        /// </summary>
        public string WorkTime { get; set; }

        /// <summary>
        /// 失效
        /// </summary>
        public int Invalid { get; set; }

        #endregion

    }
}
