/*
 * Outpatient hospital entity that round-trips through XML. ToXML writes each field as a child of
 * /root, and InitByXML reads the same element names back, so the two lists must change together.
 * Booleans travel as "1"/"0", and both dates use the pattern yyyy-MM-dd HH:mm:ss, which InitByXML
 * parses exactly. HospitalCodeWangyi takes part in neither method.
 */
using System;
using System.Xml;
using ZYUtilTools;

namespace Model
{
    /// <summary>
    /// 门诊医院表实体类
    /// </summary>
    public class Hospitals
    {

        /// <summary>
        /// 门诊认定身份：门诊规定编码位数 
        /// </summary>
        public string HospitalId
        {
            set;
            get;
        }

        /// <summary> 
        /// 门诊医院编码
        /// </summary> 
        public string HospitalCode
        {
            set;
            get;
        }

        /// <summary>
        /// 医院名称
        /// </summary>
        public string HospitalName
        {
            set;
            get;
        }


        /// <summary> 
        /// 门诊医院别名
        /// </summary>
        public string HospitalAlias
        {
            set;
            get;
        }

        /// <summary>
        /// 输入码
        /// </summary>
        public string InputCode
        {
            set;
            get;
        }

        /// <summary>
        /// 门诊医院别名输入码
        /// </summary>
        public string InputAliasCode
        {
            set;
            get;
        }

        /// <summary>
        /// 门诊医院机构编码
        /// </summary>
        public string FullCode
        {
            set;
            get;
        }


        /// <summary>
        /// 门诊医院机构别名编码
        /// </summary>
        public string FullAliasCode
        {
            set;
            get;
        }

        /// <summary>
        /// 门诊医院机构标志
        /// </summary>
        public bool IsInvalid
        {
            set;
            get;
        }

        /// <summary>
        /// 门诊认定身份：开始日期
        /// </summary>
        public DateTime StartTime
        {
            set;
            get;
        }

        /// <summary>
        /// 门诊认定身份：终止日期
        /// </summary>
        public DateTime StopTime
        {
            set;
            get;
        }

        /// <summary>
        /// 前置门诊医院ID
        /// </summary>
        public string BefHospitalId
        {
            set;
            get;
        }


        /// <summary>
        /// 医院机构挂网代码
        /// </summary>
        public string HospitalCodeWangyi
        {
            get;
            set;
        }




		#region IModel 成员
		/// <summary>
		/// 将实体类转化为XML格式
		/// </summary>
		/// <returns></returns>
		public XmlDocument ToXML()
		{
			// The declaration and the empty root are appended first, and the SelectSingleNode
			// below relies on root already being the document element.
			XmlDocument doc = new XmlDocument();
			XmlDeclaration xmldecl;
			xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", null);
			doc.AppendChild(xmldecl);
			doc.AppendChild(doc.CreateNode(XmlNodeType.Element, "root", null)); 

			#region 创建节点

			XmlNode root = doc.SelectSingleNode("/root");

            XMLHelper.CreateSingleElement(root, "HospitalId", HospitalId);
            XMLHelper.CreateSingleElement(root, "HospitalCode", HospitalCode);
            XMLHelper.CreateSingleElement(root, "HospitalName", HospitalName);
            XMLHelper.CreateSingleElement(root, "HospitalAlias", HospitalAlias);
            XMLHelper.CreateSingleElement(root, "InputCode", InputCode);
            XMLHelper.CreateSingleElement(root, "InputAliasCode", InputAliasCode);
            XMLHelper.CreateSingleElement(root, "FullCode", FullCode);
            XMLHelper.CreateSingleElement(root, "FullAliasCode", FullAliasCode);
            // True is written as "1" and false as "0"; InitByXML treats only "1" as true.
            XMLHelper.CreateSingleElement(root, "IsInvalid", IsInvalid ? "1" : "0");
            // Seconds precision only, so a value with milliseconds does not read back equal.
            // DateTime.MinValue is written as 0001-01-01 00:00:00 and parses back.
            XMLHelper.CreateSingleElement(root, "StartTime", StartTime.ToString("yyyy-MM-dd HH:mm:ss"));
            XMLHelper.CreateSingleElement(root, "StopTime", StopTime.ToString("yyyy-MM-dd HH:mm:ss"));
            XMLHelper.CreateSingleElement(root, "BefHospitalId", BefHospitalId);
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
            // This call sits outside the try, so a null xmldoc throws its own exception. A missing
            // /root fails inside the try on the first child lookup and is wrapped there.
            XmlNode root = xmldoc.SelectSingleNode("/root");
			try 
			{
                // Each lookup is by element name, so child order does not matter. A missing
                // element gives a null node, and reading its InnerText throws.
                HospitalId = root.SelectSingleNode("HospitalId").InnerText;
                HospitalCode = root.SelectSingleNode("HospitalCode").InnerText;
                HospitalName = root.SelectSingleNode("HospitalName").InnerText;
                HospitalAlias = root.SelectSingleNode("HospitalAlias").InnerText;
                InputCode = root.SelectSingleNode("InputCode").InnerText;
                InputAliasCode = root.SelectSingleNode("InputAliasCode").InnerText;
                FullCode = root.SelectSingleNode("FullCode").InnerText;
                FullAliasCode = root.SelectSingleNode("FullAliasCode").InnerText;
                // Any text other than "1", including "true", reads as false.
                IsInvalid = root.SelectSingleNode("IsInvalid").InnerText == "1";
                // ParseExact needs the whole pattern, so a value without its time part fails and
                // becomes the wrapped exception.
                StartTime = DateTime.ParseExact(root.SelectSingleNode("StartTime").InnerText, "yyyy-MM-dd HH:mm:ss", null);
                StopTime = DateTime.ParseExact(root.SelectSingleNode("StopTime").InnerText, "yyyy-MM-dd HH:mm:ss", null);
                BefHospitalId = root.SelectSingleNode("BefHospitalId").InnerText;
			}
			catch
			{
				// The original exception is discarded, and properties assigned before the failing
				// element keep their new values.
				throw new Exception("使用XML初始化实体类失败");
			}
			// Failure is reported only through the exception, so callers never receive false.
			return true;
		}

		#endregion

	
	}
}
