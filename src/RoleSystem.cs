/*
 * Entity linking a role to a system, with its own RoleSysId. InitByXML reads RoleId, RoleSysId and
 * SysId through Convert, and ToXML writes them in the same order under /root. Because lookups are
 * by name, element order does not matter to the round trip.
 */
using System;
using System.Xml;
using ZYUtilTools;

namespace Model
{
    /// <summary>
    /// 字典角色与系统对应表 实体类:实现IModel接口
    /// </summary>
    public class RoleSystem : IModel
    {
        #region 构造函数

        public RoleSystem()
        { }

        #endregion

        #region 属性

        /// <summary>
        /// 角色系统对应ID
        /// </summary>
        public decimal RoleSysId
        {
            get;
            set;
        }
        /// <summary>
        /// 角色ID
        /// </summary>
        public int RoleId
        {
            get;
            set;
        }
        /// <summary>
        /// 系统ID
        /// </summary>
        public decimal SysId
        {
            get;
            set;
        }
        #endregion properties table fields
        #region IModel 成员
        /// <summary>
        /// xml读取
        /// </summary>
        /// <param name="xmldoc"></param>
        /// <returns></returns>
        public bool InitByXML(XmlDocument xmldoc)
        {
            XmlNode node = xmldoc.SelectSingleNode("/root");
            try
            {
                // Convert.ToInt32 throws on empty, non-numeric or out-of-range text, and that is
                // wrapped below. The decimals keep the scale they were written with.
                RoleId = Convert.ToInt32(node.SelectSingleNode("RoleId").InnerText);
                RoleSysId = Convert.ToDecimal(node.SelectSingleNode("RoleSysId").InnerText);
                SysId = Convert.ToDecimal(node.SelectSingleNode("SysId").InnerText);
            }
            catch
            {
                // Properties read before the failing element keep their new values.
                throw new Exception("使用XML初始化实体类失败");
            }
            return true;
        }
        /// <summary>
        /// xml插入
        /// </summary>
        /// <returns></returns>
        public XmlDocument ToXML()
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration xmldecl;

            xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", null);
            doc.AppendChild(xmldecl);

            doc.AppendChild(doc.CreateNode(XmlNodeType.Element, "root", null));

            #region 创建节点

            XmlNode root = doc.SelectSingleNode("/root");

            // These element names must match the ones InitByXML looks up.
            XMLHelper.CreateSingleElement(root, "RoleId", this.RoleId.ToString());
            XMLHelper.CreateSingleElement(root, "RoleSysId", this.RoleSysId.ToString());
            XMLHelper.CreateSingleElement(root, "SysId", this.SysId.ToString());
            #endregion
            return doc;
        }

        #endregion
    }

}
