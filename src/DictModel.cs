using System.Xml;
using ZYUtilTools;

namespace Model
{
    /// <summary>
    /// 宽类IModel字典基类，添加了Id和Name获取方式，DictType（参考ZYUtilTools.HisDictType）
    /// </summary>
    public interface IDict : IModel
    {
        /// <summary>
        /// Display name of the dictionary entry.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Key kept as text. The two parsed forms below give the same key as numbers.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Integer form of Id, for keys that are numeric.
        /// </summary>
        int IdParseInt { get; }

        /// <summary>
        /// Decimal form of Id, for numeric keys that may exceed the int range.
        /// </summary>
        decimal IdParseDecimal { get; }

        /// <summary>
        /// Tells which HisDictType this entry belongs to.
        /// </summary>
        HisDictType DictType { get; }
    }

    /// <summary>
    /// 宽类实体基类
    /// </summary>
    public interface IModel
    {
        /// <summary>
        /// Serialises the entity into its own XmlDocument.
        /// </summary>
        XmlDocument ToXML();

        /// <summary>
        /// 从xml文件解析对象
        /// </summary>
        /// <param name="xmldoc"></param>
        /// <returns>解析是否成功</returns>
        bool InitByXML(XmlDocument xmldoc);

    }

    /// <summary>
    /// 医院工号，角色组
    /// </summary>
    public enum EnumRoleGroupId
    {
        /// <summary>
        /// 管理员组
        /// </summary>
        管理员组 = 0,
        /// <summary>
        /// 药库组
        /// </summary>
        药库组 = 1,
        /// <summary>
        /// 药房组
        /// </summary>
        药房组 = 2,

        /// <summary>
        /// 门诊收款组
        /// </summary>
        门诊收款组 = 3,

        /// <summary>
        /// 住院处组
        /// </summary>
        住院处组 = 4,

        /// <summary>
        /// 护士组
        /// </summary>
        护士组 = 5,

        /// <summary>
        /// 门诊医生组
        /// </summary>
        门诊医生组 = 6,

        /// <summary>
        /// 住院医生组
        /// </summary>
        住院医生组 = 7,
        /// <summary>
        /// 医技
        /// </summary>
        医技人员 = 8,
       /// <summary>
        /// 其他
        /// </summary>
       其他 = 100,
    }

    /// <summary>
    /// 科室类型
    /// </summary>
    public enum EnumDeptClassId
    {
        /// <summary>
        /// 门诊科室
        /// </summary>
        门诊科室 = 1,
        /// <summary>
        /// 收款处
        /// </summary>
        收款处,
        /// <summary>
        /// 病房
        /// </summary>
        病房,
        /// <summary>
        /// 药房
        /// </summary>
        药房,

        /// <summary>
        /// 药库
        /// </summary>
        药库,

        /// <summary>
        /// 医技
        /// </summary>
        医技科室,

        /// <summary>
        /// 手术室
        /// </summary>
        手术室,

        /// <summary>
        /// 行政科室
        /// </summary>
        行政科室,
        /// <summary>
        /// 护理单元
        /// </summary>
        护理单元,

    }

    /// <summary>
    /// 表示病人年龄中的单位类型
    /// </summary>
    public static class AgeUnit
    {
        /// <summary>
        /// 年    
        /// </summary>
        public const string Years = "岁";

        /// <summary>
        /// 月   
        /// </summary>
        public const string Month = "月";

        /// <summary>
        /// 日 
        /// </summary>
        public const string Day = "天";

        /// <summary>
        /// 小时
        /// </summary>
        public const string Hour = "小时";

        /// <summary>
        /// 分钟
        /// </summary>
        public const string Minute = "分";
    }
    

}
