/*
 * Represents one outpatient visit, combining patient fields inherited from AbstractPAT with visit,
 * card and display-name properties. It converts them to and from an XML document with one child
 * element per value under a root element. ToXML writes ids, codes and names, and InitByXML reads
 * the same element names back, so a document from one can be fed to the other. Some properties
 * never enter the XML form, so after a round trip they keep whatever the receiving instance
 * already held, such as the constructor's defaults.
 */
using System;
using System.Xml;
using ZYUtilTools;

namespace Model
{
    public class OutPAT:AbstractPAT,IModel
    {
        /// <summary>
        ///构造函数
        /// </summary>
        public OutPAT()
        {
            // A new instance starts with -1 for the card and account ids and 1 for CreateType.
            // ToXML writes neither PatAccountId nor CreateType, so a new instance filled by
            // InitByXML keeps -1 and 1 for them.
            OutCardId = -1;
            PatAccountId = -1;
            CreateType = 1;
        }
        /// <summary>
        /// 门诊就诊ID
        /// </summary>
        public string OutPatId { get; set; }
        /// <summary>
        /// 门诊流水号
        /// </summary>
        public string OutPatCode { get; set; }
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
        /// Expansion, CreateTime, CreateOperatorId and CreateDeptId also stay out of the XML form
        /// and are set only through their properties.
        /// </summary>
        public string Expansion { get; set; }
        /// <summary>
        /// 转为XML格式
        /// </summary>
        /// <returns></returns>
        public XmlDocument ToXML()
        {
            XmlDocument xmldoc = new XmlDocument();
            XmlDeclaration xmldecl;  
            xmldecl = xmldoc .CreateXmlDeclaration("1.0", "utf-8", null);   
            xmldoc.AppendChild(xmldecl);
            xmldoc.AppendChild(xmldoc.CreateNode(XmlNodeType.Element, "root", null));
            XmlNode root = xmldoc.SelectSingleNode("/root");
            // 创建自动标识列
            XMLHelper.CreateSingleElement(root, "OutPatId", OutPatId);
            XMLHelper.CreateSingleElement(root, "OutCardId", OutCardId.ToString());
            XMLHelper.CreateSingleElement(root, "OutPatCode", OutPatCode);
            // The inherited PatName is written under the element name OutPatName, which InitByXML
            // reads back into PatName.
            XMLHelper.CreateSingleElement(root, "OutPatName", PatName);
            XMLHelper.CreateSingleElement(root, "TreatTimes", TreatTimes.ToString());
            XMLHelper.CreateSingleElement(root, "Sex", Sex);
            // Birthdate keeps only whole seconds, so 09:15:30.500 is written as 09:15:30 and reads
            // back that way. No format provider is given, so the current culture applies on both
            // sides.
            XMLHelper.CreateSingleElement(root, "Birthdate", Birthdate.ToString("yyyy-MM-dd HH:mm:ss"));
            XMLHelper.CreateSingleElement(root, "InputCode", InputCode);
            XMLHelper.CreateSingleElement(root, "FullCode", FullCode);
            XMLHelper.CreateSingleElement(root, "ChargeClassId", ChargeClassId.ToString());
            XMLHelper.CreateSingleElement(root, "ProfessionId", ProfessionId.ToString());
            XMLHelper.CreateSingleElement(root, "IsInvalid", IsInvalid ? "1" : "0");
            XMLHelper.CreateSingleElement(root, "AddressId", AddressId.ToString());
            XMLHelper.CreateSingleElement(root, "CompanyId", CompanyId.ToString());
            XMLHelper.CreateSingleElement(root, "Postcode", Postcode);
            XMLHelper.CreateSingleElement(root, "Telphone", Telphone);
            XMLHelper.CreateSingleElement(root, "HomeTel", HomeTel);
            XMLHelper.CreateSingleElement(root, "PatIdcard", PatIdcard);
            XMLHelper.CreateSingleElement(root, "CountryId", CountryId);
            XMLHelper.CreateSingleElement(root, "ProvinceId", ProvinceId);
            XMLHelper.CreateSingleElement(root, "CityId", CityId);
            XMLHelper.CreateSingleElement(root, "TownId", TownId);
            XMLHelper.CreateSingleElement(root, "NativePlaceId", NativePlaceId);
            XMLHelper.CreateSingleElement(root, "NationId", NationId.ToString());
            // Age is text on both sides and is the first value InitByXML assigns.
            XMLHelper.CreateSingleElement(root, "Age", Age);
            XMLHelper.CreateSingleElement(root, "SexName", SexName);
            XMLHelper.CreateSingleElement(root, "ChargeClassName", ChargeClassName);
            XMLHelper.CreateSingleElement(root, "ProfessionName", ProfessionName);
            XMLHelper.CreateSingleElement(root, "AddressName", AddressName);
            XMLHelper.CreateSingleElement(root, "CompanyName", CompanyName);
            XMLHelper.CreateSingleElement(root, "CountryName", CountryName);
            XMLHelper.CreateSingleElement(root, "ProvinceName", ProvinceName);
            XMLHelper.CreateSingleElement(root, "CityName", CityName);
            XMLHelper.CreateSingleElement(root, "TownName", TownName);
            XMLHelper.CreateSingleElement(root, "NativePlaceName", NativePlaceName);
            XMLHelper.CreateSingleElement(root, "NationName", NationName);
            return xmldoc;        
        }
        /// <summary>
        /// 使用XML初始化类
        /// </summary>
        /// <param name="xmldoc"></param>
        /// <returns></returns>
        public bool InitByXML(XmlDocument xmldoc)
        {
            // root is looked up before the try, so a null xmldoc throws an unwrapped
            // NullReferenceException. A document with no root element instead fails at the first
            // read below and is wrapped.
            XmlNode root = xmldoc.SelectSingleNode("/root");
            try
            {
                // Elements are found by name, so their order in the input need not match the order
                // in which ToXML writes them.
                Age = root.SelectSingleNode("Age").InnerText;
                OutPatId = root.SelectSingleNode("OutPatId").InnerText;
                // OutCardId is the only element allowed to be missing. In that case 0 is parsed,
                // replacing the constructor's -1, so a document without OutCardId yields 0, not
                // -1. An empty OutCardId element still fails decimal.Parse.
                OutCardId = decimal.Parse((root.SelectSingleNode("OutCardId") == null?"0":root.SelectSingleNode("OutCardId").InnerText));
                OutPatCode = root.SelectSingleNode("OutPatCode").InnerText;
                PatName = root.SelectSingleNode("OutPatName").InnerText;
                // TreatTimes is written with ToString and read with int.Parse, so any int value
                // round-trips.
                TreatTimes = int.Parse(root.SelectSingleNode("TreatTimes").InnerText);
                Sex = root.SelectSingleNode("Sex").InnerText;
                // Expects exactly yyyy-MM-dd HH:mm:ss after trimming, the form ToXML writes.
                Birthdate = DateTime.ParseExact(root.SelectSingleNode("Birthdate").InnerText.Trim(), "yyyy-MM-dd HH:mm:ss", null);
                InputCode = root.SelectSingleNode("InputCode").InnerText;
                FullCode = root.SelectSingleNode("FullCode").InnerText;
                // ChargeClassId, ProfessionId, AddressId, CompanyId and NationId must be integer
                // text. An empty element or a value outside the int range throws and ends in the
                // catch below.
                ChargeClassId = int.Parse(root.SelectSingleNode("ChargeClassId").InnerText);
                ProfessionId = int.Parse(root.SelectSingleNode("ProfessionId").InnerText);
                // Only the exact text 1 sets IsInvalid; any other text, including an empty
                // element, clears it.
                IsInvalid = root.SelectSingleNode("IsInvalid").InnerText == "1"?true:false;
                 AddressId = int.Parse(root.SelectSingleNode("AddressId").InnerText);
                CompanyId = int.Parse(root.SelectSingleNode("CompanyId").InnerText);
                Postcode = root.SelectSingleNode("Postcode").InnerText;
                Telphone = root.SelectSingleNode("Telphone").InnerText;
                HomeTel = root.SelectSingleNode("HomeTel").InnerText;
                PatIdcard = root.SelectSingleNode("PatIdcard").InnerText;
                // The location ids are taken as raw text with no conversion, so empty elements
                // give empty strings.
                CountryId = root.SelectSingleNode("CountryId").InnerText;
                ProvinceId = root.SelectSingleNode("ProvinceId").InnerText;
                CityId = root.SelectSingleNode("CityId").InnerText;
                TownId = root.SelectSingleNode("TownId").InnerText;
                NativePlaceId = root.SelectSingleNode("NativePlaceId").InnerText;
                NationId = Int32.Parse(root.SelectSingleNode("NationId").InnerText);
                SexName = root.SelectSingleNode("SexName").InnerText;
                ChargeClassName = root.SelectSingleNode("ChargeClassName").InnerText;
                ProfessionName = root.SelectSingleNode("ProfessionName").InnerText;
                AddressName = root.SelectSingleNode("AddressName").InnerText;
                CompanyName = root.SelectSingleNode("CompanyName").InnerText;
                CountryName = root.SelectSingleNode("CountryName").InnerText;
                ProvinceName = root.SelectSingleNode("ProvinceName").InnerText;
                CityName = root.SelectSingleNode("CityName").InnerText;
                TownName = root.SelectSingleNode("TownName").InnerText;
                NativePlaceName = root.SelectSingleNode("NativePlaceName").InnerText;
                NationName = root.SelectSingleNode("NationName").InnerText;
               
                return true;
            }
            catch
            {
                // Every failure above ends here as one exception, with no inner exception, whether
                // it is a missing element other than OutCardId or text that fails to parse. Values
                // assigned before the failure stay changed, so the instance can hold a mix of old
                // and new data.
                throw new Exception("使用XML初始化实体类失败");
            }

        }

    }
}
