/*
 * Holds one system record and converts it to and from a small XML document with a root element
 * named root and one child element per property. ToXML builds a new document on each call.
 * InitByXML finds the same element names again, so element order in the input does not matter, but
 * every name it reads must be present. Booleans travel as 1 or 0 on both sides, and times travel
 * as text in the yyyy-MM-dd HH:mm:ss form.
 */
using System;
using System.Xml;
using ZYUtilTools;

namespace Model.BrariBex
{
    public class SystemModel : IModel
    {
        public SystemModel()
        { }
        #region Model
        /// <summary>
        /// 系统编号
        /// </summary>
        public decimal SysId { get; set; }
        /// <summary>
        /// 系统名称
        /// </summary>
        public string SysName { get; set; }
        /// <summary>
        /// 系统版本号
        /// </summary>
        public string SysVersion { get; set; }
        /// <summary>
        /// 系统IP地址
        /// 
        /// </summary>
        public string SysUrl { get; set; }
        /// <summary>
        /// 系统是否可用
        /// </summary>
        public bool IsInvalid { get; set; }
        /// <summary>
        /// 启用系统时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 暂停系统时间
        /// </summary>
        public DateTime StopTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string SysMemo { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int OrderNo { get; set; }

        /// <summary>
        /// FullUrl goes into the XML form like the other fields, but IsShow below is neither
        /// written by ToXML nor read by InitByXML, so it never passes through the XML form.
        /// </summary>
        public string FullUrl { get; set; }

        public bool IsShow { get; set; }

        #endregion Model
        /// <summary>
        /// 转为XML格式
        /// </summary>
        /// <returns></returns>
        public XmlDocument ToXML()
        {
            XmlDocument xmldoc = new XmlDocument();
            XmlDeclaration xmldecl;  
            xmldecl = xmldoc .CreateXmlDeclaration("1.0", "utf-8", null);   
            xmldoc.AppendChild(xmldecl);
            xmldoc.AppendChild(xmldoc.CreateNode(XmlNodeType.Element, "root", null));
            XmlNode root = xmldoc.SelectSingleNode("/root");
            // 创建自动标识列
            XMLHelper.CreateSingleElement(root, "SysId", SysId.ToString());
            XMLHelper.CreateSingleElement(root, "SysName", SysName);
            XMLHelper.CreateSingleElement(root, "SysVersion", SysVersion);
            XMLHelper.CreateSingleElement(root, "SysUrl", SysUrl);
            XMLHelper.CreateSingleElement(root, "IsInvalid", IsInvalid ? "1" : "0");
            // Only whole seconds survive, so a time of 08:30:15.750 is written as 08:30:15 and
            // reads back without its 750 ms. No format provider is given here or in the parse
            // below, so both sides use the current culture.
            XMLHelper.CreateSingleElement(root, "StartTime", StartTime.ToString("yyyy-MM-dd HH:mm:ss"));
            XMLHelper.CreateSingleElement(root, "StopTime", StopTime.ToString("yyyy-MM-dd HH:mm:ss"));
            XMLHelper.CreateSingleElement(root, "SysMemo", SysMemo);
            XMLHelper.CreateSingleElement(root, "OrderNo", OrderNo.ToString());
            XMLHelper.CreateSingleElement(root, "FullUrl", FullUrl);
            return xmldoc;        
        }
        /// <summary>
        /// 使用XML初始化类
        /// </summary>
        /// <param name="xmldoc"></param>
        /// <returns></returns>
        public bool InitByXML(XmlDocument xmldoc)
        {
            // This lookup sits outside the try, so a null xmldoc throws its own
            // NullReferenceException instead of the wrapped one. A document without a root element
            // gives a null root, which then fails on the first read inside the try.
            XmlNode root = xmldoc.SelectSingleNode("/root");
            try
            {
                SysId = Decimal.Parse(root.SelectSingleNode("SysId").InnerText);
                SysName = root.SelectSingleNode("SysName").InnerText;
                SysVersion = root.SelectSingleNode("SysVersion").InnerText;
                SysUrl = root.SelectSingleNode("SysUrl").InnerText;
                IsInvalid = root.SelectSingleNode("IsInvalid").InnerText == "1" ? true : false;
                StartTime = DateTime.ParseExact(root.SelectSingleNode("StartTime").InnerText, "yyyy-MM-dd HH:mm:ss", null);
                StopTime = DateTime.ParseExact(root.SelectSingleNode("StopTime").InnerText, "yyyy-MM-dd HH:mm:ss", null);
                SysMemo = root.SelectSingleNode("SysMemo").InnerText;
                OrderNo = Int32.Parse(root.SelectSingleNode("OrderNo").InnerText);
                FullUrl= root.SelectSingleNode("FullUrl").InnerText;
                return true;
            }
            catch
            {
                // Any missing element (a null node), bad number or badly formed time ends up here
                // as one generic exception with no inner exception, so the method never returns
                // false. Properties assigned before the failing element keep their new values.
                throw new Exception("使用XML初始化实体类失败");
            }
        }
    }
}
