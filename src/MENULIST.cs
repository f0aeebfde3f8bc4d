/*
 * Holds one menu entry as private fields with defaults behind get/set properties, with no logic
 * beyond storing the values.
 */
using System;
using ZYUtilTools;

namespace Model
{
    /// <summary>
    /// 实体类MENULIST 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class MENULIST
    {
        public MENULIST()
        { }
        #region Model
        /// <summary>
        /// Because of [Serializable], runtime serialization stores these private fields, so
        /// renaming one changes the serialized form even if the property names stay the same.
        /// </summary>
        private decimal _menucode;
        /// <summary>
        /// A new entry has empty strings, not null, for title, url, target and page code, and 0 for
        /// PARENTMENU and ORDERINDEX.
        /// </summary>
        private string _menutitle = "";
        private string _menuurl = "";
        private string _menutarget = "";
        private decimal _parentmenu = 0;
        /// <summary>
        /// _parentmenubak and _flag_quality_class start as null, and the nullable int keeps a
        /// stored null distinct from 0.
        /// </summary>
        private string _parentmenubak;
        private int _orderindex = 0;
        private string _pagecode = "";
        private int? _flag_quality_class;
        /// <summary>
        /// MENUCODE is 0 on a new entry, the same value PARENTMENU starts with.
        /// </summary>
        public decimal MENUCODE
        {
            set { _menucode = value; }
            get { return _menucode; }
        }
        /// <summary>
        /// 菜单抬头
        /// </summary>
        public string MENUTITLE
        {
            set { _menutitle = value; }
            get { return _menutitle; }
        }
        /// <summary>
        /// 链接地址
        /// </summary>
        public string MENUURL
        {
            set { _menuurl = value; }
            get { return _menuurl; }
        }
        /// <summary>
        /// 菜单目标（新窗口或者当前窗口）
        /// </summary>
        public string MENUTARGET
        {
            set { _menutarget = value; }
            get { return _menutarget; }
        }
        /// <summary>
        /// 父菜单ID
        /// </summary>
        public decimal PARENTMENU 
        {
            set { _parentmenu = value; }
            get { return _parentmenu; }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int ORDERINDEX
        {
            set { _orderindex = value; }
            get { return _orderindex; }
        }
        /// <summary>
        /// 权限代码
        /// </summary>
        public string PAGECODE
        {
            set { _pagecode = value; }
            get { return _pagecode; }
        }
        /// <summary>
        /// 上层菜单的备份菜单ID
        /// </summary>
        public string parentMenuBak
        {
            set { _parentmenubak = value; }
            get { return _parentmenubak; }
        }
        public int? FLAG_QUALITY_CLASS
        {
            set { _flag_quality_class = value; }
            get { return _flag_quality_class; }
        }
        #endregion Model

    }
}
