/*
 * Per-department outpatient settings implementing Model.IModel, round tripped as eleven elements
 * under a single root. The bool flags use two encodings. Four are written with bool.ToString and
 * read with Convert.ToBoolean, and two are written as "1"/"0" and read by comparing with "1". Each
 * flag has to be read with the same encoding it was written with.
 */
using System;
using ZYUtilTools;
using System.Xml;
namespace SelbeNo
{
    public class OutDeptSpecial : Model.IModel
    {   
        /// <summary>
        /// Both flags start false, which is already the default for bool.
        /// </summary>
        public OutDeptSpecial()
        {
            this.IsUncheckedOutChangePharmacy = false;
            this.IsTriageSp = false;
        }
        public string DeptId
        {
            get;
            set;
        }

        public string PharmacyDepts
        {
            get;
            set;
        }

        public bool IsFreeRegister
        {
            get;
            set;
        }

        public bool IsOutCall
        {
            get;
            set;
        }

        public bool IsTriage
        {
            get;
            set;
        }

        public bool IsRegisterCharge
        {
            get;
            set;
        }

        /// <summary>
        /// An int, not a bool, so any number round trips unchanged; the same holds for
        /// IsCureAddDiagnose.
        /// </summary>
        public int IsDrugAddDiagnose
        {
            get;
            set;
        }

        public int IsCureAddDiagnose
        {
            get;
            set;
        }

        public bool IsUncheckedOutChangePharmacy
        {
            get;
            set;
        }

        public bool IsTriageSp
        {
            get;
            set;
        }

        public string LimitRegisterClass
        {
            get;
            set;
        }

        public System.Xml.XmlDocument ToXML()
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration xdecl = doc.CreateXmlDeclaration("1.0", "utf-8", null);
            doc.AppendChild(xdecl);
            doc.AppendChild(doc.CreateNode(XmlNodeType.Element, "root", null));
            XmlNode xmlroot = doc.SelectSingleNode("/root");
            XMLHelper.CreateSingleElement(xmlroot, "DeptId", this.DeptId);
            XMLHelper.CreateSingleElement(xmlroot, "PharmacyDepts", this.PharmacyDepts);
            // bool.ToString writes "True" or "False", which the Convert.ToBoolean reads in
            // InitByXML expect; the next three flags use the same pair.
            XMLHelper.CreateSingleElement(xmlroot, "IsFreeRegister", this.IsFreeRegister.ToString());
            XMLHelper.CreateSingleElement(xmlroot, "IsOutCall", this.IsOutCall.ToString());
            XMLHelper.CreateSingleElement(xmlroot, "IsTriage", this.IsTriage.ToString());
            XMLHelper.CreateSingleElement(xmlroot, "IsRegisterCharge", this.IsRegisterCharge.ToString());
            XMLHelper.CreateSingleElement(xmlroot, "IsDrugAddDiagnose", this.IsDrugAddDiagnose.ToString());
            XMLHelper.CreateSingleElement(xmlroot, "IsCureAddDiagnose", this.IsCureAddDiagnose.ToString());
            // Written as "1"/"0", the encoding that the comparisons against "1" in InitByXML read.
            XMLHelper.CreateSingleElement(xmlroot, "IsUncheckedOutChangePharmacy", this.IsUncheckedOutChangePharmacy?"1":"0");
            XMLHelper.CreateSingleElement(xmlroot, "IsTriageSp", this.IsTriageSp ? "1" : "0");
            XMLHelper.CreateSingleElement(xmlroot, "LimitRegisterClass", this.LimitRegisterClass);
            return doc;
        }
        public bool InitByXML(System.Xml.XmlDocument xmldoc)
        {
            XmlNode xmlroot = xmldoc.SelectSingleNode("/root");
            try
            {
                this.DeptId = xmlroot.SelectSingleNode("DeptId").InnerText;
                this.PharmacyDepts = xmlroot.SelectSingleNode("PharmacyDepts").InnerText;
                // Convert.ToBoolean accepts "True"/"False" in any case but throws on "1" or "0". A
                // document that writes this flag as "1" therefore fails the whole load.
                this.IsFreeRegister = Convert.ToBoolean(xmlroot.SelectSingleNode("IsFreeRegister").InnerText);
                this.IsOutCall = Convert.ToBoolean(xmlroot.SelectSingleNode("IsOutCall").InnerText);
                this.IsTriage = Convert.ToBoolean(xmlroot.SelectSingleNode("IsTriage").InnerText);
                this.IsRegisterCharge = Convert.ToBoolean(xmlroot.SelectSingleNode("IsRegisterCharge").InnerText);
                this.IsDrugAddDiagnose = Convert.ToInt32(xmlroot.SelectSingleNode("IsDrugAddDiagnose").InnerText);
                this.IsCureAddDiagnose = Convert.ToInt32(xmlroot.SelectSingleNode("IsCureAddDiagnose").InnerText);
                // Any text other than "1" gives false, so a value written as "True" reads back as
                // false without an error.
                this.IsUncheckedOutChangePharmacy =  xmlroot.SelectSingleNode("IsUncheckedOutChangePharmacy").InnerText=="1" ? true : false;
                this.IsTriageSp = xmlroot.SelectSingleNode("IsTriageSp").InnerText == "1" ? true : false;
                this.LimitRegisterClass = xmlroot.SelectSingleNode("LimitRegisterClass").InnerText;
            }
            catch
            {
                // Replaces whatever failed with one fixed-message exception. Fields set before the
                // failure keep their new values.
                throw new Exception("使用XML初始化实体类失败");
            }
            return true;
        }     
    }
    
}
