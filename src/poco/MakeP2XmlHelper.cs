/*
 * Builds the XML string for a MakeP2XmlData, under the same XML and ODSP wrapper: a single EXESIN
 * element whose attributes carry the output file name, the task ID and a fixed Type of "0".
 */
using System;
using System.Xml.Linq;

namespace garrorix.poco
{
    /// <summary>
    /// Maker P2 XML生成工具类
    /// </summary>
    public static class MakeP2XmlHelper
    {
        /// <summary>
        /// 生成Maker P2 XML字符串
        /// </summary>
        /// <param name="data">XML数据</param>
        /// <returns>XML字符串</returns>
        /// <exception cref="ArgumentNullException">当数据为空时抛出</exception>
        public static string GenerateXml(MakeP2XmlData data)
        {
            if (data == null)
                throw new ArgumentNullException(nameof(data), "MakeP2XmlData数据不能为空");

            // Null fields become empty attributes rather than being left out, so EXESIN always
            // carries all three attributes.
            var xml = new XElement("XML",
                new XElement("ODSP",
                    new XElement("EXESIN",
                        new XAttribute("OutputFile", data.RPTFileNameOut ?? ""),
                        new XAttribute("TaskID", data.TaskID ?? ""),
                        new XAttribute("Type", "0"))));

            return new XDocument(xml).ToString();
        }
    }
}
