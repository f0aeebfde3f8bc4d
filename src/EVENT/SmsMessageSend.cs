/*
 * Carries one outgoing text message record and converts it to and from an XML document with a root
 * element and one child element per property. ToXML and InitByXML share the element names and the
 * yyyy-MM-dd HH:mm:ss time form, so a document produced by one can be fed to the other. Numbers
 * travel as integer text.
 */
using System;
using System.Xml;
using ZYUtilTools;

namespace Model.EVENT
{
    public   class SmsMessageSend
    {
        /// <summary>
        /// ID
        /// </summary>
        public int AutoId { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string TelPhone { get; set; }
        /// <summary>
        /// 短信内容
        /// </summary>
        public string SmsMessage { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 来源   1.住院号
        /// 2.精确挂号
        /// 3.普通挂号
        /// </summary>
        public int Source { get; set; }
        /// <summary>
        /// IP
        /// </summary>
        public string Ip { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string SysMemo { get; set; }
        /// <summary>
        /// Memo is a separate field from SysMemo, and each one has its own element in the XML form.
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 挂号Id
        /// </summary>
        public string RegisterId { get; set; }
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
            XMLHelper.CreateSingleElement(root, "AutoId", AutoId.ToString());
            XMLHelper.CreateSingleElement(root, "TelPhone", TelPhone);
            XMLHelper.CreateSingleElement(root, "SmsMessage", SmsMessage);
            // Sub-second parts of CreateTime are dropped, so a time of 14:05:09.300 comes back as
            // 14:05:09. Both sides use the current culture because no format provider is given.
            XMLHelper.CreateSingleElement(root, "CreateTime", CreateTime.ToString("yyyy-MM-dd HH:mm:ss"));
            XMLHelper.CreateSingleElement(root, "Source", Source.ToString());
            XMLHelper.CreateSingleElement(root, "Ip", Ip);
            XMLHelper.CreateSingleElement(root, "SysMemo", SysMemo);
            XMLHelper.CreateSingleElement(root, "Memo", Memo);
            XMLHelper.CreateSingleElement(root, "RegisterId", RegisterId);
            
            return xmldoc;        
        }
        /// <summary>
        /// 使用XML初始化类
        /// </summary>
        /// <param name="xmldoc"></param>
        /// <returns></returns>
        public bool InitByXML(XmlDocument xmldoc)
        {
            // A null xmldoc fails here, outside the try, and the exception is not wrapped.
            XmlNode root = xmldoc.SelectSingleNode("/root");
            try
            {
                AutoId = Int32.Parse(root.SelectSingleNode("AutoId").InnerText);
                TelPhone = root.SelectSingleNode("TelPhone").InnerText;
                SmsMessage = root.SelectSingleNode("SmsMessage").InnerText;
                CreateTime = DateTime.ParseExact(root.SelectSingleNode("CreateTime").InnerText, "yyyy-MM-dd HH:mm:ss", null);
                // Source is parsed as any integer, so values outside 1 to 3 are accepted as they
                // are.
                Source = Int32.Parse(root.SelectSingleNode("Source").InnerText);
                Ip = root.SelectSingleNode("Ip").InnerText;
                SysMemo = root.SelectSingleNode("SysMemo").InnerText;
                Memo = root.SelectSingleNode("Memo").InnerText;
                RegisterId = root.SelectSingleNode("RegisterId").InnerText;
                return true;
            }
            catch
            {
                // Every failure inside the try, including a missing element, an empty AutoId or a
                // time in another format, becomes this one exception, so the method never returns
                // false.
                throw new Exception("使用XML初始化实体类失败");
            }

        }
    }
}
