/*
 * Link entity that pairs a post title id with a register class id under its own AutoId. It travels
 * through XML as three numeric child elements of /root, which ToXML writes and InitByXML parses
 * back.
 */
using System;
using System.Xml;
using ZYUtilTools;

namespace Model
{
	/// <summary>
	/// 岗位职务与挂号待遇对应表实体类
	/// </summary>
	public class PostTitleVsRegisterClass
	{
		/// <summary>
		/// 对应自动ID
		/// </summary>
		public decimal AutoId
		{
			get;
			set;
		}

		/// <summary>
		/// 岗位职务ID
		/// </summary>
		public int PostTitleId
		{
			get;
			set;
		}

		/// <summary>
		/// 挂号类型ID
		/// </summary>
		public int RegisterClassId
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
			XmlDeclaration xmldecl;
			xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", null);
			doc.AppendChild(xmldecl);
			doc.AppendChild(doc.CreateNode(XmlNodeType.Element, "root", null));

			#region 创建节点

			XmlNode root = doc.SelectSingleNode("/root");

			XMLHelper.CreateSingleElement(root, "AutoId", this.AutoId.ToString());
			XMLHelper.CreateSingleElement(root, "PostTitleId", this.PostTitleId.ToString());
			XMLHelper.CreateSingleElement(root, "RegisterClassId", this.RegisterClassId.ToString());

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
			XmlNode root = xmldoc.SelectSingleNode("/root");

			try
			{
				// All three parses share one line. A missing element or non-numeric text throws
				// and is rewrapped below, and properties assigned before it stay set.
				this.AutoId = decimal.Parse(root.SelectSingleNode("AutoId").InnerText);				this.PostTitleId = int.Parse(root.SelectSingleNode("PostTitleId").InnerText);				this.RegisterClassId = int.Parse(root.SelectSingleNode("RegisterClassId").InnerText);			}
			catch
			{
				throw new Exception("使用XML初始化实体类失败");
			}
			// Reached only when all three values parsed.
			return true;
		}

		#endregion
	}
}
