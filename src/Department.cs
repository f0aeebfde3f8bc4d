/*
 * A department record that implements IModel as a round trip through a flat XML document whose
 * root holds one child element per property, seventeen in all. ToXML writes bools as "1"/"0",
 * dates as "yyyy-MM-dd HH:mm:ss" and ints as decimal text, and InitByXML reads each one back with
 * the matching rule. InitByXML expects every element to be present, and any missing element or
 * parse error comes out as one general exception with a fixed message.
 */
using System;
using ZYUtilTools;
using System.Xml;

namespace Model
{
    public class Department : IModel
    {
        public Department()
        {

        }



        public string DeptId
        {
            get;
            set;
        }

        public string DeptCode
        {
            get;
            set;
        }

        public string DeptName
        {
            get;
            set;
        }

        public string DeptAlias
        {
            get;
            set;
        }

        public string HospitalId
        {
            get;
            set;
        }

        public string ParentDeptId
        {
            get;
            set;
        }

        public string AccountDeptId
        {
            get;
            set;
        }

        public string InputCode
        {
            get;
            set;
        }

        public string InputAliasCode
        {
            get;
            set;
        }

        public string FullCode
        {
            get;
            set;
        }

        public string FullAliasCode
        {
            get;
            set;
        }

        public bool IsInvalid
        {
            get;
            set;
        }

        public System.DateTime StartTime
        {
            get;
            set;
        }

        public System.DateTime StopTime
        {
            get;
            set;
        }

        public int DeptClassId
        {
            get;
            set;
        }

        public int OrderNo
        {
            get;
            set;
        }

        public bool IsRegister
        {
            get;
            set;
        }

        /// <summary>
        /// Starts from a literal document with an empty root and appends the elements in property
        /// order. Being virtual, subclasses can override it together with InitByXML.
        /// </summary>
        public virtual System.Xml.XmlDocument ToXML()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(
                 "<?xml version=\"1.0\" encoding=\"utf-8\" ?>" +
                "<root>" +
                "</root>");
            XmlNode xmlroot = doc.SelectSingleNode("/root");
            XMLHelper.CreateSingleElement(xmlroot, "DeptId", this.DeptId);
            XMLHelper.CreateSingleElement(xmlroot, "DeptCode", this.DeptCode);
            XMLHelper.CreateSingleElement(xmlroot, "DeptName", this.DeptName);
            XMLHelper.CreateSingleElement(xmlroot, "DeptAlias", this.DeptAlias);
            XMLHelper.CreateSingleElement(xmlroot, "HospitalId", this.HospitalId);
            XMLHelper.CreateSingleElement(xmlroot, "ParentDeptId", this.ParentDeptId);
            XMLHelper.CreateSingleElement(xmlroot, "AccountDeptId", this.AccountDeptId);
            XMLHelper.CreateSingleElement(xmlroot, "InputCode", this.InputCode);
            XMLHelper.CreateSingleElement(xmlroot, "InputAliasCode", this.InputAliasCode);
            XMLHelper.CreateSingleElement(xmlroot, "FullCode", this.FullCode);
            XMLHelper.CreateSingleElement(xmlroot, "FullAliasCode", this.FullAliasCode);
            XMLHelper.CreateSingleElement(xmlroot, "IsInvalid", this.IsInvalid ? "1" : "0");
            // The format has no fractional seconds, so milliseconds are lost on a round trip;
            // StopTime below has the same limit.
            XMLHelper.CreateSingleElement(xmlroot, "StartTime", this.StartTime.ToString("yyyy-MM-dd HH:mm:ss"));
            XMLHelper.CreateSingleElement(xmlroot, "StopTime", this.StopTime.ToString("yyyy-MM-dd HH:mm:ss"));
            XMLHelper.CreateSingleElement(xmlroot, "DeptClassId", this.DeptClassId.ToString());
            XMLHelper.CreateSingleElement(xmlroot, "OrderNo", this.OrderNo.ToString());
            XMLHelper.CreateSingleElement(xmlroot, "IsRegister", this.IsRegister ? "1" : "0");
            return doc;
        }
        /// <summary>
        /// Returns true when it succeeds and never returns false; a failure can only be seen as the
        /// thrown exception.
        /// </summary>
        public virtual bool InitByXML(System.Xml.XmlDocument xmldoc)
        {
            // A document without /root gives null here, and the first SelectSingleNode call inside
            // the try then fails and is converted by the catch.
            XmlNode xmlroot = xmldoc.SelectSingleNode("/root");
            try
            {
                this.DeptId = xmlroot.SelectSingleNode("DeptId").InnerText;
                this.DeptCode = xmlroot.SelectSingleNode("DeptCode").InnerText;
                this.DeptName = xmlroot.SelectSingleNode("DeptName").InnerText;
                this.DeptAlias = xmlroot.SelectSingleNode("DeptAlias").InnerText;
                this.HospitalId = xmlroot.SelectSingleNode("HospitalId").InnerText;
                this.ParentDeptId = xmlroot.SelectSingleNode("ParentDeptId").InnerText;
                this.AccountDeptId = xmlroot.SelectSingleNode("AccountDeptId").InnerText;
                this.InputCode = xmlroot.SelectSingleNode("InputCode").InnerText;
                this.InputAliasCode = xmlroot.SelectSingleNode("InputAliasCode").InnerText;
                this.FullCode = xmlroot.SelectSingleNode("FullCode").InnerText;
                this.FullAliasCode = xmlroot.SelectSingleNode("FullAliasCode").InnerText;
                // Only the exact text "1" gives true, so "True" or "true" read as false.
                this.IsInvalid = xmlroot.SelectSingleNode("IsInvalid").InnerText == "1" ? true : false;
                // ParseExact requires the same pattern that ToXML writes; a date-only value fails.
                this.StartTime = DateTime.ParseExact(xmlroot.SelectSingleNode("StartTime").InnerText, "yyyy-MM-dd HH:mm:ss", null);
                this.StopTime = DateTime.ParseExact(xmlroot.SelectSingleNode("StopTime").InnerText, "yyyy-MM-dd HH:mm:ss", null);
                this.DeptClassId = Int32.Parse(xmlroot.SelectSingleNode("DeptClassId").InnerText);
                this.OrderNo = Int32.Parse(xmlroot.SelectSingleNode("OrderNo").InnerText);
                this.IsRegister = xmlroot.SelectSingleNode("IsRegister").InnerText == "1" ? true : false;
            }
            catch
            {
                // The original exception is discarded. Properties assigned before the failing
                // element keep their new values, so the object can be left partly updated.
                throw new Exception("使用XML初始化实体类失败");
            }
            return true;
        }
    }

}
