namespace Model.Interface
{
    /// <summary>
    /// Common lookup surface for dictionary items, giving the id, name and both input codes for
    /// search.
    /// </summary>
    public interface IDICTFull
    {
        /// <summary>
        /// 获取编码
        /// </summary>
        string GetId();
        /// <summary>
        /// 获取名称
        /// </summary>
        string GetName();
        /// <summary>
        /// 获取输入码
        /// </summary>
        string GetInputCode();
        /// <summary>
        /// 获取全拼
        /// </summary>
        string GetInputFullCode();
    }
}
