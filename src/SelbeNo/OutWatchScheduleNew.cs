/*
 * Extended outpatient schedule row that adds doctor, department, hospital, cycle and time-range
 * details to the basic schedule fields. Only thirteen of its properties pass through ToXML and
 * InitByXML, as elements under a single root. UserName, Sex, SexName, DeptName, CycleName,
 * HospitalName, TimeStart, TimeEnd, Specialty, Introdouction, PostTitle, DocCode and DocDuty are
 * neither written nor read. After InitByXML those fields keep whatever they held before. Dates are
 * written as "yyyy-MM-dd HH:mm:ss" and read back with ParseExact using the same pattern.
 */
using System;
using ZYUtilTools;
using System.Xml;
using Model;
namespace SelbeNo
{
    /// <summary>
    /// A plain class with no base type or interface; its XML methods are called directly on it.
    /// </summary>
    public class OutWatchScheduleNew
    {   
        public OutWatchScheduleNew()
        {
           
        }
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

        public string UserName
        {
            get;
            set;
        }

        public string Sex
        {
            get;
            set;
        }

        public string SexName
        {
            get;
            set;
        }

        public string DeptId
        {
            get;
            set;
        }

        public string DeptName
        {
            get;
            set;
        }

        public int RegisterClassId
        {
            get;
            set;
        }


        /// <summary>
        /// The string property named DayOfWeek hides the System.DayOfWeek enum within this class.
        /// </summary>
        public string DayOfWeek
        {
            get;
            set;
        }

        /// <summary>
        /// Decimal, like WatchScheduleId; it is written with ToString and read with Decimal.Parse,
        /// so an empty element fails the load.
        /// </summary>
        public decimal CycleId
        {
            get;
            set;
        }

        public string CycleName
        {
            get;
            set;
        }

        public System.DateTime WorkDate
        {
            get;
            set;
        }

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

        /// <summary>
        /// Stored and serialized on its own; nothing here computes it from RegistrationLimits and
        /// AppointmentLimits.
        /// </summary>
        public int TotalLimits
        {
            get;
            set;
        }

        /// <summary>
        /// An int that shares its name with no type here, serialized as decimal text.
        /// </summary>
        public int WatchSchedule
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

        public string HospitalName
        {
            get;
            set;
        }

        /// <summary>
        /// TimeStart and TimeEnd are left out of the XML, so they do not survive a round trip.
        /// </summary>
        public DateTime TimeStart
        {
            get;
            set;
        }

        public DateTime TimeEnd
        {
            get;
            set;
        }

        public string Specialty
        {
            get;
            set;
        }

        public string Introdouction
        {
            get;
            set;
        }

        public string PostTitle
        {
            get;
            set;
        }

        public string DocCode
        {
            get;
            set;
        }

        public string DocDuty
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
            XMLHelper.CreateSingleElement(xmlroot, "RegisterClassId", this.RegisterClassId.ToString());
            XMLHelper.CreateSingleElement(xmlroot, "DayOfWeek", this.DayOfWeek);
            XMLHelper.CreateSingleElement(xmlroot, "CycleId", this.CycleId.ToString());
            // Written to the second; milliseconds are dropped, and CreateTime below is written the
            // same way.
            XMLHelper.CreateSingleElement(xmlroot, "WorkDate", this.WorkDate.ToString("yyyy-MM-dd HH:mm:ss"));
            XMLHelper.CreateSingleElement(xmlroot, "RegistrationLimits", this.RegistrationLimits.ToString());
            XMLHelper.CreateSingleElement(xmlroot, "AppointmentLimits", this.AppointmentLimits.ToString());
            XMLHelper.CreateSingleElement(xmlroot, "TotalLimits", this.TotalLimits.ToString());
            XMLHelper.CreateSingleElement(xmlroot, "WatchSchedule", this.WatchSchedule.ToString());
            XMLHelper.CreateSingleElement(xmlroot, "CreateTime", this.CreateTime.ToString( "yyyy-MM-dd HH:mm:ss"));
            XMLHelper.CreateSingleElement(xmlroot, "HospitalId", this.HospitalId);
            return doc;
        }
        /// <summary>
        /// Reads exactly the thirteen elements ToXML writes. Each must be present and parse, or the
        /// catch throws the fixed-message exception.
        /// </summary>
        public bool InitByXML(System.Xml.XmlDocument xmldoc)
        {
            XmlNode xmlroot = xmldoc.SelectSingleNode("/root");
            try
            {
                this.WatchScheduleId = Decimal.Parse(xmlroot.SelectSingleNode("WatchScheduleId").InnerText);
                this.UserSysId = xmlroot.SelectSingleNode("UserSysId").InnerText;
                this.DeptId = xmlroot.SelectSingleNode("DeptId").InnerText;
                this.RegisterClassId = int.Parse(xmlroot.SelectSingleNode("RegisterClassId").InnerText);
                this.DayOfWeek = xmlroot.SelectSingleNode("DayOfWeek").InnerText;
                this.CycleId = Decimal.Parse(xmlroot.SelectSingleNode("CycleId").InnerText);
                this.WorkDate = DateTime.ParseExact(xmlroot.SelectSingleNode("WorkDate").InnerText,"yyyy-MM-dd HH:mm:ss",null);
                this.RegistrationLimits = int.Parse(xmlroot.SelectSingleNode("RegistrationLimits").InnerText);
                this.AppointmentLimits = int.Parse(xmlroot.SelectSingleNode("AppointmentLimits").InnerText);
                this.TotalLimits = int.Parse(xmlroot.SelectSingleNode("TotalLimits").InnerText);
                this.WatchSchedule = int.Parse(xmlroot.SelectSingleNode("WatchSchedule").InnerText);
                this.CreateTime = DateTime.ParseExact(xmlroot.SelectSingleNode("CreateTime").InnerText, "yyyy-MM-dd HH:mm:ss", null);
                this.HospitalId = xmlroot.SelectSingleNode("HospitalId").InnerText;
            }
            catch
            {
                // The original error is discarded. Properties assigned before the failure keep
                // their new values, and the display-only properties are never touched.
                throw new Exception("使用XML初始化实体类失败");
            }
            return true;
        }     
    }
    
}
