/*
 * Parses the generated P1 and P2 documents and checks where each input lands under Root/ODSP. A
 * null input to either generator throws ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using garrorix.poco;
using Xunit;

namespace garrorix.Tests
{
    public class XmlHelperTests
    {
        /// <summary>
        /// Reads a field stored as Section/Field with its text in a value attribute.
        /// </summary>
        private static string Value(XElement exam, string section, string field)
        {
            return exam.Element(section).Element(field).Attribute("value").Value;
        }

        [Fact]
        public void P1DocumentFromDictionary()
        {
            var info = new Dictionary<string, string> { { "patientBob", "1990-01-02" }, { "sphOs", "-1.25" } };
            var exam = XDocument.Parse(MakeP1XmlHelper.GenerateFromDictionary(info)).Root.Element("ODSP").Element("EXEPIN");
            // The patientBob key fills the PatientDOB attribute of Patient.
            Assert.Equal("1990-01-02", exam.Element("Patient").Attribute("PatientDOB").Value);
            Assert.Equal("-1.25", Value(exam, "ExamDataAR", "ARLSAVE"));
            // The single sphOs value feeds both ARLSAVE and SRLS.
            Assert.Equal("-1.25", Value(exam, "ExamDataSR", "SRLS"));
            // A field with no input is still written, with an empty value.
            Assert.Equal("", Value(exam, "ExamDataSR", "SRRS"));
            Assert.Throws<ArgumentNullException>(() => MakeP1XmlHelper.GenerateXml(null));
        }

        [Fact]
        public void P2TaskDocument()
        {
            var task = XDocument.Parse(MakeP2XmlHelper.GenerateXml(new MakeP2XmlData { RPTFileNameOut = "r.pdf", TaskID = "T1" }))
                .Root.Element("ODSP").Element("EXESIN");
            Assert.Equal("r.pdf", task.Attribute("OutputFile").Value);
            Assert.Equal("T1", task.Attribute("TaskID").Value);
            // Type is "0" although the data never sets it.
            Assert.Equal("0", task.Attribute("Type").Value);
            Assert.Throws<ArgumentNullException>(() => MakeP2XmlHelper.GenerateXml(null));
        }
    }
}
