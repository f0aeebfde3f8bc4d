/*
 * Holds one doctor schedule slot for the mobile side as string properties only, with no logic.
 */
namespace Model.MoblieApp
{
    /// <summary>
    /// 移动端医生排版实体类
    /// </summary>
  public   class DocPlan
    {
        /// <summary>
        /// 医院Id
        /// </summary>
      public string hospitalId
      {
          get;
          set;
      }
      public string inHospitalDeptId
      {
          get;
          set;
      }
      public string inHospitalId
      {
          get;
          set;
      }
      public string docDate
      {
          get;
          set;
      }
      public string timestage
      {
          get;
          set;
      }
      /// <summary>
      /// residueCount, like docDate, is kept as text, so any count comparison or date arithmetic
      /// needs a parse first.
      /// </summary>
      public string residueCount
      {
          get;
          set;
      }
      public string inHospitalPlanId
      {
          get;
          set;
      }

    }
}
