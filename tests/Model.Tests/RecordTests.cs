/*
 * Round-trips the record models through their own ToXML and InitByXML. The tests compare field
 * values and whole OuterXml strings, so any dropped or reformatted element fails. They also check
 * User password hashing, nullable and byte-array fields, and how Popedom renders toolbar XML items
 * and an HTML cell for each DhtmlxType.
 */
using System;
using System.Xml;
using Model;
using Model.AppointmentRegister;
using Model.BlackList;
using Model.BrariBex;
using Model.EVENT;
using SelbeNo;
using SelbeNo.OUT;
using Xunit;

namespace Model.Tests
{
    public class RecordTests
    {
        /// <summary>
        /// Both times have nonzero seconds, so the exact DateTime asserts below show that seconds
        /// survive the XML.
        /// </summary>
        private static readonly DateTime Start = new DateTime(2026, 3, 5, 14, 7, 9);
        private static readonly DateTime Stop = new DateTime(2027, 1, 2, 3, 4, 5);

        [Fact]
        public void PasswordKeepsA32ByteValueAndHashesAnyOther()
        {
            // The password is assigned the three-character text abc, so it is not a 32-character
            // value.
            User user = new User
            {
                UserId = "U1", UserCode = "0101", UserName = "李四", Password = "abc", IsInvalid = true, InputCode = "LS",
                FullCode = "LISI", UserClassId = 2, BlackPic = new byte[] { 1, 2 }, RedPic = new byte[] { 3 }, OrderNo = 4,
                PostTitleId = 5, UserMemo = "lisi", UserLevel = 6
            };
            // The setter is expected to store a 32-character hex digest. Case is ignored, so
            // upper-case and lower-case hex both pass.
            Assert.Equal("9098b617171e5464c43a69093fed6963", user.Password, ignoreCase: true);

            User copy = new User();
            Assert.True(copy.InitByXML(user.ToXML()));
            // Reading the stored 32-character value back leaves it unchanged instead of hashing it
            // a second time.
            Assert.Equal(user.Password, copy.Password);
            // The byte-array pictures survive the XML round trip byte for byte.
            Assert.Equal(new byte[] { 1, 2 }, copy.BlackPic);
            Assert.Equal(user.ToXML().OuterXml, copy.ToXML().OuterXml);
            Assert.True(copy.InitByXML(new User().ToXML()));
            // After reading an empty User's XML, UserClassId is null rather than zero.
            Assert.Null(copy.UserClassId);

            // SystemUser's bool flags, grades and both times are all covered by the OuterXml
            // comparison below.
            SystemUser systemUser = new SystemUser
            {
                UserSysId = "S1", UserId = "U1", DeptId = "D1", IsInvalid = true, IsPrescribe = true, IsBlood = true,
                IsPoisonMed = true, StartTime = Start, StopTime = Stop, RoleId = 3, IsRegister = true, HospitalId = "H1",
                IsSysInvalid = true, PostTitleId = 5, SelectDrugType = "A", AntibioticsGrade = 2, OperGrade = 4
            };
            SystemUser systemCopy = new SystemUser();
            Assert.True(systemCopy.InitByXML(systemUser.ToXML()));
            Assert.Equal(Stop, systemCopy.StopTime);
            Assert.Equal(systemUser.ToXML().OuterXml, systemCopy.ToXML().OuterXml);
        }

        [Fact]
        public void RolesAndPermissionsRoundTrip()
        {
            Popedom popedom = new Popedom
            {
                PopedomItemId = 15, PopedomName = "挂号", SystemId = 2, ParentId = 1, PopedomImg = "reg.png", IsInvalid = true,
                PopedomAction = "doRegister", DhtmlxType = "button", IsFastmenu = true, IsMenu = true, IsButton = true,
                Memo = "m", OrderNo = 3, PopedomURL = "reg.aspx"
            };
            // Role's XML includes RoleGroupId, and InitByXmlErrorTests deletes that element to
            // force a failure.
            Role role = new Role { RoleId = 4, RoleName = "医生", RoleType = "D", RoleGroupId = 2 };
            RoleSystem roleSystem = new RoleSystem { RoleSysId = 11, RoleId = 4, SysId = 2 };
            PostTitleVsRegisterClass postTitle = new PostTitleVsRegisterClass { AutoId = 9, PostTitleId = 3, RegisterClassId = 12 };

            Popedom popedomCopy = new Popedom();
            Role roleCopy = new Role();
            RoleSystem roleSystemCopy = new RoleSystem();
            PostTitleVsRegisterClass postTitleCopy = new PostTitleVsRegisterClass();
            Assert.True(popedomCopy.InitByXML(popedom.ToXML()));
            Assert.True(roleCopy.InitByXML(role.ToXML()));
            Assert.True(roleSystemCopy.InitByXML(roleSystem.ToXML()));
            Assert.True(postTitleCopy.InitByXML(postTitle.ToXML()));

            Assert.Equal("reg.aspx", popedomCopy.PopedomURL);
            Assert.Equal(popedom.ToXML().OuterXml, popedomCopy.ToXML().OuterXml);
            Assert.Equal(role.ToXML().OuterXml, roleCopy.ToXML().OuterXml);
            // RoleSysId reads back as the decimal 11m, although it was set from an integer
            // literal.
            Assert.Equal(11m, roleSystemCopy.RoleSysId);
            Assert.Equal(roleSystem.ToXML().OuterXml, roleSystemCopy.ToXML().OuterXml);
            Assert.Equal(postTitle.ToXML().OuterXml, postTitleCopy.ToXML().OuterXml);
        }

        [Fact]
        public void PopedomBuildsToolbarItemsByType()
        {
            XmlDocument doc = new XmlDocument();
            Popedom popedom = new Popedom { PopedomItemId = 15, PopedomName = "挂号", PopedomAction = "doRegister", PopedomURL = "reg.aspx", PopedomImg = "reg.png", DhtmlxType = "buttonSelect" };

            XmlElement select = popedom.ToXMLNode(doc);
            // Item ids join toolbar, the DhtmlxType and PopedomItemId with underscores.
            Assert.Equal("toolbar_buttonSelect_15", select.GetAttribute("id"));
            Assert.Equal("reg.png", select.GetAttribute("img"));
            // A buttonSelect item carries img and openAll="true" but has no url attribute.
            Assert.Equal("true", select.GetAttribute("openAll"));
            Assert.False(select.HasAttribute("url"));

            popedom.DhtmlxType = "button";
            popedom.PopedomImg = "";
            XmlElement button = popedom.ToXMLNode(doc);
            // A button with an empty PopedomImg writes no img attribute. The exact string also
            // fixes the attribute order, with title and text both equal to PopedomName.
            Assert.Equal("<item id=\"toolbar_button_15\" popedomid=\"15\" type=\"button\" title=\"挂号\" text=\"挂号\" action=\"doRegister\" url=\"reg.aspx\" />", button.OuterXml);

            popedom.DhtmlxType = "separator";
            // A separator keeps only id, popedomid and type.
            Assert.Equal("<item id=\"toolbar_separator_15\" popedomid=\"15\" type=\"separator\" />", popedom.ToXMLNode(doc).OuterXml);

            popedom.DhtmlxType = "text";
            // The text type yields a bare item with no attributes.
            Assert.Equal("<item />", popedom.ToXMLNode(doc).OuterXml);

            popedom.DhtmlxType = "button";
            // The HTML is compared as an exact string. The double space after td, the space before
            // the onclick equals sign, and the ToolBarClick arguments (item id, PopedomURL,
            // PopedomName) must all stay as written.
            Assert.Equal("<td  onmouseover=\"switchSelectCss(this)\" onmouseout=\"switchUnSelectCss(this)\" onclick =\"ToolBarClick('toolbar_button_15','reg.aspx','挂号')\" class=\"mouser_out_td\">挂号</td>", popedom.ToToolBarHTML());
        }

        [Fact]
        public void HospitalDepartmentWorkStationAndSystemRoundTrip()
        {
            // Hospitals, Department, WorkStation and SystemModel are given distinct values,
            // including alias codes, parent ids and start and stop times, so the OuterXml
            // comparison covers them.
            Hospitals hospital = new Hospitals
            {
                HospitalId = "H1", HospitalCode = "001", HospitalName = "第一医院", HospitalAlias = "一院", InputCode = "DYYY",
                InputAliasCode = "YY", FullCode = "DIYIYIYUAN", FullAliasCode = "YIYUAN", IsInvalid = true, StartTime = Start,
                StopTime = Stop, BefHospitalId = "H0"
            };
            Department dept = new Department
            {
                DeptId = "D1", DeptCode = "0101", DeptName = "内科", DeptAlias = "NK", HospitalId = "H1", ParentDeptId = "D0",
                AccountDeptId = "D2", InputCode = "NK", InputAliasCode = "N", FullCode = "NEIKE", FullAliasCode = "NEI",
                IsInvalid = true, StartTime = Start, StopTime = Stop, DeptClassId = 3, OrderNo = 4, IsRegister = true
            };
            WorkStation station = new WorkStation { WorkstationId = 8, WorkstationName = "挂号一", Ip = "127.0.0.1", InputCode = "GH", FullCode = "GUAHAO", OrderNo = 2, IsInvalid = true, HospitalId = "H1" };
            SystemModel system = new SystemModel { SysId = 3, SysName = "门诊", SysVersion = "2.1", SysUrl = "/out", IsInvalid = true, StartTime = Start, StopTime = Stop, SysMemo = "m", OrderNo = 5, FullUrl = "/out/index" };

            Hospitals hospitalCopy = new Hospitals();
            Department deptCopy = new Department();
            WorkStation stationCopy = new WorkStation();
            SystemModel systemCopy = new SystemModel();
            Assert.True(hospitalCopy.InitByXML(hospital.ToXML()));
            Assert.True(deptCopy.InitByXML(dept.ToXML()));
            Assert.True(stationCopy.InitByXML(station.ToXML()));
            Assert.True(systemCopy.InitByXML(system.ToXML()));

            // Hospital StartTime must come back equal to the exact second.
            Assert.Equal(Start, hospitalCopy.StartTime);
            Assert.Equal(hospital.ToXML().OuterXml, hospitalCopy.ToXML().OuterXml);
            Assert.Equal(dept.ToXML().OuterXml, deptCopy.ToXML().OuterXml);
            Assert.Equal(station.ToXML().OuterXml, stationCopy.ToXML().OuterXml);
            Assert.Equal(system.ToXML().OuterXml, systemCopy.ToXML().OuterXml);
        }

        [Fact]
        public void SchedulesAndAppointmentRecordsRoundTrip()
        {
            // The two schedule models differ. OutWatchSchedule has RegisterTypeId and TimeDesc,
            // while OutWatchScheduleNew has RegisterClassId, CycleId, TotalLimits and
            // WatchSchedule.
            OutWatchSchedule schedule = new OutWatchSchedule { WatchScheduleId = 21, UserSysId = "S1", DeptId = "D1", RegisterTypeId = 2, DayOfWeek = "周一", TimeDesc = "上午", WorkDate = Start, RegistrationLimits = 30, AppointmentLimits = 10, CreateTime = Stop, HospitalId = "H1" };
            OutWatchScheduleNew scheduleNew = new OutWatchScheduleNew { WatchScheduleId = 22, UserSysId = "S2", DeptId = "D2", RegisterClassId = 3, DayOfWeek = "周二", CycleId = 4, WorkDate = Start, RegistrationLimits = 20, AppointmentLimits = 5, TotalLimits = 25, WatchSchedule = 1, CreateTime = Stop, HospitalId = "H2" };
            // OutDeptSpecial keeps its pharmacy and register-class lists as comma-separated text,
            // and mixes bool flags with the integer IsDrugAddDiagnose and IsCureAddDiagnose.
            OutDeptSpecial special = new OutDeptSpecial { DeptId = "D3", PharmacyDepts = "P1,P2", IsFreeRegister = true, IsTriage = true, IsDrugAddDiagnose = 1, IsCureAddDiagnose = 2, IsUncheckedOutChangePharmacy = true, LimitRegisterClass = "1,2" };
            // The appointment models use an integer Invalid rather than the IsInvalid flag of the
            // other records.
            AppointmentDeptInfo deptInfo = new AppointmentDeptInfo { DeptId = "D4", DeptName = "儿科", HospitalId = "H1", InputCode = "EK", FullCode = "ERKE", Invalid = 1, TypeId = 2, DeptDescription = "desc", ParentDeptId = "D0", IsSpecial = true, DeptClassId = 6, OrderNo = 3, DeptAddress = "二楼" };
            AppointmentDocInfo docInfo = new AppointmentDocInfo { DocId = "DOC1", DocName = "王五", DeptId = "D4", InputCode = "WW", FullCode = "WANGWU", Invalid = 1, DocDescription = "desc", DocSummary = "sum", PhoneNum = "13900000000", SexId = 2, OrderNo = 7 };

            OutWatchSchedule scheduleCopy = new OutWatchSchedule();
            OutWatchScheduleNew scheduleNewCopy = new OutWatchScheduleNew();
            OutDeptSpecial specialCopy = new OutDeptSpecial();
            AppointmentDeptInfo deptInfoCopy = new AppointmentDeptInfo();
            AppointmentDocInfo docInfoCopy = new AppointmentDocInfo();
            Assert.True(scheduleCopy.InitByXML(schedule.ToXML()));
            Assert.True(scheduleNewCopy.InitByXML(scheduleNew.ToXML()));
            Assert.True(specialCopy.InitByXML(special.ToXML()));
            Assert.True(deptInfoCopy.InitByXML(deptInfo.ToXML()));
            Assert.True(docInfoCopy.InitByXML(docInfo.ToXML()));

            Assert.Equal(Start, scheduleCopy.WorkDate);
            Assert.Equal(schedule.ToXML().OuterXml, scheduleCopy.ToXML().OuterXml);
            Assert.Equal(scheduleNew.ToXML().OuterXml, scheduleNewCopy.ToXML().OuterXml);
            Assert.True(specialCopy.IsFreeRegister);
            Assert.Equal(special.ToXML().OuterXml, specialCopy.ToXML().OuterXml);
            Assert.Equal("二楼", deptInfoCopy.DeptAddress);
            Assert.Equal(deptInfo.ToXML().OuterXml, deptInfoCopy.ToXML().OuterXml);
            Assert.Equal(docInfo.ToXML().OuterXml, docInfoCopy.ToXML().OuterXml);
        }

        [Fact]
        public void SmsAndBlacklistRecordsRoundTrip()
        {
            SmsMessageSend sms = new SmsMessageSend { AutoId = 31, TelPhone = "13800000000", SmsMessage = "请按时就诊", CreateTime = Start, Source = 2, Ip = "127.0.0.1", SysMemo = "s", Memo = "m", RegisterId = "R1" };
            // BlackLists carries both a CreateTime and an InvalidTime, and a later assert checks
            // that InvalidTime comes back exactly.
            BlackLists black = new BlackLists { AutoId = 41, LimitType = 1, LimitItem = "110101199005010011", CreateTime = Start, FlagInvalid = 1, LimitWay = 2, CreateOperator = "U1", InvalidTime = Stop, InvalidOperator = "U2" };

            SmsMessageSend smsCopy = new SmsMessageSend();
            BlackLists blackCopy = new BlackLists();
            Assert.True(smsCopy.InitByXML(sms.ToXML()));
            Assert.True(blackCopy.InitByXML(black.ToXML()));

            // The Chinese message text must survive the XML round trip unchanged.
            Assert.Equal("请按时就诊", smsCopy.SmsMessage);
            Assert.Equal(sms.ToXML().OuterXml, smsCopy.ToXML().OuterXml);
            Assert.Equal(Stop, blackCopy.InvalidTime);
            Assert.Equal(black.ToXML().OuterXml, blackCopy.ToXML().OuterXml);
        }
    }
}
