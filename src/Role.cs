/*
 * Role entity with an id, name, type and group id. ToXML writes the four as children of /root, and
 * InitByXML reads them back by the same names, parsing both ids as int.
 */
using System;
using System.Xml;
using ZYUtilTools;

namespace Model
{
    /// <summary>
    /// 角色信息表实体类:实现IModel接口
    /// </summary>
    public class Role : IModel
    {
		#region 构造函数

		public Role()
		{

		}

		#endregion

		#region 属性

		/// <summary>
		/// 角色ID
		/// </summary>
		public int RoleId
		{
			get;
			set;
		}
		/// <summary>
		/// 角色名称
		/// </summary>
		public string RoleName
		{
			get;
			set;
		}

		/// <summary>
		/// 角色类型
		/// </summary>
		public string RoleType
		{
			get;
			set;
		}

		/// <summary>
		/// 角色组ID
		/// </summary>
		public int RoleGroupId
		{
			get;
			set;
		}
		#endregion

		#region "IModel 成员"
		
		/// <summary>
		/// 将实体类转化为XML格式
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

			// The int ids are written with ToString, which is the form int.Parse accepts when
			// InitByXML reads them back.
			XMLHelper.CreateSingleElement(root, "RoleId", this.RoleId.ToString());
			XMLHelper.CreateSingleElement(root, "RoleName", this.RoleName);
			XMLHelper.CreateSingleElement(root, "RoleType", this.RoleType);
			XMLHelper.CreateSingleElement(root, "RoleGroupId", this.RoleGroupId.ToString());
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
			// A missing /root or child element surfaces as the generic exception below, not as a
			// null reference error.
			XmlNode root = xmldoc.SelectSingleNode("/root");
			try
			{
				this.RoleId = int.Parse(root.SelectSingleNode("RoleId").InnerText);
				this.RoleName = root.SelectSingleNode("RoleName").InnerText;
				this.RoleType = root.SelectSingleNode("RoleType").InnerText;
                this.RoleGroupId = int.Parse(root.SelectSingleNode("RoleGroupId").InnerText);
			}
			catch
			{
				// The cause is not attached, so the message does not show which element failed.
				throw new Exception("使用XML初始化实体类失败");
			}
			return true;
		}
		#endregion
	}
}
