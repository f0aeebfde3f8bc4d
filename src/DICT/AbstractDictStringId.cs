/*
 * Base for dictionary entries whose id is plain text; the id is stored exactly as the setter, the
 * constructor or the XML supplies it, with no conversion.
 */
using System;
using System.Xml;
using ZYUtilTools;

namespace Model.DICT
{
    /// <summary>
    /// 用String做为字典类型基类
    /// </summary>
    public abstract class AbstractDictStringId : AbstractDict
    {
        /// <summary>
        /// 字典ID
        /// </summary>
        protected string id = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        protected AbstractDictStringId(HisDictType dictType)
            : base(dictType)
        {

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dictType"></param>
        /// <param name="id"></param>
        /// <param name="name"></param>
        protected AbstractDictStringId(HisDictType dictType, string id, string name)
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
                // id starts as an empty string, but the setter and the constructor both accept
                // null, and a null id makes this ToString call throw NullReferenceException.
                return id.ToString();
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
                // An empty Id element gives an empty string, not null. Only a missing element
                // fails, and it does so through the catch below.
                id = root.SelectSingleNode("Id").InnerText;
                name = root.SelectSingleNode("Name").InnerText;
                return true;
            }
            catch
            {
                throw new Exception("使用XML初始化实体类失败");
            }
        }
        #endregion
    }
}
