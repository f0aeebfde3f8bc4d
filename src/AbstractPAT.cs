/*
 * Keeps a patient's demographic data and holds the birth date and the age (a number plus a unit)
 * in step through the shared protected fields birthday, ageVal, ageunit and ageStr. Setting
 * Birthdate derives the number and unit from the time elapsed, while setting Age parses text into
 * number and unit and then goes through the AgeVal setter to move birthday back. AgeUnitType
 * re-expresses the age in another unit by measuring from birthday, and DetailAge builds a two-part
 * description from birthday on every read. The AgeVal setter reads the current ageunit, so a unit
 * has to be in place before a value is assigned.
 */
using System;
using ZYUtilTools;

namespace Model
{
    /// <summary>
    /// Abstract base; the age logic throughout treats a year as 365 days and a month as 30 days.
    /// </summary>
    public  abstract class AbstractPAT   
    {
        public AbstractPAT()
        {}
        /// <summary>
        /// 出生日期
        /// </summary>
        protected DateTime birthday = DateTime.Now;
        /// <summary>
        /// 带单位的年龄
        /// </summary>
        protected string ageStr = "";
        /// <summary>
        /// 无单位的年龄，数字
        /// </summary>
        protected double ageVal = 0;
        /// <summary>
        /// 年龄的单位
        /// </summary>
        protected string ageunit = "岁";
        /// <summary>
        /// 姓名
        /// </summary>
        public string PatName { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex { get; set; }
        /// <summary>
        /// 性别名
        /// </summary>
        public string SexName { get; set; }
        /// <summary>
        /// 详细年龄
        /// </summary>
        public string DetailAge
        {
            // Computed from birthday on every read; it does not use ageVal. For example, 400 days
            // gives 400/365 > 1, year 1, month (400-365)/30 = 1, so the result is "1岁1月".
            get
            {
                DateTime now = DateTime.Now;
                TimeSpan ts = now.Subtract(birthday);
                // The comparisons are strict, so exactly 365 days fails this test and lands in the
                // month branch: 365/30 gives 12 months, then 365-360 gives 5 days, so the result
                // is "12月5天".
                if (ts.TotalDays / 365 > 1)
                {
                    int year = (int)(ts.TotalDays / 365);
                    int month = (int)((ts.TotalDays - year * 365) / 30);
                    return year + "岁" + month + "月";
                }
                else if (ts.TotalDays / 30 > 1)
                {
                    int month = (int)(ts.TotalDays / 30);
                    int day = (int)(ts.TotalDays - month * 30);
                    return month + "月" + day + "天";
                }
                else if (ts.TotalDays > 1)
                {
                    // A span of 2.5 days gives day 2 and hour (0.5*24) = 12, so the result is
                    // "2天12小时".
                    int day = (int)(ts.TotalDays);
                    int hour = (int)((ts.TotalDays - day) * 24);
                   
                    return day + "天" + hour + "小时";
                }
                else
                {
                    // Spans of one day or less are shown only in whole minutes, with the fraction
                    // dropped.
                    return ((int)ts.TotalMinutes).ToString() + "分钟";
                }
            }
        }
        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime Birthdate
        {
            // Picks the largest unit whose count exceeds 1 and keeps the fractional count. For
            // example, 45 days gives 45/30 = 1.5, so ageunit becomes 月 and ageVal 1.5, and Age
            // then reads "1月". If the span is one minute or less, no branch runs and ageunit and
            // ageVal keep their previous values.
            set
            {
                birthday = value;
                DateTime now = DateTime.Now;
                TimeSpan ts = now.Subtract(birthday);
                // The branches must stay in this order, largest unit first, or a long span would
                // be stored in a smaller unit.
                if (ts.TotalDays / 365 > 1)
                {
                    ageunit = "岁";
                    ageVal = ts.TotalDays / 365;
                }
                else if ((ts.TotalDays / 30) > 1)
                {
                    ageunit = "月";
                    ageVal = ts.TotalDays / 30;
                }
                else if (ts.TotalDays > 1)
                {
                    ageunit = "天";
                    ageVal = ts.TotalDays;
                }
                else if (ts.TotalHours > 1)
                {
                    ageunit = "小时";
                    ageVal = ts.TotalHours;
                }
                else if (ts.TotalMinutes > 1)
                {
                    ageunit = "分";
                    ageVal = ts.TotalMinutes;
                }
            }
            get { return birthday; }
        }
        /// <summary>
        /// 名称拼音码
        /// </summary>
        public string InputCode { get; set; }
        /// <summary>
        /// 名称拼音全码
        /// </summary>
        public string FullCode { get; set; }

        /// <summary>
        /// 登记类型ID
        /// </summary>
        public int ChargeClassId { get; set; }

        /// <summary>
        /// 职业ID
        /// </summary>
        public int ProfessionId { get; set; }      
        public bool IsInvalid { get; set; }
        /// <summary>
        /// 地址ID
        /// </summary>
        public int AddressId { get; set; }
        /// <summary>
        /// 工作单位
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// 地址邮编
        /// </summary>
        public string Postcode { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Telphone { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string HomeTel { get; set; }
        public string PatIdcard { get; set; }
        public string CountryId { get; set; }
        public string ProvinceId { get; set; }
        public string CityId { get; set; }
        public string TownId { get; set; }
        public string NativePlaceId { get; set; }
        public int NationId { get; set; }
        /// <summary>
        /// Parses text such as "3月" into number 3 and unit 月, then moves Birthdate back to match; no
        /// unit or an unknown one falls back to 岁.
        /// </summary>
        public string Age
        {
            // The value is stored in ageStr first. The Age getter rebuilds ageStr from ageVal and
            // ageunit, so reading Age back need not return the exact text that was set.
            set
            {
                ageStr = value;
                string unit = "";
                int length = value.Length;
                // Any non-empty text is parsed, so "5" gives 5岁.
                if (length > 0)
                {
                    //去除年龄后面的单位
                    for (int i = length - 1; i > -1; i--)
                    {
                        if (value[i] <= '9')
                        {
                            unit = value.Substring(i + 1);
                            ageVal = Convert.ToDouble(value.Substring(0, i + 1));

                            // Several spellings map onto a single stored unit. Only these five
                            // stored spellings are recognised by the AgeVal and AgeUnitType
                            // switches.
                            if (unit == "小时" || unit == "时")
                            {
                                ageunit = "小时";
                                break;
                            }
                            if (unit == "天" || unit == "日")
                            {
                                ageunit = "天";
                                break;
                            }
                            if (unit == "分钟" || unit == "分")
                            {
                                ageunit = "分";
                                break;
                            }
                            if (unit == "月")
                            {
                                ageunit = "月";
                                break;
                            }
                            // Reached for an empty suffix and for any suffix not matched above,
                            // such as "年".
                            ageunit = "岁";
                            break;
                        }
                    }
                    // 按解析出的年龄回推出生日期
                    AgeVal = ageVal;
                }




            }
            // The value is truncated, not rounded: 1.9 with 岁 reads as "1岁".
            get
            {
                ageStr = ((int)ageVal).ToString() + ageunit.ToString();
                return ageStr;
            }
        }
        /// <summary>
        /// 年龄数值 ，不带单位
        /// </summary>
        public double AgeVal
        {
            // Birthday is counted back from now in the current ageunit. For 岁 and 月 the value is
            // rounded to whole units, so 2.6岁 moves back 3 years, while 天, 小时 and 分 keep
            // fractions. An unrecognised unit leaves birthday at now. In every case ageVal keeps
            // the unrounded value.
            set
            {
                DateTime now = DateTime.Now;
                switch (ageunit)
                {
                    case "岁":
                        now = now.AddYears(0 - Convert.ToInt32(Math.Round(value)));
                        break;
                    case "月":
                        now = now.AddMonths(0 - Convert.ToInt32(Math.Round(value)));
                        break;
                    case "天":
                        now = now.AddDays(0 - value);
                        break;
                    case "小时":
                        now = now.AddHours(0 - value);
                        break;
                    case "分":
                        now = now.AddMinutes(0 - value);
                        break;
                    default:
                        break;
                }
                birthday = now;
                ageVal = value;
            }
            get
            {
                return ageVal;
            }
        }
        /// <summary>
        /// 年龄单位
        /// </summary>
        public string AgeUnitType
        {
            // The new count is measured from birthday, not converted from the old ageVal. For
            // example, a birthday 60 days ago switched to 月 gives 60/30 = 2. Setting the same unit
            // changes nothing. An unrecognised unit is still stored, and ageVal keeps its old
            // number.
            set
            {
                if (ageunit != value)
                {
                    DateTime now = DateTime.Now;
                    TimeSpan ts = now.Subtract(birthday);
                    switch (value)
                    {
                        case "岁":
                            ageVal = ts.TotalDays / 365;
                            break;
                        case "月":
                            ageVal = ts.TotalDays / 30;
                            break;
                        case "天":
                            ageVal = ts.TotalDays;
                            break;
                        case "小时":
                            ageVal = ts.TotalHours;
                            break;
                        case "分":
                            ageVal = ts.TotalMinutes;
                            break;
                        default:
                            break;
                    }

                }
                ageunit = value;
            }
            get
            {
                return ageunit;
            }
        }
    }
    
}
