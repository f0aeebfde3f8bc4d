/*
 * Register-class dictionary entry that exposes its id, name and two codes through the IDICTFull
 * getters. It round trips six properties through an XML document with a single root. ToXML writes
 * IsInvalid as "1"/"0", and InitByXML reads back only the text "1" as true.
 */
using System;
using ZYUtilTools;
using System.Xml;
using Model;
using Model.Interface;
namespace SelbeNo.DICT
{
    public class RegisterClass : IDICTFull
    {
        /// <summary>
        /// The int id is returned as decimal text, so callers of the interface see strings for
        /// every field.
        /// </summary>
        public string GetId()
        {
            return this.RegisterClassId.ToString();
         }

    public string GetName()
    {
        return RegisterClassName;
    }

    public string GetInputCode()
        {
            return InputCode;
        }

    public string GetInputFullCode()
        {
            return FullCode;
        }

        public int RegisterClassId
        {
            get;
            set;
        }

        public string RegisterClassName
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

        /// <summary>
        /// Builds the declaration and root through the DOM instead of parsing a literal string; the
        /// resulting shape matches what InitByXML reads.
        /// </summary>
        public System.Xml.XmlDocument ToXML()
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration xdecl = doc.CreateXmlDeclaration("1.0", "utf-8", null);
            doc.AppendChild(xdecl);
            doc.AppendChild(doc.CreateNode(XmlNodeType.Element, "root", null));
            XmlNode xmlroot = doc.SelectSingleNode("/root");
            XMLHelper.CreateSingleElement(xmlroot, "RegisterClassId", this.RegisterClassId.ToString());
            XMLHelper.CreateSingleElement(xmlroot, "RegisterClassName", this.RegisterClassName);
            XMLHelper.CreateSingleElement(xmlroot, "InputCode", this.InputCode);
            XMLHelper.CreateSingleElement(xmlroot, "FullCode", this.FullCode);
            XMLHelper.CreateSingleElement(xmlroot, "OrderNo", this.OrderNo.ToString());
            XMLHelper.CreateSingleElement(xmlroot, "IsInvalid", this.IsInvalid ? "1" : "0");
            return doc;
        }
        /// <summary>
        /// Every one of the six elements must be present and the two ints must parse, or the catch
        /// replaces the error with the fixed message. Properties already set keep their new values.
        /// </summary>
        public bool InitByXML(System.Xml.XmlDocument xmldoc)
        {
            XmlNode xmlroot = xmldoc.SelectSingleNode("/root");
            try
            {
                this.RegisterClassId = Int32.Parse(xmlroot.SelectSingleNode("RegisterClassId").InnerText);
                this.RegisterClassName = xmlroot.SelectSingleNode("RegisterClassName").InnerText;
                this.InputCode = xmlroot.SelectSingleNode("InputCode").InnerText;
                this.FullCode = xmlroot.SelectSingleNode("FullCode").InnerText;
                this.OrderNo = Int32.Parse(xmlroot.SelectSingleNode("OrderNo").InnerText);
                // Any text other than "1" gives false.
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
