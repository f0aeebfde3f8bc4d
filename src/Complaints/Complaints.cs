using System;

namespace Model.Complaints {
    /// <summary>
    /// 投诉实体类
    /// </summary>
    public   class Complaints {
        /// <summary>
        /// 门诊就诊ID
        /// </summary>
        public decimal OutPatId { get; set; }
        /// <summary>
        /// 门诊就诊年龄
        /// </summary>
        public string PatAge { get; set; }
        /// <summary>
        ///卡姓名
        /// </summary>
        public string OutPatName { get; set; }
        /// <summary>
        /// 门诊流水号
        /// </summary>
        public string OutPatCode { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string TelPhone { get; set; }
        /// <summary>
        /// 看诊次数
        /// </summary>
        public int TreatTimes { get; set; }
        /// <summary>
        /// 性别名称
        /// </summary>
        public string SexName { get; set; }
        /// <summary>
        /// 费用类别名称
        /// </summary>
        public string ChargeClassName { get; set; }
        /// <summary>
        /// 职业名称
        /// </summary>
        public string ProfessionName { get; set; }
        /// <summary>
        /// 现住址名称
        /// </summary>
        public string AddressName { get; set; }
        /// <summary>
        /// 工作单位名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 国家名称
        /// </summary>
        public string CountryName { get; set; }
        /// <summary>
        /// 省名称
        /// </summary>
        public string ProvinceName { get; set; }
        /// <summary>
        /// 市名称
        /// </summary>
        public string CityName { get; set; }
        /// <summary>
        /// 镇名称
        /// </summary>
        public string TownName { get; set; }
        /// <summary>
        /// 籍贯名称
        /// </summary>
        public string NativePlaceName { get; set; }
        /// <summary>
        /// 民族名称
        /// </summary>
        public string NationName { get; set; }
        /// <summary>
        /// 卡ID
        /// </summary>
        public decimal OutCardId { get; set; }
        /// <summary>
        /// 账户ID
        /// </summary>
        public decimal PatAccountId { get; set; }
        /// <summary>
        /// 就诊日期
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public string CreateOperatorId { get; set; }
        /// <summary>
        /// 科室ID
        /// </summary>
        public string CreateDeptId { get; set; }
        /// <summary>
        /// 来源类型
        /// 1表示正常住院
        /// 2表示婴儿就诊（电子病历）
        /// </summary>
        public int CreateType { get; set; }
        /// <summary>
        /// 扩展字段
        /// </summary>
        public string Expansion { get; set; }
        /// <summary>
        /// 管理大类
        /// </summary>
        public int ManageType { get; set; }
    }
}
