/*
 * Base for dictionary entries whose id is a decimal. Sealed overrides expose that one id as text,
 * as an int and as a decimal, and InitByXML reads the Id and Name elements under an XML root
 * element.
 */
using System;
using System.Xml;
using ZYUtilTools;

namespace Model.DICT
{
    /// <summary>
    /// 用Decimal做为字典类型基类
    /// </summary>
    public abstract class AbstractDictDecimal : AbstractDict
    {
        /// <summary>
        /// 字典ID
        /// </summary>
        protected decimal id = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        protected AbstractDictDecimal(HisDictType dictType)
            : base(dictType)
        {

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dictType"></param>
        /// <param name="id"></param>
        /// <param name="name"></param>
        protected AbstractDictDecimal(HisDictType dictType, decimal id, string name)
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
                // decimal.Parse throws on null or non-numeric text, and this setter passes that
                // exception to the caller without wrapping it.
                id = decimal.Parse(value);
            }
        }

        public sealed override int IdParseInt
        {
            get
            {
                // Convert.ToInt32 rounds to the nearest even integer, so an id of 12.5 reads as 12
                // and 13.5 reads as 14. Ids outside the int range throw OverflowException.
                return Convert.ToInt32(id);
            }
            set
            {
                id = Convert.ToDecimal(value);
            }
        }

        public sealed override decimal IdParseDecimal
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
                // Goes through decimal.Parse, so ids such as 12.5 or 3000000000 read back.
                id = decimal.Parse(root.SelectSingleNode("Id").InnerText);
                name = root.SelectSingleNode("Name").InnerText;
                return true;
            }
            catch
            {
                // A missing Id or Name element, or Id text that cannot be parsed, surfaces as this
                // generic exception. If Id parsed but Name is missing, id already holds the new
                // value.
                throw new Exception("使用XML初始化实体类失败");
            }

        }
        #endregion
    }
}
