namespace Model.MoblieApp
{
    /// <summary>
    /// Department as seen by the mobile app, linking the hospital department id to the mobile-side
    /// id.
    /// </summary>
    public class DeptInfo
    {
        /// <summary>
        /// 科室Id
        /// </summary>
        public int depatmentId { get; set; }
        /// <summary>
        /// 科室名称
        /// </summary>
        public string depatmentName { get; set; }
        /// <summary>
        /// 医院Id
        /// </summary>
        public string hospitalId { get; set; }
        /// <summary>
        /// 上级科室id
        /// </summary>
        public string parentId { get; set; }
        /// <summary>
        /// 上级科室名称
        /// </summary>
        public string parentName { get; set; }
        /// <summary>
        /// 移动端科室Id
        /// </summary>
        public string inHospitalDepId { get; set; }
    }
}
