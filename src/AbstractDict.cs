/*
 * Base for dictionary entities: it holds a fixed HisDictType and a name, leaves the string Id to
 * subclasses, and offers numeric views of that Id. ToXML writes DictType, Id and Name under a
 * /root element. InitByXML is abstract, so each subclass reads its own XML back and has to match
 * the element names that ToXML emits.
 */
using System.Xml;
using ZYUtilTools;

namespace Model
{
    /// <summary>
    /// 此类为所有字典类的基类,实现IDict接口,是HIS系统的字典类的基类
    /// 所有字典类都从此类继承
    /// </summary>
    public abstract class AbstractDict : IDict, IModel
    {

        #region "-构造函数-"

        /// <summary>
        /// Stays an empty string when the one-argument constructor is used.
        /// </summary>
        protected string name = "";
        protected HisDictType dictType = HisDictType.Other;

        protected AbstractDict(HisDictType dictType)
        {
            // DictType has no setter, so the type is fixed here unless a subclass writes the
            // protected field directly.
            this.dictType = dictType;
        }

        protected AbstractDict(HisDictType dictType, string name)
            : this(dictType)
        {
            this.name = name;
        }

        #endregion "-构造函数"

        #region "-接口实现-"

        #region "-属性-"
        /// <summary>
        /// 字典类型
        /// </summary>
        public HisDictType DictType
        {
            get
            {
                return dictType;
            }
        }

        /// <summary>
        /// Id值，抽象属性，子类必须重载
        /// </summary>
        public abstract string Id
        {
            get;
            set;
        }


        /// <summary>
        /// 通过Int.Parse(Id)转换的值
        /// </summary>
        public virtual int IdParseInt
        {
            get
            {
                // Parses the subclass Id on every read. For example "007" gives 7, while "A1" or a
                // null Id throws.
                return int.Parse(this.Id);
            }
            set
            {
                // Writes back through the abstract Id setter, so 7 is stored as "7" and any former
                // leading zeros are gone.
                this.Id = value.ToString();
            }
        }

        /// <summary>
        /// 通过decimal.Parse(Id)值转换的值
        /// </summary>
        public virtual decimal IdParseDecimal
        {
            get
            {
                return decimal.Parse(this.Id);
            }
            set
            {
                // decimal keeps its scale in ToString, so 12.50m is stored as "12.50", not "12.5".
                this.Id = value.ToString();
            }
        }

        /// <summary>
        /// 字典名称
        /// </summary>
        public virtual string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        #endregion //属性
        #region ToXML() 将实体类转化为XML格式
        /// <summary>
        /// 将实体类转化为XML格式
        /// </summary>
        /// <returns></returns>
        public virtual XmlDocument ToXML()
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration xmldecl;
            xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", null);
            doc.AppendChild(xmldecl);
            doc.AppendChild(doc.CreateNode(XmlNodeType.Element, "root", null));

            #region 创建节点
            XmlNode root = doc.SelectSingleNode("/root");

            // The type goes through HisDictTypeName.GetDicTypeName rather than the enum's own
            // ToString text.
            XMLHelper.CreateSingleElement(root, "DictType", HisDictTypeName.GetDicTypeName(this.dictType));
            XMLHelper.CreateSingleElement(root, "Id", this.Id);
            XMLHelper.CreateSingleElement(root, "Name", this.Name);
            #endregion

            return doc;
        }
        #endregion

        #region InitByXML 使用xmlDoc来初始化实体属性 抽象方法

        public abstract bool InitByXML(XmlDocument xmldoc);

        #endregion

        #endregion "-接口实现"
    }
}
