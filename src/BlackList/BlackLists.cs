/*
 * Converts a blacklist entry to an XML document and back. ToXML writes each of the nine properties
 * as text under one "root" element, and InitByXML reads them back by name. Both timestamps use the
 * fixed pattern "yyyy-MM-dd HH:mm:ss" in both directions, so the writer and the reader must keep
 * the same pattern.
 */
using System;
using ZYUtilTools;
using System.Xml;

namespace Model.BlackList
{
    /// <summary>
    /// 就诊人黑名单表
    /// </summary>
    public class BlackLists
    {
        #region 成员

        /// <summary>
        /// 流水号
        /// </summary>
        public Decimal AutoId { get; set; }

        /// <summary>
        /// 限制类型
        /// </summary>
        public Int32 LimitType { get; set; }

        /// <summary>
        /// 被限制就诊人
        /// </summary>
        public String LimitItem { get; set; }

        /// <summary>
        /// 登记时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 有效性
        /// </summary>
        public Int32 FlagInvalid { get; set; }

        /// <summary>
        /// 限制方式
        /// </summary>
        public Int32 LimitWay { get; set; }

        /// <summary>
        /// 限制人工号
        /// </summary>
        public String CreateOperator { get; set; }

        /// <summary>
        /// 取消时间
        /// </summary>
        public DateTime InvalidTime { get; set; }

        /// <summary>
        /// 取消人工号
        /// </summary>
        public String InvalidOperator { get; set; }

        #endregion

        #region ToXML,InitByXML

        /// <summary>
        /// 实体对象转为XML
        /// </summary> 
        public XmlDocument ToXML()
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlDeclaration dec = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
            xmlDoc.AppendChild(dec);
            xmlDoc.AppendChild(xmlDoc.CreateNode(XmlNodeType.Element, "root", null));
            XmlNode root = xmlDoc.SelectSingleNode("/root");
            // AutoId is a decimal, and decimal.Parse reads back its ToString form. For example, 15
            // becomes "15" and returns as 15.
            XMLHelper.CreateSingleElement(root, "AutoId", this.AutoId.ToString());
            XMLHelper.CreateSingleElement(root, "LimitType", this.LimitType.ToString());
            XMLHelper.CreateSingleElement(root, "LimitItem", this.LimitItem);
            // The pattern keeps whole seconds only, so a CreateTime with 500 milliseconds reads
            // back with those milliseconds lost.
            XMLHelper.CreateSingleElement(root, "CreateTime", this.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"));
            XMLHelper.CreateSingleElement(root, "FlagInvalid", this.FlagInvalid.ToString());
            XMLHelper.CreateSingleElement(root, "LimitWay", this.LimitWay.ToString());
            XMLHelper.CreateSingleElement(root, "CreateOperator", this.CreateOperator);
            // InvalidTime is always written. If it was never set, it holds DateTime.MinValue and
            // goes out as an ordinary timestamp that InitByXML parses back.
            XMLHelper.CreateSingleElement(root, "InvalidTime", this.InvalidTime.ToString("yyyy-MM-dd HH:mm:ss"));
            XMLHelper.CreateSingleElement(root, "InvalidOperator", this.InvalidOperator);
            return xmlDoc;
        }
        /// <summary>
        /// 用XML实例化对象
        /// </summary>
        public bool InitByXML(XmlDocument xmldoc)
        {
            // A null xmldoc throws here, outside the try. A missing "/root" gives a null xnode,
            // which fails on the first lookup below.
            XmlNode xnode = xmldoc.SelectSingleNode("/root");
            try
            {
                this.AutoId = decimal.Parse(xnode.SelectSingleNode("AutoId").InnerText);
                this.LimitType = int.Parse(xnode.SelectSingleNode("LimitType").InnerText);
                this.LimitItem = xnode.SelectSingleNode("LimitItem").InnerText;
                // ParseExact requires the exact pattern, so text with slashes or without seconds
                // fails and is wrapped below. The null provider means the current culture is used.
                this.CreateTime = DateTime.ParseExact(xnode.SelectSingleNode("CreateTime").InnerText, "yyyy-MM-dd HH:mm:ss", null);
                this.FlagInvalid = int.Parse(xnode.SelectSingleNode("FlagInvalid").InnerText);
                this.LimitWay = int.Parse(xnode.SelectSingleNode("LimitWay").InnerText);
                this.CreateOperator = xnode.SelectSingleNode("CreateOperator").InnerText;
                this.InvalidTime = DateTime.ParseExact(xnode.SelectSingleNode("InvalidTime").InnerText, "yyyy-MM-dd HH:mm:ss", null);
                this.InvalidOperator = xnode.SelectSingleNode("InvalidOperator").InnerText;
            }
            catch
            {
                // Missing elements, bad numbers and badly formatted times all end in this one
                // general Exception, and the original exception is discarded.
                throw new Exception("使用XML初始化实体类失败");
            }
            return true;
        }
        #endregion
    }
}
