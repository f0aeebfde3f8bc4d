using ZYUtilTools;
namespace Model.AppointmentRegister
{
    /// <summary>
    /// 预约类型表
    /// </summary>
    public class AppointmentType
    {
        #region 实体

        /// <summary>
        /// Id
        /// </summary>
        public int AutoId { get; set; }

        /// <summary>
        /// 预约类型名称
        /// </summary>
        public string AppointTypeName { get; set; }

        /// <summary>
        /// 输入码
        /// </summary>
        public string InputCode { get; set; }

        /// <summary>
        /// 全拼
        /// </summary>
        public string FullCode { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 失效否
        /// </summary>
        public int FlagInvalid { get; set; }


        #endregion
    }
}
