/*
 * Outpatient schedule row. Its eleven properties round trip through an XML document with a single
 * root element. ToXML writes the decimal id and the ints with ToString and the two dates as
 * "yyyy-MM-dd HH:mm:ss". InitByXML parses them back with Decimal.Parse, int.Parse and ParseExact,
 * each under the current culture, as the matching ToString calls are, so a document written and
 * read in the same culture restores every value. Any missing element or parse error becomes one
 * general exception.
 */
using System;
using ZYUtilTools;
using System.Xml;
using Model;
namespace SelbeNo.OUT
{
    public class OutWatchSchedule
    {   
        public OutWatchSchedule()
        {
           
        }
        /// <summary>
        /// Stored as decimal, and written and read as plain decimal text.
        /// </summary>
        public decimal WatchScheduleId
        {
            get;
            set;
        }

        public string UserSysId
        {
            get;
            set;
        }

        public string DeptId
        {
            get;
            set;
        }

        public int RegisterTypeId
        {
            get;
            set;
        }

        /// <summary>
        /// This string property named DayOfWeek hides the System.DayOfWeek enum inside this class,
        /// so code here that needs the enum has to qualify it. Its text is stored as given and is
        /// never checked.
        /// </summary>
        public string DayOfWeek
        {
            get;
            set;
        }

        public string TimeDesc
        {
            get;
            set;
        }

        public System.DateTime WorkDate
        {
            get;
            set;
        }

        /// <summary>
        /// The two limits are independent ints; nothing here checks one against the other or
        /// against zero.
        /// </summary>
        public int RegistrationLimits
        {
            get;
            set;
        }

        public int AppointmentLimits
        {
            get;
            set;
        }

        public System.DateTime CreateTime
        {
            get;
            set;
        }

        public string HospitalId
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
            XMLHelper.CreateSingleElement(xmlroot, "WatchScheduleId", this.WatchScheduleId.ToString());
            XMLHelper.CreateSingleElement(xmlroot, "UserSysId", this.UserSysId);
            XMLHelper.CreateSingleElement(xmlroot, "DeptId", this.DeptId);
            XMLHelper.CreateSingleElement(xmlroot, "RegisterTypeId", this.RegisterTypeId.ToString());
            XMLHelper.CreateSingleElement(xmlroot, "DayOfWeek", this.DayOfWeek);
            XMLHelper.CreateSingleElement(xmlroot, "TimeDesc", this.TimeDesc);
            // Seconds are the finest unit written, so milliseconds in WorkDate do not survive the
            // round trip; CreateTime below has the same limit.
            XMLHelper.CreateSingleElement(xmlroot, "WorkDate", this.WorkDate.ToString("yyyy-MM-dd HH:mm:ss"));
            XMLHelper.CreateSingleElement(xmlroot, "RegistrationLimits", this.RegistrationLimits.ToString());
            XMLHelper.CreateSingleElement(xmlroot, "AppointmentLimits", this.AppointmentLimits.ToString());
            XMLHelper.CreateSingleElement(xmlroot, "CreateTime", this.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"));
            XMLHelper.CreateSingleElement(xmlroot, "HospitalId", this.HospitalId);
            return doc;
        }
        /// <summary>
        /// Every element must be present. A missing one gives a null node, and the exception it
        /// raises is swallowed into the fixed message by the catch.
        /// </summary>
        public bool InitByXML(System.Xml.XmlDocument xmldoc)
        {
            XmlNode xmlroot = xmldoc.SelectSingleNode("/root");
            try
            {
                // Decimal.Parse rejects an empty element, so an id is required.
                this.WatchScheduleId = Decimal.Parse(xmlroot.SelectSingleNode("WatchScheduleId").InnerText);
                this.UserSysId = xmlroot.SelectSingleNode("UserSysId").InnerText;
                this.DeptId = xmlroot.SelectSingleNode("DeptId").InnerText;
                this.RegisterTypeId = int.Parse(xmlroot.SelectSingleNode("RegisterTypeId").InnerText);
                this.DayOfWeek = xmlroot.SelectSingleNode("DayOfWeek").InnerText;
                this.TimeDesc = xmlroot.SelectSingleNode("TimeDesc").InnerText;
                this.WorkDate = DateTime.ParseExact(xmlroot.SelectSingleNode("WorkDate").InnerText,"yyyy-MM-dd HH:mm:ss",null);
                this.RegistrationLimits = int.Parse(xmlroot.SelectSingleNode("RegistrationLimits").InnerText);
                this.AppointmentLimits = int.Parse(xmlroot.SelectSingleNode("AppointmentLimits").InnerText);
                this.CreateTime = DateTime.ParseExact(xmlroot.SelectSingleNode("CreateTime").InnerText, "yyyy-MM-dd HH:mm:ss", null);
                this.HospitalId = xmlroot.SelectSingleNode("HospitalId").InnerText;
            }
            catch
            {
                // The original exception and its type are discarded. Properties assigned before
                // the failure keep their new values.
                throw new Exception("使用XML初始化实体类失败");
            }
            return true;
        }     
    }
    
}
