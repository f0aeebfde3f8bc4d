/*
 * Province dictionary entry that exposes its code, name, input code and full spelling through
 * IDICTFull. It also converts itself to and from an XML document with a single "root" element,
 * written and read by ToXML and InitByXML under matching element names.
 */
using System;
using ZYUtilTools;
using System.Xml;

namespace Model.DICT
{
    /// <summary>
    /// 省份字典
    /// </summary>
    public class Provinces : Model.Interface.IDICTFull
    {
        #region IDICTFull 成员
        public string GetId()
        {
            // ProvinceId is already a string, so ToString returns it unchanged. A null ProvinceId
            // throws here, whereas GetName simply returns a null name.
            return ProvinceId.ToString();
        }

        public string GetName()
        {
            return ProvinceName;
        }

        public string GetInputCode()
        {
            return InputCode;
        }

        /// <summary>
        /// IDICTFull's full-spelling getter is backed by FullCode.
        /// </summary>
        public string GetInputFullCode()
        {
            return FullCode;
        }

        #endregion

        #region 字段


        /// <summary>
        /// 省市Id
        /// </summary>
        public string ProvinceId { get; set; }
        /// <summary>
        /// 省市名称
        /// </summary>
        public string ProvinceName { get; set; }
        /// <summary>
        /// 输入码
        /// </summary>
        public string InputCode { get; set; }
        /// <summary>
        /// 全拼
        /// </summary>
        public string FullCode { get; set; }
        /// <summary>
        /// 排序序号
        /// </summary>
        public int OrderNo { get; set; }
        /// <summary>
        /// 失效
        /// </summary>
        public bool IsInvalid { get; set; }

        #endregion

        #region XML转换

        /// <summary>
        /// 实体对象转为XML
        /// </summary> 
        public XmlDocument ToXML()
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlDeclaration dec = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
            xmlDoc.AppendChild(dec);
            xmlDoc.AppendChild(xmlDoc.CreateNode(XmlNodeType.Element, "root", null));
            // The root element has no namespace, so the unprefixed XPath "/root" finds it.
            XmlNode root = xmlDoc.SelectSingleNode("/root");
            XMLHelper.CreateSingleElement(root, "ProvinceId", this.ProvinceId);
            XMLHelper.CreateSingleElement(root, "ProvinceName", this.ProvinceName);
            XMLHelper.CreateSingleElement(root, "InputCode", this.InputCode);
            XMLHelper.CreateSingleElement(root, "FullCode", this.FullCode);
            XMLHelper.CreateSingleElement(root, "OrderNo", this.OrderNo.ToString());
            // IsInvalid is written as "1" or "0", and InitByXML treats only the exact text "1" as
            // true.
            XMLHelper.CreateSingleElement(root, "IsInvalid", IsInvalid ? "1" : "0");
            return xmlDoc;
        }
        /// <summary>
        /// 用XML实例化对象
        /// </summary>
        public bool InitByXML(XmlDocument xmldoc)
        {
            // A null xmldoc throws here, outside the try. A missing "/root" or a missing element
            // fails inside it.
            XmlNode xnode = xmldoc.SelectSingleNode("/root");
            try
            {
                this.ProvinceId = xnode.SelectSingleNode("ProvinceId").InnerText;
                this.ProvinceName = xnode.SelectSingleNode("ProvinceName").InnerText;
                this.InputCode = xnode.SelectSingleNode("InputCode").InnerText;
                this.FullCode = xnode.SelectSingleNode("FullCode").InnerText;
                // A non-numeric OrderNo fails at this line, after the four string properties above
                // have already been overwritten.
                this.OrderNo = int.Parse(xnode.SelectSingleNode("OrderNo").InnerText);
                IsInvalid = (xnode.SelectSingleNode("IsInvalid").InnerText == "1");
            }
            catch
            {
                // Every failure in the try becomes this general Exception, and the original
                // exception is discarded.
                throw new Exception("使用XML初始化实体类失败");
            }
            // The method returns true or throws; it never returns false.
            return true;
        }
        #endregion

    }
}
