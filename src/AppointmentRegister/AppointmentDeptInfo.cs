/*
 * Converts a department record to an XML document and back. ToXML builds a "root" element with one
 * text child per property, and InitByXML reads the same element names under "/root" and parses
 * each value to its property type. The two methods share only the element names and text formats,
 * so renaming an element or changing a format means changing both methods.
 */
using System;
using System.Xml;
using ZYUtilTools;
namespace Model.AppointmentRegister
{
    /// <summary>
    /// Plain department record; no property is checked, and each value, including a null string, is
    /// passed to the XML writer as it is.
    /// </summary>
    public class AppointmentDeptInfo
    {
        #region 实体

        /// <summary>
        /// 科室Id
        /// </summary>
        public string DeptId { get; set; }

        /// <summary>
        /// 科室名称
        /// </summary>
        public string DeptName { get; set; }

        /// <summary>
        /// 医院Id
        /// </summary>
        public string HospitalId { get; set; }

        /// <summary>
        /// 输入码
        /// </summary>
        public string InputCode { get; set; }

        /// <summary>
        /// 全拼
        /// </summary>
        public string FullCode { get; set; }

        /// <summary>
        /// 是否失效
        /// </summary>
        public int Invalid { get; set; }

        /// <summary>
        /// 科室类型 1:临床科室,2:医技科室  3:会诊科室
        /// </summary>
        public int TypeId { get; set; }

        /// <summary>
        /// 科室描述
        /// </summary>
        public string DeptDescription { get; set; }

        /// <summary>
        /// 科室父Id
        /// </summary>
        public string ParentDeptId { get; set; }

        /// <summary>
        /// 特需表示 0:不是 ,1：特需科室
        /// </summary>
        public bool IsSpecial { get; set; }

        /// <summary>
        /// 科室类型  1 门诊科室 ; 2 收款处 ; 3 病房;
        //4 药房 ;5 药库; 6 医技科室; 7手术室;8行政科室 ;9 护理单元
        /// </summary>
        public decimal DeptClassId { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public int OrderNo { get; set; }

        /// <summary>
        /// 科室的地址
        /// </summary>
        public string DeptAddress { get; set; }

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
            // The root is created with no namespace, which is what lets the unprefixed XPath
            // "/root" on the next line find it.
            xmlDoc.AppendChild(xmlDoc.CreateNode(XmlNodeType.Element, "root", null));
            XmlNode root = xmlDoc.SelectSingleNode("/root");

            XMLHelper.CreateSingleElement(root, "DeptId", DeptId);
            XMLHelper.CreateSingleElement(root, "DeptName", DeptName);
            XMLHelper.CreateSingleElement(root, "HospitalId", HospitalId);
            XMLHelper.CreateSingleElement(root, "InputCode", InputCode);
            XMLHelper.CreateSingleElement(root, "FullCode", FullCode);
            XMLHelper.CreateSingleElement(root, "Invalid", Invalid.ToString());
            XMLHelper.CreateSingleElement(root, "TypeId", TypeId.ToString());
            XMLHelper.CreateSingleElement(root, "DeptDescription", DeptDescription);
            XMLHelper.CreateSingleElement(root, "ParentDeptId", ParentDeptId);
            // The bool is written as "1" or "0", matching the only form InitByXML reads as true.
            XMLHelper.CreateSingleElement(root, "IsSpecial", IsSpecial ? "1" : "0");
            XMLHelper.CreateSingleElement(root, "DeptClassId", DeptClassId.ToString());
            XMLHelper.CreateSingleElement(root, "OrderNo", OrderNo.ToString());
            // DeptAddress is written under the element name TriageName, and InitByXML reads it
            // back from that same name.
            XMLHelper.CreateSingleElement(root, "TriageName", DeptAddress);
            return xmlDoc;
        }
        /// <summary>
        /// 用XML实例化对象
        /// </summary>
        public bool InitByXML(XmlDocument xmldoc)
        {
            // This line is outside the try, so a null xmldoc throws its own
            // NullReferenceException. A document without "/root" gives a null xnode, which fails
            // on the first lookup inside the try.
            XmlNode xnode = xmldoc.SelectSingleNode("/root");
            try
            {
                this.DeptId =  xnode.SelectSingleNode("DeptId").InnerText;
                this.DeptName =  xnode.SelectSingleNode("DeptName").InnerText;
                this.HospitalId =  xnode.SelectSingleNode("HospitalId").InnerText;
                this.InputCode =  xnode.SelectSingleNode("InputCode").InnerText;
                this.FullCode =  xnode.SelectSingleNode("FullCode").InnerText;
                this.Invalid = int.Parse( xnode.SelectSingleNode("Invalid").InnerText);
                this.TypeId = int.Parse( xnode.SelectSingleNode("TypeId").InnerText);
                this.DeptDescription =  xnode.SelectSingleNode("DeptDescription").InnerText;
                this.ParentDeptId =  xnode.SelectSingleNode("ParentDeptId").InnerText;
                // Only the exact text "1" gives true; "true", "0" or empty text all give false.
                this.IsSpecial =  (xnode.SelectSingleNode("IsSpecial").InnerText == "1");
                this.DeptClassId =  decimal.Parse( xnode.SelectSingleNode("DeptClassId").InnerText);
                this.OrderNo = int.Parse( xnode.SelectSingleNode("OrderNo").InnerText);
              this.DeptAddress= (xnode.SelectSingleNode("TriageName").InnerText);
            }
            catch
            {
                // This is reached when an element is missing (InitByXML then reads InnerText on
                // null) or a number does not parse, e.g. "abc" for OrderNo. The original exception
                // is discarded, and properties assigned before the failing line keep their new
                // values.
                throw new Exception("使用XML初始化实体类失败");
            }
            // This line is reached only after every element was read, so the method either returns
            // true or throws; it never returns false.
            return true;
        }

        #endregion
    }
}
