/*
 * Sex dictionary entry built on AbstractDictIntId with the RCSex dictionary type. The id/name
 * constructor hands the values to the base and also copies them into SexId and SexName. The four
 * Get methods read only this class's properties. ToXML and IntiByXML round trip six elements under
 * a single root, with IsInvalid written as "1"/"0".
 */
using System;
using ZYUtilTools;
using System.Xml;
using Model.DICT;
using Model.Interface;

namespace SelbeNo.DICT
{
    public class Sex : AbstractDictIntId
    {
        /// <summary>
        /// Reads SexId, which the parameterless constructor leaves at 0, so the result is "0" until
        /// SexId is set.
        /// </summary>
        public string GetId()
        {
            return this.SexId.ToString();
        }

        public string GetName()
        {
            return SexName;
        }

        public string GetInputCode()
        {
            return InputCode;
        }

        public string GetInputFullCode()
        {
            return FullCode;
        }
        /// <summary>
        /// Sets only the dictionary type. SexId, SexName and the codes stay at their defaults.
        /// </summary>
        public Sex() : base(HisDictType.RCSex)
        {

        }


        /// <summary>
        /// Passes id and name to the base class and sets SexId and SexName to the same values.
        /// </summary>
        public Sex(int id, string name)
            :base(HisDictType.RCSex,id,name) { SexId = id; SexName = name; }

        public int SexId
        {
            get;
            set;
        }

        public string SexName
        {
            get;
            set;
        }

        public string InputCode
        {
            get;
            set;
        }

        public string FullCode
        {
            get;
            set;
        }

        public int OrderNo
        {
            get;
            set;
        }

        public bool IsInvalid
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
            XMLHelper.CreateSingleElement(xmlroot, "SexId", this.SexId.ToString());
            XMLHelper.CreateSingleElement(xmlroot, "SexName", this.SexName);
            XMLHelper.CreateSingleElement(xmlroot, "InputCode", this.InputCode);
            XMLHelper.CreateSingleElement(xmlroot, "FullCode", this.FullCode);
            XMLHelper.CreateSingleElement(xmlroot, "OrderNo", this.OrderNo.ToString());
            XMLHelper.CreateSingleElement(xmlroot, "IsInvalid", this.IsInvalid ? "1" : "0");
            return doc;
        }

        /// <summary>
        /// Called by this exact name. It sets only this class's properties, and nothing read here
        /// is passed on to the base class.
        /// </summary>
        public bool IntiByXML(System.Xml.XmlDocument xmldoc)
        {
            XmlNode xmlroot = xmldoc.SelectSingleNode("/root");
            try
            {
                // Each element must exist and the ints must parse. Any failure surfaces as the
                // fixed-message exception, and fields already assigned keep their new values.
                this.SexId = Int32.Parse(xmlroot.SelectSingleNode("SexId").InnerText);
                this.SexName = xmlroot.SelectSingleNode("SexName").InnerText;
                this.InputCode = xmlroot.SelectSingleNode("InputCode").InnerText;
                this.FullCode = xmlroot.SelectSingleNode("FullCode").InnerText;
                this.OrderNo = Int32.Parse(xmlroot.SelectSingleNode("OrderNo").InnerText);
                this.IsInvalid = xmlroot.SelectSingleNode("IsInvalid").InnerText=="1" ? true : false;
            }
            catch
            {
                throw new Exception("使用XML初始化实体类失败");
            }
            return true;
        }     
    }
    
}
