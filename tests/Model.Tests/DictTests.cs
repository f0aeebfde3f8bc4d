/*
 * Checks the dictionary entry types against XML. Each entry writes a root with DictType, Id and
 * Name children, and a fresh instance reads them back. Sex and the region and register-class
 * entries also carry their own richer XML shape with codes, order and an invalid flag. Two private
 * subclasses exercise the string-id and decimal-id base classes with HisDictType.Other, and
 * AssertLookups checks the four IDICTFull getters that these entries share.
 */
using System.Xml;
using Model;
using Model.DICT;
using Model.Interface;
using SelbeNo.DICT;
using Xunit;
using ZYUtilTools;

namespace Model.Tests
{
    public class DictTests
    {
        /// <summary>
        /// Minimal string-id entry: InitByXML fills an instance made with the parameterless
        /// constructor, and the two-argument constructor builds the source to serialize.
        /// </summary>
        private class Nation : AbstractDictStringId
        {
            public Nation() : base(HisDictType.Other) { }
            public Nation(string id, string name) : base(HisDictType.Other, id, name) { }
        }

        [Fact]
        public void DictionaryEntriesWriteTypeIdAndNameAndReadThemBack()
        {
            IDict sex = new Sex(7, "男");
            XmlDocument doc = sex.ToXML();
            // DictType holds the enum member name, so RCSex rather than a number or a display
            // label.
            Assert.Equal("RCSex", doc.SelectSingleNode("/root/DictType").InnerText);
            Assert.Equal("7", doc.SelectSingleNode("/root/Id").InnerText);
            Assert.Equal("男", doc.SelectSingleNode("/root/Name").InnerText);

            // InitByXML is reached through IModel, and the result is then viewed as IDict to read
            // the typed forms of the Id.
            IModel sexCopy = new Sex();
            Assert.True(sexCopy.InitByXML(doc));
            IDict read = (IDict)sexCopy;
            Assert.Equal("7", read.Id);
            // The stored Id text 7 is expected to parse both as an int and as a decimal.
            Assert.Equal(7, read.IdParseInt);
            Assert.Equal(7m, read.IdParseDecimal);
            Assert.Equal("男", read.Name);

            Nation nation = new Nation();
            nation.InitByXML(new Nation("HA", "汉族").ToXML());
            Assert.Equal("HA", nation.Id);
            Assert.Equal("汉族", nation.Name);
            // A subclass built with HisDictType.Other writes Other as its type name.
            Assert.Equal("Other", nation.ToXML().SelectSingleNode("/root/DictType").InnerText);
        }

        /// <summary>
        /// Decimal-id entry used to check that a fractional Id is not truncated on its way through
        /// XML.
        /// </summary>
        private class Fee : AbstractDictDecimal
        {
            public Fee() : base(HisDictType.Other) { }
            public Fee(decimal id, string name) : base(HisDictType.Other, id, name) { }
        }

        [Fact]
        public void DecimalDictionaryReadsBackAFractionalId()
        {
            Fee fee = new Fee();

            Assert.True(fee.InitByXML(new Fee(12.5m, "挂号费").ToXML()));

            // Id comes back as the text 12.5, and IdParseDecimal restores exactly 12.5m.
            Assert.Equal("12.5", fee.Id);
            Assert.Equal(12.5m, fee.IdParseDecimal);
            Assert.Equal("挂号费", fee.Name);
        }

        [Fact]
        public void SexLooksUpAndRoundTripsItsOwnXml()
        {
            Sex sex = new Sex(1, "男") { InputCode = "N", FullCode = "NAN", OrderNo = 2, IsInvalid = true };
            Assert.Equal("1", sex.GetId());
            Assert.Equal("男", sex.GetName());
            Assert.Equal("N", sex.GetInputCode());
            Assert.Equal("NAN", sex.GetInputFullCode());
            // Through IModel, ToXML writes the generic /root/Id element, while the class's own
            // ToXML below writes /root/SexId, so Sex has two distinct XML shapes.
            Assert.Equal("1", ((IModel)sex).ToXML().SelectSingleNode("/root/Id").InnerText);

            Sex copy = new Sex();
            // IntiByXML reads the SexId shape produced by Sex.ToXML, including OrderNo and
            // IsInvalid; the OuterXml comparison afterwards shows that no field is lost.
            Assert.True(copy.IntiByXML(sex.ToXML()));

            Assert.Equal("1", sex.ToXML().SelectSingleNode("/root/SexId").InnerText);
            Assert.True(copy.IsInvalid);
            Assert.Equal(2, copy.OrderNo);
            Assert.Equal(sex.ToXML().OuterXml, copy.ToXML().OuterXml);
        }

        [Fact]
        public void RegionDictionariesLookUpAndRoundTrip()
        {
            Country country = new Country { CountryId = "156", CountryName = "中国", InputCode = "ZG", FullCode = "ZHONGGUO", OrderNo = 1, IsInvalid = true };
            Provinces province = new Provinces { ProvinceId = "11", ProvinceName = "北京", InputCode = "BJ", FullCode = "BEIJING", OrderNo = 2, IsInvalid = true };
            City city = new City { CityId = "1101", CityName = "北京市", InputCode = "BJS", FullCode = "BEIJINGSHI", OrderNo = 3, IsInvalid = true };
            Town town = new Town { TownId = "110101", TownName = "东城区", InputCode = "DCQ", FullCode = "DONGCHENGQU", OrderNo = 4, IsInvalid = true };

            Country countryCopy = new Country();
            Provinces provinceCopy = new Provinces();
            City cityCopy = new City();
            Town townCopy = new Town();
            // Country and Provinces read back through InitByXML, City and Town through IntiByXML,
            // and each pair must then reproduce the same OuterXml.
            Assert.True(countryCopy.InitByXML(country.ToXML()));
            Assert.True(provinceCopy.InitByXML(province.ToXML()));
            Assert.True(cityCopy.IntiByXML(city.ToXML()));
            Assert.True(townCopy.IntiByXML(town.ToXML()));

            Assert.Equal(country.ToXML().OuterXml, countryCopy.ToXML().OuterXml);
            Assert.Equal(province.ToXML().OuterXml, provinceCopy.ToXML().OuterXml);
            Assert.Equal(city.ToXML().OuterXml, cityCopy.ToXML().OuterXml);
            Assert.Equal(town.ToXML().OuterXml, townCopy.ToXML().OuterXml);
            AssertLookups(countryCopy, "156", "中国", "ZG", "ZHONGGUO");
            AssertLookups(provinceCopy, "11", "北京", "BJ", "BEIJING");
            AssertLookups(cityCopy, "1101", "北京市", "BJS", "BEIJINGSHI");
            AssertLookups(townCopy, "110101", "东城区", "DCQ", "DONGCHENGQU");
        }

        [Fact]
        public void RegisterClassLooksUpAndRoundTrips()
        {
            RegisterClass registerClass = new RegisterClass { RegisterClassId = 12, RegisterClassName = "专家号", InputCode = "ZJH", FullCode = "ZHUANJIAHAO", OrderNo = 5, IsInvalid = true };
            RegisterClass copy = new RegisterClass();

            Assert.True(copy.InitByXML(registerClass.ToXML()));

            Assert.Equal(registerClass.ToXML().OuterXml, copy.ToXML().OuterXml);
            Assert.True(copy.IsInvalid);
            AssertLookups(copy, "12", "专家号", "ZJH", "ZHUANJIAHAO");
        }

        /// <summary>
        /// Shared check of the lookup getters. The expected Id is text even for RegisterClass,
        /// whose RegisterClassId is set as the number 12.
        /// </summary>
        internal static void AssertLookups(IDICTFull entry, string id, string name, string inputCode, string fullCode)
        {
            Assert.Equal(id, entry.GetId());
            Assert.Equal(name, entry.GetName());
            Assert.Equal(inputCode, entry.GetInputCode());
            Assert.Equal(fullCode, entry.GetInputFullCode());
        }
    }
}
