/*
 * Workstation entity holding an id, name, IP text, lookup codes, order, a disabled flag and a
 * hospital id. ToXML and InitByXML map each property to a same-named child of /root. The IP is
 * kept and written as plain text with no format check.
 */
using System;
using System.Xml;

using ZYUtilTools;

namespace Model
{	
	/// <summary>
	/// 字典工作站 实体类
	/// </summary>
	public class WorkStation
	{
		public WorkStation()
		{ }

		public int WorkstationId
		{
			set;
			get;
		}

		public string WorkstationName
		{
			set;
			get;
		}

		public string Ip
		{
			set;
			get;
		}

		public string InputCode
		{
			set;
			get;
		}

		public string FullCode
		{
			set;
			get;
		}

		public int OrderNo
		{
			set;
			get;
		}

		public bool IsInvalid
		{
			set;
			get;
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
        public XmlDocument ToXML()
        {
            XmlDocument doc = new XmlDocument();
            // Loading a literal builds the declaration and root in one step, so the
            // SelectSingleNode below finds /root.
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\" ?><root></root>");
            XmlNode root = doc.SelectSingleNode("/root");

            XMLHelper.CreateSingleElement(root, "WorkstationId", WorkstationId.ToString());
            XMLHelper.CreateSingleElement(root, "WorkstationName", WorkstationName);
            XMLHelper.CreateSingleElement(root, "Ip", Ip);
            XMLHelper.CreateSingleElement(root, "InputCode", InputCode);
            XMLHelper.CreateSingleElement(root, "FullCode", FullCode);
            XMLHelper.CreateSingleElement(root, "OrderNo", OrderNo.ToString());
            // Written as "1" or "0"; InitByXML reads only "1" as true.
            XMLHelper.CreateSingleElement(root, "IsInvalid", IsInvalid ? "1" : "0");
            XMLHelper.CreateSingleElement(root, "HospitalId", HospitalId);
            return doc;
        }

        /// <summary>
        /// 使用xmlDoc来初始化实体属性
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public bool InitByXML(XmlDocument xmldoc)
        {
            XmlNode root = xmldoc.SelectSingleNode("/root");
            try
            {
                // WorkstationId and OrderNo use int.Parse, so an empty or non-numeric element
                // fails the whole read.
                WorkstationId = int.Parse(root.SelectSingleNode("WorkstationId").InnerText);
                WorkstationName = root.SelectSingleNode("WorkstationName").InnerText;
                Ip = root.SelectSingleNode("Ip").InnerText;
                InputCode = root.SelectSingleNode("InputCode").InnerText;
                FullCode = root.SelectSingleNode("FullCode").InnerText;
                OrderNo = int.Parse(root.SelectSingleNode("OrderNo").InnerText);
                IsInvalid = root.SelectSingleNode("IsInvalid").InnerText == "1";
                HospitalId = root.SelectSingleNode("HospitalId").InnerText;
            }
            catch
            {
                // The cause is dropped, and properties set before the failure keep their new
                // values.
                throw new Exception("使用XML初始化实体类失败");
            }
            return true;
        }

		#endregion

	}
}
