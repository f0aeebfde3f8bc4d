namespace Model
{
    /// <summary>
    /// Plain carrier for message text with its department and validity flag; it has no behaviour of
    /// its own.
    /// </summary>
    public class MessageCustomModel
    {
        /// <summary>
        /// 有效性
        /// </summary>
        public int Invalid { get; set; }
        /// <summary>
        /// 科室id
        /// </summary>
        public string deptId { get; set; }
        public string Content { get; set; }
    }
}
