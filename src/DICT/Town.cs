/*
 * Street dictionary entry that exposes its code, name, input code and full spelling through
 * IDICTFull. ToXML writes its six properties as text under one "root" element, and IntiByXML reads
 * them back by the same names, so element names must change in both methods together.
 */
using System;
using System.Xml;
using ZYUtilTools;

namespace Model.DICT
{
    /// <summary>
    /// 街道信息字典
    /// </summary>
    public class Town : Model.Interface.IDICTFull
    {
        #region 方法

        public string GetId()
        {
            // TownId is a string, so ToString returns it unchanged. A null TownId throws here,
            // while GetName returns a null name.
            return TownId.ToString();
        }

        public string GetName()
        {
            return TownName;
        }

        public string GetInputCode()
        {
            return InputCode;
        }

        public string GetInputFullCode()
        {
            // IDICTFull's full-spelling getter is backed by FullCode.
            return FullCode;
        }

        #endregion

        #region 字段


        /// <summary>
        /// 街道Id
        /// </summary>
        public string TownId { get; set; }
        /// <summary>
        /// 街道名称
        /// </summary>
        public string TownName { get; set; }
        /// <summary>
        /// 输入快取用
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
            // The root element is created with no namespace, which is what lets the unprefixed
            // XPath "/root" match it.
            XmlNode root = xmlDoc.SelectSingleNode("/root");
            XMLHelper.CreateSingleElement(root, "TownId", this.TownId);
            XMLHelper.CreateSingleElement(root, "TownName", this.TownName);
            XMLHelper.CreateSingleElement(root, "InputCode", this.InputCode);
            XMLHelper.CreateSingleElement(root, "FullCode", this.FullCode);
            XMLHelper.CreateSingleElement(root, "OrderNo", this.OrderNo.ToString());
            // IsInvalid is written as "1" or "0". On reading, any text other than "1" gives false.
            XMLHelper.CreateSingleElement(root, "IsInvalid", this.IsInvalid ? "1" : "0");
            return xmlDoc;
        }

        /// <summary>
        /// 用XML实例化对象
        /// </summary>
        public bool IntiByXML(XmlDocument xmldoc)
        {
            // A null xmldoc throws here, outside the try. A document lacking "/root" leaves xnode
            // null, and the first lookup below then fails.
            XmlNode xnode = xmldoc.SelectSingleNode("/root");
            try
            {
                this.TownId = xnode.SelectSingleNode("TownId").InnerText;
                this.TownName = xnode.SelectSingleNode("TownName").InnerText;
                this.InputCode = xnode.SelectSingleNode("InputCode").InnerText;
                this.FullCode = xnode.SelectSingleNode("FullCode").InnerText;
                // A non-numeric OrderNo fails here, after TownId, TownName, InputCode and FullCode
                // have already been overwritten.
                this.OrderNo = int.Parse(xnode.SelectSingleNode("OrderNo").InnerText);
                IsInvalid = (xnode.SelectSingleNode("IsInvalid").InnerText == "1");
            }
            catch
            {
                // Every failure above is replaced by this general Exception without the original
                // exception.
                throw new Exception("使用XML初始化实体类失败");
            }
            // The method returns true or throws; it never returns false.
            return true;
        }
        #endregion

    }
}
