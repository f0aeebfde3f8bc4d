// Stand-in for the missing ZYUtilTools utility library: only the members that src/ calls.
namespace ZYUtilTools
{
    /// <summary>
    /// HIS 字典类型
    /// </summary>
    public enum HisDictType
    {
        Other,
        /// <summary>
        /// 性别
        /// </summary>
        RCSex
    }

    /// <summary>
    /// 字典类型名称
    /// </summary>
    public static class HisDictTypeName
    {
        /// <summary>
        /// 字典类型的名称
        /// </summary>
        public static string GetDicTypeName(HisDictType dictType)
        {
            return dictType.ToString();
        }
    }
}
