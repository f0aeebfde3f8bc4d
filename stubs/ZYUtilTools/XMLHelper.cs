// Stand-in for the missing ZYUtilTools utility library: only the members that src/ calls.
using System.Xml;

namespace ZYUtilTools
{
    /// <summary>
    /// XML 辅助方法
    /// </summary>
    public static class XMLHelper
    {
        /// <summary>
        /// 在 parent 下追加名为 name 的子元素，其文本为 value（null 写为空元素）
        /// </summary>
        public static void CreateSingleElement(XmlNode parent, string name, string value)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(name);
            element.InnerText = value ?? "";
            parent.AppendChild(element);
        }
    }
}
