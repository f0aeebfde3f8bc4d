/*
 * Represents a city dictionary entry and maps its six properties to and from an XML document with
 * a root element holding one child per property. ToXML and IntiByXML use matching element names,
 * with IsInvalid written as 1 or 0 and OrderNo as integer text. The IDICTFull members return the
 * id, the name and both input codes to callers that work with any dictionary type.
 */
using System;
using Model.Interface;
using System.Xml;
using ZYUtilTools;

namespace Model.DICT
{
    public class City:IDICTFull
    {
        #region Model
        /// <summary>
        /// 编码
        /// </summary>
        public string CityId
        {
            set;
            get;
        }
        /// <summary>
        /// 城市名
        /// </summary>
        public string CityName
        {
            set; get;
        }
        /// <summary>
        /// 输入码
        /// </summary>
        public string InputCode
        {
            set; get;
        }
        /// <summary>
        /// 汉字全拼
        /// </summary>
        public string FullCode
        {
            set; get;
        }

        /// <summary>
        /// 排序号
        /// </summary>
        public int OrderNo
        {
            set; get;
        }

        /// <summary>
        /// 有效标识
        /// </summary>
        public bool IsInvalid
        {
            set;get;
        }

        public XmlDocument ToXML()
        {
            XmlDocument xmldoc = new XmlDocument();
            XmlDeclaration xmldecl; 
            xmldecl = xmldoc.CreateXmlDeclaration("1.0", "utf-8", null);
            xmldoc.AppendChild(xmldecl);
            xmldoc.AppendChild(xmldoc.CreateNode(XmlNodeType.Element, "root", null));
            XmlNode node = xmldoc.SelectSingleNode("/root");
            XMLHelper.CreateSingleElement(node, "CityId", CityId);
            XMLHelper.CreateSingleElement(node, "CityName", CityName);
            XMLHelper.CreateSingleElement(node, "InputCode", InputCode);
            XMLHelper.CreateSingleElement(node, "FullCode", FullCode);
            XMLHelper.CreateSingleElement(node, "OrderNo", OrderNo.ToString());
            XMLHelper.CreateSingleElement(node, "IsInvalid", IsInvalid ? "1" : "0");

            return xmldoc;
        }

        /// <summary>
        /// Fills the properties by element name. A missing element or an OrderNo that is not an
        /// integer becomes the generic exception below, and properties set before the failure keep
        /// their new values.
        /// </summary>
        public bool IntiByXML(XmlDocument xmldoc)
        {
            XmlNode xml = xmldoc.SelectSingleNode("/root");
            try
            {
                CityId = xml.SelectSingleNode("CityId").InnerText;
                CityName = xml.SelectSingleNode("CityName").InnerText;
                InputCode = xml.SelectSingleNode("InputCode").InnerText;
                FullCode = xml.SelectSingleNode("FullCode").InnerText;
                OrderNo = int.Parse(xml.SelectSingleNode("OrderNo").InnerText);
                // Only the exact text 1 reads as true; 0, true or an empty element all read as
                // false.
                IsInvalid = xml.SelectSingleNode("IsInvalid").InnerText == "1" ;
                return true;
            }
            catch
            {
                throw new Exception("使用XML初始化实体类失败");
            }
        }

        #endregion


        #region IDICTFull 成员

        public string GetId()
        {
            // ToString on a string returns the same instance, and a null CityId throws
            // NullReferenceException here rather than returning null.
            return this.CityId.ToString() ;
        }

        public string GetName()
        {
            return this.CityName;
        }

        public string GetInputCode()
        {
            return this.InputCode;
        }

        public string GetInputFullCode()
        {
            return this.FullCode;
        }

        #endregion
    }
}
