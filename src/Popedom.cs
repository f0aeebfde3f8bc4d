/*
 * Permission/menu item entity. Besides the XML round trip of its fields through ToXML and
 * InitByXML, it renders itself for a toolbar in two forms. ToXMLNode builds an item element whose
 * attributes depend on DhtmlxType. ToToolBarHTML builds a table cell whose click handler receives
 * the same toolbar_<type>_<id> key, so both forms identify the item the same way.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using ZYUtilTools;

namespace Model
{
	/// <summary>
	/// 权限菜单表实体类:实现IModel接口
	/// </summary>
	public class Popedom : IModel
	{
		#region "-构造函数-"

		public Popedom()
		{
			// An empty image keeps ToXMLNode from emitting an img attribute.
			PopedomImg = "";
			IsInvalid = false;
			IsFastmenu = false;
			IsButton = false;
		}

		#endregion "-构造函数"

		#region "-属性-"
		/// <summary>
		/// 权限ItemId
		/// </summary>
		public decimal PopedomItemId
		{
			get;
			set;
		}

		/// <summary>
		/// 权限名称
		/// </summary>
		public string PopedomName
		{
			get;
			set;
		}

		/// <summary>
		/// 系统编码
		/// </summary>
		public decimal SystemId
		{
			get;
			set;
		}

		/// <summary>
		/// 父ID
		/// </summary>
		public decimal ParentId
		{
			get;
			set;
		}

		/// <summary>
		/// 图标URL
		/// </summary>
		public string PopedomImg
		{
			get;
			set;
		}

		/// <summary>
		/// 是否停用
		/// </summary>
		public bool IsInvalid
		{
			get;
			set;
		}

		/// <summary>
		/// 事件
		/// </summary>
		public string PopedomAction
		{
			get;
			set;
		}

		/// <summary>
		/// Dhtmlx菜单类型
		/// </summary>
		public string DhtmlxType
		{
			get;
			set;
		}

		/// <summary>
		/// 是否在快速登录菜单中显示
		/// </summary>
		public bool IsFastmenu
		{
			get;
			set;
		}

		/// <summary>
		/// 是否菜单里面的菜单项
		/// </summary>
		public bool IsMenu
		{
			get;
			set;
		}

		/// <summary>
		/// 是否按钮
		/// </summary>
		public bool IsButton
		{
			get;
			set;
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string Memo
		{
			get;
			set;
		}

		/// <summary>
		/// 排序号
		/// </summary>
		public int OrderNo
		{
			get;
			set;
		}

		/// <summary>
		/// URL 表示此菜单对应的URL根据menu.xml中URL进行配置具体规则URL=Program.xml/function@url
		/// </summary>
		public string PopedomURL
		{
			get;
			set;
		}
		#endregion "-属性-"

		#region "-接口实现-"

		#region "ToXML() 将实体类转化为XML格式"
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

			XMLHelper.CreateSingleElement(root, "PopedomItemId", this.PopedomItemId.ToString());
			XMLHelper.CreateSingleElement(root, "PopedomName", this.PopedomName);
			XMLHelper.CreateSingleElement(root, "SystemId", this.SystemId.ToString());
			XMLHelper.CreateSingleElement(root, "ParentId", this.ParentId.ToString());
			XMLHelper.CreateSingleElement(root, "PopedomImg", this.PopedomImg);
			XMLHelper.CreateSingleElement(root, "IsInvalid", this.IsInvalid ? "1" : "0");
			XMLHelper.CreateSingleElement(root, "PopedomAction", this.PopedomAction);
			XMLHelper.CreateSingleElement(root, "DhtmlxType", this.DhtmlxType);
			XMLHelper.CreateSingleElement(root, "IsFastmenu", this.IsFastmenu ? "1" : "0");
			XMLHelper.CreateSingleElement(root, "IsMenu", this.IsMenu ? "1" : "0");
			XMLHelper.CreateSingleElement(root, "IsButton", this.IsButton ? "1" : "0");
			XMLHelper.CreateSingleElement(root, "Memo", this.Memo);
			XMLHelper.CreateSingleElement(root, "OrderNo", this.OrderNo.ToString());
			// The element is spelled PopedomUrl, not PopedomURL, and InitByXML looks up that same
			// spelling, so both must change together.
			XMLHelper.CreateSingleElement(root, "PopedomUrl", this.PopedomURL);
			#endregion

			return doc;
		}

		#endregion

		#region "InitByXML 使用xmlDoc来初始化实体属性"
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
				// decimal.Parse and int.Parse use the current culture. An empty element or text
				// that does not parse throws and is wrapped below.
				this.PopedomItemId = decimal.Parse(root.SelectSingleNode("PopedomItemId").InnerText);
				this.PopedomName = root.SelectSingleNode("PopedomName").InnerText;
				this.SystemId = decimal.Parse(root.SelectSingleNode("SystemId").InnerText);
				this.ParentId = decimal.Parse(root.SelectSingleNode("ParentId").InnerText);
				this.PopedomImg = root.SelectSingleNode("PopedomImg").InnerText;
				this.IsInvalid = root.SelectSingleNode("IsInvalid").InnerText == "1";
				this.PopedomAction = root.SelectSingleNode("PopedomAction").InnerText;
				this.DhtmlxType = root.SelectSingleNode("DhtmlxType").InnerText;
				this.IsFastmenu = root.SelectSingleNode("IsFastmenu").InnerText == "1";
				this.IsMenu = root.SelectSingleNode("IsMenu").InnerText == "1";
				this.IsButton = root.SelectSingleNode("IsButton").InnerText == "1";
				this.Memo = root.SelectSingleNode("Memo").InnerText;
				this.OrderNo = int.Parse(root.SelectSingleNode("OrderNo").InnerText);
				this.PopedomURL = root.SelectSingleNode("PopedomUrl").InnerText;
			}
			catch
			{
				throw new Exception("使用XML初始化实体类失败");
			}
			// Returns only after every element was read; otherwise the method throws.
			return true;
		}

		#endregion

		#region "ToXMLNode 转化为XML节点"
		/// <summary>
		/// 转化为XML节点
		/// </summary>
		/// <returns></returns>
		public XmlElement ToXMLNode(XmlDocument xmlobj)
		{
			// Every id built here has the form toolbar_<DhtmlxType>_<PopedomItemId>. For example,
			// DhtmlxType "button" with id 12 gives toolbar_button_12.
			string strUnit = "toolbar";
			// The element is created by the caller's document but not appended, so the caller must
			// attach it.
			XmlElement xmlNode = xmlobj.CreateElement("item");
			// The match is case-sensitive. Any other type, including null, falls to default and
			// returns an item element with no attributes.
			switch (this.DhtmlxType)
			{
				case "buttonSelect":
					{
						// A select button gets openAll="true" and no url attribute.
						xmlNode.SetAttribute("id", strUnit + "_" + this.DhtmlxType + "_" + this.PopedomItemId.ToString());
						xmlNode.SetAttribute("popedomid", this.PopedomItemId.ToString());
						xmlNode.SetAttribute("type", this.DhtmlxType);
						xmlNode.SetAttribute("title", this.PopedomName);
						xmlNode.SetAttribute("text", this.PopedomName);
						if (!string.IsNullOrEmpty(this.PopedomImg))
						{
							xmlNode.SetAttribute("img", this.PopedomImg);
						}
						xmlNode.SetAttribute("action", this.PopedomAction);
						xmlNode.SetAttribute("openAll", "true");
						break;
					}
				case "button":
					xmlNode.SetAttribute("id", strUnit + "_" + this.DhtmlxType + "_" + this.PopedomItemId.ToString());
					xmlNode.SetAttribute("popedomid", this.PopedomItemId.ToString());
					xmlNode.SetAttribute("type", this.DhtmlxType);
					xmlNode.SetAttribute("title", this.PopedomName);
					xmlNode.SetAttribute("text", this.PopedomName);
					if (!string.IsNullOrEmpty(this.PopedomImg))
					{
						xmlNode.SetAttribute("img", this.PopedomImg);
					}
					xmlNode.SetAttribute("action", this.PopedomAction);
					// Only the plain button case carries the url.
					xmlNode.SetAttribute("url", this.PopedomURL);
					break;
				case "separator":
					// A separator carries only its identity and type: no text, image or action.
					xmlNode.SetAttribute("id", strUnit + "_" + this.DhtmlxType + "_" + this.PopedomItemId.ToString());
					xmlNode.SetAttribute("popedomid", this.PopedomItemId.ToString());
					xmlNode.SetAttribute("type", this.DhtmlxType);
					break;
				default:
					break;
			}
			return xmlNode;
		}
		#endregion

		#region "ToToolBarHTML 转化为HTML"
		/// <summary>
		/// 转化为HTML
		/// </summary>
		/// <returns></returns>
		public string ToToolBarHTML()
		{
			StringBuilder sb = new StringBuilder();

			// The first argument rebuilds the same toolbar_<type>_<id> key as ToXMLNode, so a
			// click can be matched to the XML item.
			sb.Append("<td  onmouseover=\"switchSelectCss(this)\" onmouseout=\"switchUnSelectCss(this)\" onclick =\"ToolBarClick('toolbar_");
			sb.Append(this.DhtmlxType);
			sb.Append("_");
			sb.Append(this.PopedomItemId.ToString());
			// Values are appended as they are. For DhtmlxType "button", id 12, URL "edit.aspx" and
			// name "Edit", the handler becomes
			// ToolBarClick('toolbar_button_12','edit.aspx','Edit') and the cell text is Edit.
			sb.Append("','");
			sb.Append(this.PopedomURL);
			sb.Append("','");
			sb.Append(this.PopedomName);
			sb.Append("'");
			sb.Append(")\" class=\"mouser_out_td\">");
			sb.Append(this.PopedomName);
			sb.Append("</td>");

			return sb.ToString();
		}

		#endregion


		#endregion "-接口实现"
	}
}
