/*
 * Loads the outpatient XML file named by the first argument into an OutPAT, prints its name, age
 * text and detailed age, then writes it back as XML. A missing argument or any load or parse
 * failure prints the message and exits with 1.
 */
using System;
using System.Xml;
using Model;

namespace Example
{
    /// <summary>
    /// 读入一个门诊病人 XML 文件，显示姓名和年龄，再写回 XML
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            XmlDocument xmldoc = new XmlDocument();
            OutPAT pat = new OutPAT();
            try
            {
                xmldoc.Load(args[0]);
                pat.InitByXML(xmldoc);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return 1;
            }
            Console.WriteLine("PatName: " + pat.PatName);
            Console.WriteLine("Age: " + pat.Age);
            Console.WriteLine("DetailAge: " + pat.DetailAge);
            Console.WriteLine(pat.ToXML().OuterXml);
            return 0;
        }
    }
}
