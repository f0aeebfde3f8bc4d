/*
 * Serializable user entity holding identity, codes, a stored password, ordering, two picture byte
 * arrays and level data. Its XML round trip uses mostly lower-camel element names such as userid
 * and userCode. The Password setter decides on every assignment whether to hash, so a 32-byte
 * value read back by InitByXML is stored as is rather than hashed again.
 */
using System;
using System.Text;
using System.Xml;
using ZYUtilTools;

namespace Model
{
	/// <summary>
	/// 字典用户 实体类:实现IModel接口
	/// </summary>
	[Serializable]
	public class User : IModel
	{ 
		/// <summary>
		/// Starts empty, so Password returns "" until it is assigned; within this class only the
		/// setter changes it.
		/// </summary>
		protected string password="";

		public User()
		{ }

		public string UserId
		{
			set;
			get;
		}

		/// <summary>
		/// 用户代码
		/// </summary>
		public string UserCode
		{
			set;
			get;
		}

		/// <summary>
		/// 用户名称
		/// </summary>
		public string UserName
		{
			set;
			get;
		}

		/// <summary>
		/// 用户密码
		/// </summary>
		public string Password
		{
			set
			{
				// Length is the byte count of the ASCII encoding. Exactly 32 is kept as given,
				// while any other length, such as a 6-character password, goes through
				// StringHelper.GetMD5String. A null value throws here before anything is stored.
				if(Encoding.ASCII.GetBytes(value).Length != 32)
				{
					this.password = StringHelper.GetMD5String(value);
				}
				else
				{
					this.password = value;
				}
			}
			get
			{
				return this.password;
			}
		}

		/// <summary>
		/// 停用标志
		/// </summary>
		public bool IsInvalid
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

		public int? UserClassId
		{
			set;
			get;
		}

		public byte[] BlackPic
		{	
			set;
			get;
		}

		public byte[] RedPic
		{	
			set;
			get;
		}

		public int OrderNo
		{	
			set;
			get;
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
		/// 用户登录帐号
		/// </summary>
		public string UserMemo
		{
			set;
			get;
		}

		/// <summary>
		/// 用户等级
		/// </summary>
		public int UserLevel
		{
			set;
			get;
		}

		#region IModel 成员

		/// <summary>
		/// 使用xml来初始化实体属性
		/// </summary>
		/// <param name="xmldoc"></param>
		/// <returns></returns>
		public bool InitByXML(XmlDocument xmldoc)
		{
			XmlNode root = xmldoc.SelectSingleNode("/root");
			try
			{
				UserId = root.SelectSingleNode("userid").InnerText;
				UserCode = root.SelectSingleNode("userCode").InnerText;
				UserName = root.SelectSingleNode("userName").InnerText;
				Password = root.SelectSingleNode("password").InnerText;
				InputCode = root.SelectSingleNode("inputCode").InnerText;
				FullCode = root.SelectSingleNode("fullCode").InnerText;
				// An empty element maps to null, which matches ToXML writing an empty string for a
				// null UserClassId. Any other text must parse as an int.
				UserClassId = root.SelectSingleNode("userClassId").InnerText == "" ? (int?)null : int.Parse(root.SelectSingleNode("userClassId").InnerText);
				OrderNo = int.Parse(root.SelectSingleNode("orderNo").InnerText);
				IsInvalid = root.SelectSingleNode("isInvalid").InnerText == "1";
				// An empty element decodes to an empty array, so a picture that was null when
				// written comes back as a zero-length array, not null.
				BlackPic = Convert.FromBase64String(root.SelectSingleNode("blackPic").InnerText);
				RedPic = Convert.FromBase64String(root.SelectSingleNode("redPic").InnerText);
				PostTitleId = int.Parse(root.SelectSingleNode("PostTitleId").InnerText);
                UserMemo = root.SelectSingleNode("UserMemo").InnerText;
                UserLevel = int.Parse(root.SelectSingleNode("UserLevel").InnerText);
			}
			catch (Exception ex)
			{
				// Here the cause is kept as the inner exception.
				throw new Exception("使用XML初始化实体类失败", ex);
			}
			return true;
		}

		/// <summary>
		/// 将实体类转化为XML格式
		/// </summary>
		/// <returns></returns>
		public XmlDocument ToXML()
		{
			XmlDocument doc = new XmlDocument();
			// Loading this literal gives the same declaration and empty root that the other
			// entities build node by node.
			doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\" ?><root></root>"); 
			XmlNode root = doc.SelectSingleNode("/root");
			XmlElement xe;

			xe = doc.CreateElement("userid");
			xe.InnerText = UserId;
			root.AppendChild(xe);

			xe = doc.CreateElement("userCode");
			xe.InnerText =  UserCode;
			root.AppendChild(xe);

            XMLHelper.CreateSingleElement(root, "userName", UserName);
            XMLHelper.CreateSingleElement(root, "password", Password);
            XMLHelper.CreateSingleElement(root, "isInvalid", IsInvalid ? "1" : "0");
            XMLHelper.CreateSingleElement(root, "inputCode", InputCode);
            XMLHelper.CreateSingleElement(root, "fullCode", FullCode);
            // A null UserClassId turns into "" through ToString, and InitByXML maps that back to
            // null.
            XMLHelper.CreateSingleElement(root, "userClassId", UserClassId.ToString());
            XMLHelper.CreateSingleElement(root, "blackPic", BlackPic == null ? "" : Convert.ToBase64String(BlackPic));
            XMLHelper.CreateSingleElement(root, "redPic", RedPic == null ? "" : Convert.ToBase64String(RedPic));
            XMLHelper.CreateSingleElement(root, "orderNo", OrderNo.ToString());
            XMLHelper.CreateSingleElement(root, "PostTitleId", PostTitleId.ToString());
            XMLHelper.CreateSingleElement(root, "UserCode", UserCode);
            XMLHelper.CreateSingleElement(root, "UserMemo", UserMemo);
            XMLHelper.CreateSingleElement(root, "UserLevel", UserLevel.ToString());
			return doc;
		}

		#endregion

	}
}
