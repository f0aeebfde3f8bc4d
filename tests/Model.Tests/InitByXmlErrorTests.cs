/*
 * Checks how InitByXML fails. Removing a required element from otherwise valid XML, or putting
 * text where an int Id is expected, must surface as a plain Exception that carries one fixed
 * message.
 */
using System;
using System.Xml;
using Model;
using SelbeNo.DICT;
using Xunit;

namespace Model.Tests
{
    public class InitByXmlErrorTests
    {
        /// <summary>
        /// Removes the named child of root in place and returns the same document. An absent name
        /// leaves node null, which throws before the test's own assertion runs.
        /// </summary>
        private static XmlDocument Without(XmlDocument doc, string element)
        {
            XmlNode node = doc.SelectSingleNode("/root/" + element);
            node.ParentNode.RemoveChild(node);
            return doc;
        }

        [Fact]
        public void MissingElementThrowsTheInitMessage()
        {
            // Assert.Throws<Exception> matches only the exact Exception type, so a derived
            // exception escaping InitByXML would fail these checks.
            Exception visit = Assert.Throws<Exception>(() => new OutPAT().InitByXML(Without(PatientTests.NewVisit().ToXML(), "Birthdate")));
            Exception dict = Assert.Throws<Exception>(() => ((IModel)new Sex()).InitByXML(Without(((IModel)new Sex(1, "男")).ToXML(), "Name")));
            Exception role = Assert.Throws<Exception>(() => new Role().InitByXML(Without(new Role { RoleName = "医生" }.ToXML(), "RoleGroupId")));

            Assert.Equal("使用XML初始化实体类失败", visit.Message);
            Assert.Equal("使用XML初始化实体类失败", dict.Message);
            Assert.Equal("使用XML初始化实体类失败", role.Message);
        }

        [Fact]
        public void IntDictionaryRefusesNonNumericId()
        {
            Sex sex = new Sex();
            XmlDocument doc = ((IModel)new Sex(1, "男")).ToXML();
            doc.SelectSingleNode("/root/Id").InnerText = "M";

            // Setting the int Id directly throws FormatException, while the same bad value inside
            // XML is reported as the generic init failure.
            Assert.Throws<FormatException>(() => sex.Id = "M");
            Exception read = Assert.Throws<Exception>(() => ((IModel)sex).InitByXML(doc));
            Assert.Equal("使用XML初始化实体类失败", read.Message);
        }
    }
}
