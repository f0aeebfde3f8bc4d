using System;
using System.Xml;
using Model;
using Xunit;

namespace Model.Tests
{
    public class PatientTests
    {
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
        }

        [Fact]
        public void OutPatWithoutOutCardIdReadsZero()
        {
            XmlDocument doc = NewVisit().ToXML();
            XmlNode card = doc.SelectSingleNode("/root/OutCardId");
            card.ParentNode.RemoveChild(card);
            OutPAT copy = new OutPAT();

            copy.InitByXML(doc);

            Assert.Equal(0m, copy.OutCardId);
        }
    }
}
