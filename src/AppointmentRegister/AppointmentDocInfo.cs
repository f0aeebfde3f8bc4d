/*
 * Converts a doctor record to an XML document and back. ToXML writes eleven of the properties as
 * text children of a single "root" element, and InitByXML reads them back by the same names,
 * parsing Invalid, SexId and OrderNo with int.Parse. Element names and formats must change in both
 * methods together.
 */
using System;
using System.Xml;
using ZYUtilTools;
namespace Model.AppointmentRegister
{
    /// <summary>
    /// 医生档案表
    /// </summary>
    public class AppointmentDocInfo
    {
        #region 实体


        /// <summary>
        /// 医生Id
        /// </summary>
        public string DocId { get; set; }

        /// <summary>
        /// 医生名称
        /// </summary>
        public string DocName { get; set; }

        /// <summary>
        /// 科室Id
        /// </summary>
        public string DeptId { get; set; }

        /// <summary>
        /// 输入码
        /// </summary>
        public string InputCode { get; set; }

        /// <summary>
        ///全拼 
        /// </summary>
        public string FullCode { get; set; }

        /// <summary>
        /// 失效否
        /// </summary>
        public int Invalid { get; set; }

        /// <summary>
        /// 医生描述
        /// </summary>
        public string DocDescription { get; set; }

        /// <summary>
        /// 医生简介
        /// </summary>
        public string DocSummary { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string PhoneNum { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public int SexId { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public int OrderNo { get; set; }

        /// <summary>
        /// 分诊类型id
        /// </summary>
        public string DocClassId { get; set; }
        #endregion

        #region 转为XML,通过XML转为实体

        /// <summary>
        /// 实体对象转为XML
        /// </summary> 
        public XmlDocument ToXML()
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlDeclaration dec = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
            xmlDoc.AppendChild(dec);
            // The declaration goes in first, then a root element with no namespace, so the
            // unprefixed XPath "/root" on the next line selects it.
            xmlDoc.AppendChild(xmlDoc.CreateNode(XmlNodeType.Element, "root", null));
            XmlNode root = xmlDoc.SelectSingleNode("/root");

            XMLHelper.CreateSingleElement(root, "DocId", DocId);
            XMLHelper.CreateSingleElement(root, "DocName", DocName);
            XMLHelper.CreateSingleElement(root, "DeptId", DeptId);
            XMLHelper.CreateSingleElement(root, "InputCode", InputCode);
            XMLHelper.CreateSingleElement(root, "FullCode", FullCode);
            // Integers are written with ToString and read back with int.Parse. For example, SexId
            // 2 becomes "2" and returns as 2.
            XMLHelper.CreateSingleElement(root, "Invalid", Invalid.ToString());
            XMLHelper.CreateSingleElement(root, "DocDescription", DocDescription);
            XMLHelper.CreateSingleElement(root, "DocSummary", DocSummary);
            XMLHelper.CreateSingleElement(root, "PhoneNum", PhoneNum);
            XMLHelper.CreateSingleElement(root, "SexId", SexId.ToString());
            XMLHelper.CreateSingleElement(root, "OrderNo", OrderNo.ToString());
            return xmlDoc;
        }
        /// <summary>
        /// 用XML实例化对象
        /// </summary>
        public bool InitByXML(XmlDocument xmldoc)
        {
            // A null xmldoc throws here, outside the try. A document without "/root" leaves xnode
            // null, and the first lookup below then fails inside the try.
            XmlNode xnode = xmldoc.SelectSingleNode("/root");
            try
            {
                this.DocId = xnode.SelectSingleNode("DocId").InnerText;
                this.DocName = xnode.SelectSingleNode("DocName").InnerText;
                this.DeptId = xnode.SelectSingleNode("DeptId").InnerText;
                this.InputCode = xnode.SelectSingleNode("InputCode").InnerText;
                this.FullCode = xnode.SelectSingleNode("FullCode").InnerText;
                this.Invalid = int.Parse(xnode.SelectSingleNode("Invalid").InnerText);
                this.DocDescription = xnode.SelectSingleNode("DocDescription").InnerText;
                this.DocSummary = xnode.SelectSingleNode("DocSummary").InnerText;
                this.PhoneNum = xnode.SelectSingleNode("PhoneNum").InnerText;
                this.SexId = int.Parse(xnode.SelectSingleNode("SexId").InnerText);
                // OrderNo is read last, so a missing or non-numeric OrderNo fails only after the
                // ten properties above have already been overwritten.
                this.OrderNo = int.Parse(xnode.SelectSingleNode("OrderNo").InnerText);
            }
            catch
            {
                // Any failure above, such as a missing element or bad number, becomes this general
                // Exception, and the original exception is discarded.
                throw new Exception("使用XML初始化实体类失败");
            }
            // The method returns true or throws; it never returns false.
            return true;
        }

        #endregion
    }
}
