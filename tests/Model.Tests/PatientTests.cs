/*
 * Tests how OutPAT keeps its Age text, AgeVal with AgeUnitType, Birthdate and DetailAge consistent
 * with each other, and checks its XML round trip. Expected values are taken against DateTime.Now,
 * so the checks on Birthdate allow a five-second window and ages use a 0.001 tolerance.
 */
using System;
using System.Xml;
using Model;
using Xunit;

namespace Model.Tests
{
    public class PatientTests
    {
        /// <summary>
        /// Builds a visit with its fields set. InitByXmlErrorTests reuses it as the source for the
        /// missing-element case.
        /// </summary>
        internal static OutPAT NewVisit()
        {
            OutPAT pat = new OutPAT
            {
                OutPatId = "10001", OutCardId = 20001, OutPatCode = "MZ001", PatName = "张三", TreatTimes = 2,
                Sex = "1", SexName = "男", InputCode = "ZS", FullCode = "ZHANGSAN", ChargeClassId = 3,
                ProfessionId = 4, IsInvalid = true, AddressId = 5, CompanyId = 6, Postcode = "100000",
                Telphone = "13800000000", HomeTel = "010-1234", PatIdcard = "110101199005010011",
                CountryId = "156", ProvinceId = "11", CityId = "1101", TownId = "110101", NativePlaceId = "12",
                NationId = 7, ChargeClassName = "自费", ProfessionName = "职员", AddressName = "东城区",
                CompanyName = "某公司", CountryName = "中国", ProvinceName = "北京", CityName = "北京市",
                TownName = "东华门", NativePlaceName = "天津", NationName = "汉族"
            };
            pat.Birthdate = new DateTime(1990, 5, 1, 8, 30, 15);
            return pat;
        }

        /// <summary>
        /// Suffixes are normalised: 时 becomes 小时, 日 becomes 天, 分钟 becomes 分, and a bare number
        /// means 岁. Age then reads back as the integer part followed by that unit.
        /// </summary>
        [Theory]
        [InlineData("3月", 3, "月")]
        [InlineData("12小时", 12, "小时")]
        [InlineData("12时", 12, "小时")]
        [InlineData("2天", 2, "天")]
        [InlineData("2日", 2, "天")]
        [InlineData("30分钟", 30, "分")]
        [InlineData("30分", 30, "分")]
        [InlineData("25岁", 25, "岁")]
        [InlineData("5", 5, "岁")]
        public void AgeTextGivesNumberAndUnit(string age, double ageVal, string unit)
        {
            OutPAT pat = new OutPAT();

            pat.Age = age;

            Assert.Equal(ageVal, pat.AgeVal);
            Assert.Equal(unit, pat.AgeUnitType);
            Assert.Equal((int)ageVal + unit, pat.Age);
        }

        /// <summary>
        /// The unit follows the elapsed span. 400 days gives 岁 with AgeVal 400/365 ≈ 1.096 and
        /// DetailAge 1岁1月. 45 days gives 月 with 45/30 = 1.5. 77.5 hours gives 天 with 77.5/24 ≈
        /// 3.229. 5 hours gives 小时 but a DetailAge of 300分钟, and half an hour gives 分 with 30.
        /// </summary>
        [Theory]
        [InlineData(400 * 24.0, "岁", 400 / 365.0, "1岁1月")]
        [InlineData(45 * 24.0, "月", 1.5, "1月15天")]
        [InlineData(3 * 24 + 5.5, "天", 3.229, "3天5小时")]
        [InlineData(5.0, "小时", 5.0, "300分钟")]
        [InlineData(0.5, "分", 30.0, "30分钟")]
        public void BirthdateGivesUnitAgeAndDetailAge(double hoursAgo, string unit, double ageVal, string detailAge)
        {
            OutPAT pat = new OutPAT();

            pat.Birthdate = DateTime.Now.AddHours(-hoursAgo);

            Assert.Equal(unit, pat.AgeUnitType);
            Assert.Equal(ageVal, pat.AgeVal, 0.001);
            Assert.Equal(detailAge, pat.DetailAge);
        }

        [Fact]
        public void AgeValMovesBirthdateAndUnitChangeConvertsAgeVal()
        {
            OutPAT pat = new OutPAT();

            pat.AgeUnitType = "月";
            pat.AgeVal = 2;
            // Setting AgeVal while the unit is 月 moves Birthdate back two months from now.
            Assert.InRange(pat.Birthdate, DateTime.Now.AddMonths(-2).AddSeconds(-5), DateTime.Now.AddMonths(-2));
            Assert.Equal("2月", pat.Age);

            pat.Birthdate = DateTime.Now.AddDays(-60);
            // Changing the unit converts AgeVal rather than keeping the number. A Birthdate 60
            // days back reads 60 as days, AgeVal 2.5 days moves Birthdate 60 hours back, and
            // switching to 小时 then reads 60.
            pat.AgeUnitType = "天";
            Assert.Equal(60, pat.AgeVal, 0.001);
            pat.AgeVal = 2.5;
            Assert.InRange(pat.Birthdate, DateTime.Now.AddHours(-60).AddSeconds(-5), DateTime.Now.AddHours(-60));
            pat.AgeUnitType = "小时";
            Assert.Equal(60, pat.AgeVal, 0.001);

            pat.Age = "25";
            Assert.InRange(pat.Birthdate, DateTime.Now.AddYears(-25).AddSeconds(-5), DateTime.Now.AddYears(-25));
        }

        [Fact]
        public void OutPatRoundTripsThroughXml()
        {
            OutPAT pat = NewVisit();
            OutPAT copy = new OutPAT();

            Assert.True(copy.InitByXML(pat.ToXML()));

            Assert.Equal(new DateTime(1990, 5, 1, 8, 30, 15), copy.Birthdate);
            Assert.Equal("张三", copy.PatName);
            Assert.Equal(20001m, copy.OutCardId);
            Assert.True(copy.IsInvalid);
            Assert.Equal(pat.ToXML().OuterXml, copy.ToXML().OuterXml);
            // An empty OutPAT also round-trips, and its OutPatId reads back as an empty string.
            Assert.True(copy.InitByXML(new OutPAT().ToXML()));
            Assert.Equal("", copy.OutPatId);
        }

        [Fact]
        public void OutPatWithoutOutCardIdReadsZero()
        {
            XmlDocument doc = NewVisit().ToXML();
            XmlNode card = doc.SelectSingleNode("/root/OutCardId");
            card.ParentNode.RemoveChild(card);
            OutPAT copy = new OutPAT();

            copy.InitByXML(doc);

            // A missing OutCardId reads as 0 instead of failing, unlike the missing Birthdate case
            // in InitByXmlErrorTests.
            Assert.Equal(0m, copy.OutCardId);
        }
    }
}
