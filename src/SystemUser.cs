/*
 * Extends User with per-system settings: department, hospital, role, a validity window, several
 * ordering permissions and grade limits. Its ToXML and InitByXML hide User's rather than override
 * them, so they run only through a SystemUser-typed reference. Through a User or IModel reference
 * the base versions run instead, and those use different element names. The two methods here share
 * one element list, so a field added to one must be added to the other.
 */
using System;
using System.Xml;

using ZYUtilTools;

namespace Model
{
    /// <summary>
    /// 字典用户表 实体类:继承User类:实现IModel接口
    /// </summary>
    public class SystemUser : User
    {
        public SystemUser()
        { }


        /// <summary> 
        /// 用户系统关联ID 
        /// </summary> 
        public string UserSysId
        {
            set;
            get;
        }

        /// <summary> 
        /// 所属科室 
        /// </summary> 
        public string DeptId
        {
            set;
            get;
        }

        /// <summary> 
        /// 停用标记 
        /// </summary> 
        public bool IsInvalid
        {
            // Hides User.IsInvalid with a separate backing value, so a User-typed reference sees a
            // different flag from this one.
            set;
            get;
        }

        /// <summary> 
        /// 系统停用标记 
        /// </summary> 
        public bool IsSysInvalid
        {
            set;
            get;
        }

        /// <summary> 
        /// 是否开医嘱权限 
        /// </summary> 
        public bool IsPrescribe
        {
            set;
            get;
        }

        /// <summary> 
        /// 是否开麻醉医嘱权限
        /// </summary> 
        public bool IsAnesthesia
        {
            set;
            get;
        }

        /// <summary> 
        /// 是否开血液医嘱权限 
        /// </summary> 
        public bool IsBlood
        {
            set;
            get;
        }

        /// <summary> 
        /// 是否开贵重药医嘱权限 
        /// </summary> 
        public bool IsExpensiveMed
        {
            set;
            get;
        }

        /// <summary> 
        /// 是否开毒麻精神药品医嘱权限 
        /// </summary> 
        public bool IsPoisonMed
        {
            set;
            get;
        }

        /// <summary> 
        /// 是否开手术权限 
        /// </summary> 
        public bool IsOperation
        {
            set;
            get;
        }

        /// <summary> 
        /// 开始日期 
        /// </summary> 
        public DateTime StartTime
        {
            set;
            get;
        }

        /// <summary> 
        /// 终止日期 
        /// </summary> 
        public DateTime StopTime
        {
            set;
            get;
        }

        /// <summary> 
        /// 角色 
        /// </summary> 
        public int RoleId
        {
            set;
            get;
        }

        /// <summary>
        /// 选药类型
        /// </summary>
        public string SelectDrugType
        {
            get;
            set;
        }

        /// <summary>
        /// 使用抗生素级别
        /// </summary>
        public int AntibioticsGrade
        {
            get;
            set;
        }

        /// <summary>
        /// 手术级别
        /// </summary>
        public int OperGrade
        {
            get;
            set;
        }

        /// <summary>
        /// 是否挂牌医生
        /// </summary>
        public bool IsRegister
        {
            get;
            set;
        }

        /// <summary>
        /// 医院Id 
        /// </summary>
        public string HospitalId
        {
            get;
            set;
        }
        
        #region IModel 成员
        /// <summary>
        /// 将实体类转化为XML格式
        /// </summary>
        /// <returns></returns>
        public new XmlDocument ToXML()
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration xmldecl;

            xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", null);
            doc.AppendChild(xmldecl);

            doc.AppendChild(doc.CreateNode(XmlNodeType.Element, "root", null));

            #region 创建节点

            XmlNode root = doc.SelectSingleNode("/root");

            XMLHelper.CreateSingleElement(root, "UserSysId", this.UserSysId);
            // From the inherited members only UserId, named "UserId" here rather than User's
            // "userid", and PostTitleId are written. Name, code, password and the other User
            // fields are not part of this XML.
            XMLHelper.CreateSingleElement(root, "UserId", this.UserId);
            XMLHelper.CreateSingleElement(root, "DeptId", this.DeptId);
            // Uses SystemUser's own IsInvalid, not the User flag it hides.
            XMLHelper.CreateSingleElement(root, "IsInvalid", this.IsInvalid ? "1" : "0");
            XMLHelper.CreateSingleElement(root, "IsPrescribe", this.IsPrescribe ? "1" : "0");
            XMLHelper.CreateSingleElement(root, "IsAnesthesia", this.IsAnesthesia ? "1" : "0");
            XMLHelper.CreateSingleElement(root, "IsBlood", this.IsBlood ? "1" : "0");
            XMLHelper.CreateSingleElement(root, "IsExpensiveMed", this.IsExpensiveMed ? "1" : "0");
            XMLHelper.CreateSingleElement(root, "IsPoisonMed", this.IsPoisonMed ? "1" : "0");
            XMLHelper.CreateSingleElement(root, "IsOperation", this.IsOperation ? "1" : "0");
            // Written with seconds precision. InitByXML reads them with the same pattern string,
            // so the two must stay identical.
            XMLHelper.CreateSingleElement(root, "StartTime", this.StartTime.ToString("yyyy-MM-dd HH:mm:ss"));
            XMLHelper.CreateSingleElement(root, "StopTime", this.StopTime.ToString("yyyy-MM-dd HH:mm:ss"));
            XMLHelper.CreateSingleElement(root, "RoleId", this.RoleId.ToString());
            XMLHelper.CreateSingleElement(root, "IsRegister", IsRegister ? "1" : "0");
            XMLHelper.CreateSingleElement(root, "HospitalId", HospitalId);
            XMLHelper.CreateSingleElement(root, "IsSysInvalid", IsSysInvalid ? "1" : "0");
            XMLHelper.CreateSingleElement(root, "PostTitleId", PostTitleId.ToString());
            XMLHelper.CreateSingleElement(root, "SelectDrugType", SelectDrugType);
            XMLHelper.CreateSingleElement(root, "AntibioticsGrade", AntibioticsGrade.ToString());
            XMLHelper.CreateSingleElement(root, "OperGrade", OperGrade.ToString());

            #endregion

            return doc;
        }

        /// <summary>
        /// 使用xmlDoc来初始化实体属性
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public bool InitByXML(XmlDocument xmldoc)
        {
            // A document produced by User.ToXML fails here at the first lookup, because it has no
            // "UserSysId" element.
            XmlNode root = xmldoc.SelectSingleNode("/root");
            try
            {
                UserSysId = root.SelectSingleNode("UserSysId").InnerText;
                // Sets the inherited UserId; Password and the other base fields keep whatever
                // values they had.
                UserId = root.SelectSingleNode("UserId").InnerText;
                DeptId = root.SelectSingleNode("DeptId").InnerText;
                // Only "1" counts as true; "0", empty or any other text gives false.
                IsInvalid = root.SelectSingleNode("IsInvalid").InnerText == "1";
                IsPrescribe = root.SelectSingleNode("IsPrescribe").InnerText == "1";
                IsAnesthesia = root.SelectSingleNode("IsAnesthesia").InnerText == "1";
                IsBlood = root.SelectSingleNode("IsBlood").InnerText == "1";
                IsExpensiveMed = root.SelectSingleNode("IsExpensiveMed").InnerText == "1";
                IsPoisonMed = root.SelectSingleNode("IsPoisonMed").InnerText == "1";
                IsOperation = root.SelectSingleNode("IsOperation").InnerText == "1";
                StartTime = DateTime.ParseExact(root.SelectSingleNode("StartTime").InnerText, "yyyy-MM-dd HH:mm:ss", null);
                StopTime = DateTime.ParseExact(root.SelectSingleNode("StopTime").InnerText, "yyyy-MM-dd HH:mm:ss", null);
                // int.Parse throws on empty text, so RoleId, PostTitleId and both grades must each
                // hold a number.
                RoleId = int.Parse(root.SelectSingleNode("RoleId").InnerText);
                IsRegister = root.SelectSingleNode("IsRegister").InnerText == "1";
                HospitalId = root.SelectSingleNode("HospitalId").InnerText;
                IsSysInvalid = root.SelectSingleNode("IsSysInvalid").InnerText == "1";
                PostTitleId = int.Parse(root.SelectSingleNode("PostTitleId").InnerText);
                SelectDrugType = root.SelectSingleNode("SelectDrugType").InnerText;
                AntibioticsGrade = int.Parse(root.SelectSingleNode("AntibioticsGrade").InnerText);
                OperGrade = int.Parse(root.SelectSingleNode("OperGrade").InnerText);
            }
            catch
            {
                // Every failure is wrapped in one message with the cause dropped, and fields read
                // before the failure keep their new values.
                throw new Exception("使用XML初始化实体类失败");
            }
            // Reached only after all twenty elements have been read.
            return true;
        }


        #endregion
    }
}
