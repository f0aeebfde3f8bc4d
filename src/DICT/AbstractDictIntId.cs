/*
 * Base for dictionary entries whose id is an int. Sealed overrides keep the text view and the int
 * view of the id in step, and InitByXML reads Id and Name from under an XML root element.
 */
using System;
using System.Xml;
using ZYUtilTools;

namespace Model.DICT
{
    /// <summary>
    /// 用int做为字典类型基类
    /// </summary>
    public abstract class AbstractDictIntId : AbstractDict
    {
        /// <summary>
        /// 字典ID
        /// </summary>
        protected int id = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        protected AbstractDictIntId(HisDictType dictType)
            : base(dictType)
        {

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dictType"></param>
        /// <param name="id"></param>
        /// <param name="name"></param>
        protected AbstractDictIntId(HisDictType dictType, int id, string name)
            : this(dictType)
        {
            this.id = id;
            this.name = name;
        }

        #region AbstractDict成员

        public sealed override string Id
        {
            get
            {
                return id.ToString();
            }
            set
            {
                // int.Parse rejects text such as 12.5 with FormatException and 3000000000 with
                // OverflowException, and either one reaches the caller unchanged.
                id = int.Parse(value);
            }
        }

        public sealed override int IdParseInt
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public override bool InitByXML(XmlDocument xmldoc)
        {
            XmlNode root = xmldoc.SelectSingleNode("/root");
            try
            {
                id = int.Parse(root.SelectSingleNode("Id").InnerText);
                name = root.SelectSingleNode("Name").InnerText;
                return true;
            }
            catch
            {
                // When the same bad inputs come from XML, they are reported as this one generic
                // exception instead. If Id fails to parse, neither id nor name has changed.
                throw new Exception("使用XML初始化实体类失败");
            }
        }
        #endregion
    }
}
