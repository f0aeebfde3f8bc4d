using System;
using ZYUtilTools;

namespace Model.AppointmentRegister
{
    /// <summary>
    /// StopAmPm holds 0 for a morning suspension and 1 for an afternoon one, and no other value is
    /// checked here.
    /// </summary>
    public class DocStopSeeInfo
    {
        /// <summary>
        /// 医生Id
        /// </summary>
        public string DocId { get; set; }

        /// <summary>
        /// 停诊时间
        /// </summary>
        public DateTime StopTime { get; set; }

        /// <summary>
        /// 停诊时点：0，上午；1，下午
        /// </summary>
        public int StopAmPm { get; set; }

        /// <summary>
        /// 失效
        /// </summary>
        public int Invalid { get; set; }
    }
}
