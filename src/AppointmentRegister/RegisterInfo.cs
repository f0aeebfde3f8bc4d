using System;

namespace Model.AppointmentRegister
{
    /// <summary>
    /// 预约登记明细
    /// </summary>
    public class RegisterInfo
    {
        /// <summary>
        /// Strings start empty and dates start at the time of construction, so unset fields are
        /// never null except those left out below.
        /// </summary>
        public RegisterInfo()
        {
            this.IdCard = "";
            this.RegisterName = "";
            this.RegisterSex = "";
            this.RegisterBirth = "";
            this.RegisterPro = "";
            this.RegisterAddress = "";
            this.RegisterUnit = "";
            this.RegisterMobile = "";
            this.RegisterHomePhone = "";
            this.RegisterTime = "";
            this.AppointTime = DateTime.Now;
            this.DocId = "";
            this.RegisterCardId = "";
            this.AppointorMobile = "";
            this.RelationShip = "";
            // RegisterTime2 is the booking time and AppointTime is the visit date. Both take the
            // same construction time until they are set.
            this.RegisterTime2 = DateTime.Now;
            this.TimeDianId = "";
            this.AppointTypeId = 0;
            this.AppointmentSource = 0;
            this.RecordId = string.Empty;
            // OutPatId starts as "-1" rather than empty, marking a patient id that has not yet
            // been assigned.
            this.OutPatId = "-1";
            this.nCoV2019 = "";
            this.aptReason = "";
            // AppointTimeEnd also starts at construction time. DeptId, TimeDian, MzOrZyAppointment
            // and AppointmentOperator are not initialised and stay null.
            this.AppointTimeEnd = DateTime.Now;
        }
        /// <summary>
        /// 预约登记ID
        /// </summary>
        /// 
        public int RegisterId { get; set; }

        /// <summary>
        /// 病人身份证
        /// </summary>
        public string IdCard { get; set; }

        /// <summary>
        /// 预约登记人
        /// </summary>
        public string RegisterName { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string RegisterSex { get; set; }

        /// <summary>
        /// 出生日期
        /// </summary>
        public string RegisterBirth { get; set; }

        /// <summary>
        /// 省市
        /// </summary>
        public string RegisterPro { get; set; }

        /// <summary>
        /// 详细住址
        /// </summary>
        public string RegisterAddress { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string RegisterUnit { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        public string RegisterMobile { get; set; }

        /// <summary>
        /// 家庭电话
        /// </summary>
        public string RegisterHomePhone { get; set; }

        /// <summary>
        /// 就诊卡
        /// </summary>
        public string RegisterTime { get; set; }

        /// <summary>
        /// 预约就诊日期
        /// </summary>
        public DateTime AppointTime { get; set; }

        /// <summary>
        /// 预约医生Id
        /// </summary>
        public string DocId { get; set; }

        /// <summary>
        /// 预约科室Id
        /// </summary>
        public string DeptId { get; set; }

        /// <summary>
        /// 就诊卡号或病人ID
        /// </summary>
        public string RegisterCardId { get; set; }

        /// <summary>
        /// 预约人手机号码
        /// </summary>
        public string AppointorMobile { get; set; }

        /// <summary>
        /// 与问患者关系
        /// </summary>
        public string RelationShip { get; set; }

        /// <summary>
        /// 预约登记时间
        /// </summary>
        public DateTime RegisterTime2 { get; set; }

        /// <summary>
        /// 预约时点
        /// </summary>
        public string TimeDian { get; set; }

        /// <summary>
        /// 预约时点ID
        /// </summary>
        public string TimeDianId { get; set; }

        /// <summary>
        /// 预约类型Id
        /// </summary>
        public int AppointTypeId { get; set; }

        /// <summary>
        /// 预约来源
        /// </summary>
        public int AppointmentSource { get; set; }

        /// <summary>
        /// 门诊或住院预约
        /// </summary>
        public string MzOrZyAppointment { get; set; }

        /// <summary>
        /// 预约操作人员
        /// </summary>
        public string AppointmentOperator { get; set; }

        /// <summary>
        /// 门诊号
        /// </summary>
        public string RecordId { get; set; }
        /// <summary>
        /// 预约病人ID
        /// </summary>
        public string OutPatId { get; set; }

        /// <summary>
        /// 新型肺炎接诊来源
        /// </summary>
        public string nCoV2019 { get; set; }

        /// <summary>
        /// 预约就诊原因
        /// </summary>
        public string aptReason { get; set; }


        /// <summary>
        /// 预约就诊日期
        /// </summary>
        public DateTime AppointTimeEnd { get; set; }
    }
}
