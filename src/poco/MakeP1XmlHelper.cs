/*
 * Turns one exam record into a fixed XML layout. The record comes either as a filled MakeP1XmlData
 * or as a string dictionary, which GenerateFromDictionary maps onto that class's properties before
 * handing it to GenerateXml. GenerateXml nests everything under XML, ODSP and EXEPIN. Patient,
 * study and series values become attributes, the data type and template become element text, and
 * each measurement becomes its own element holding a value attribute. GetData keeps dictionary
 * lookups from throwing, so a missing key or a null dictionary gives an empty string. The output
 * has the same elements in the same order however much of the record is filled.
 */
using System;
using System.Xml.Linq;

namespace garrorix.poco
{
    /// <summary>
    /// Maker P1 XML生成工具类
    /// </summary>
    public static class MakeP1XmlHelper
    {
        /// <summary>
        /// 生成Maker P1 XML字符串
        /// </summary>
        /// <param name="data">XML数据</param>
        /// <returns>XML字符串</returns>
        /// <exception cref="ArgumentNullException">当数据为空时抛出</exception>
        public static string GenerateXml(MakeP1XmlData data)
        {
            // Only the record itself is checked. Null properties are allowed and each one becomes
            // an empty string below, so a partly filled record still produces the complete
            // structure rather than an exception.
            if (data == null)
                throw new ArgumentNullException(nameof(data), "检查数据不能为空");

            // Each property goes through ?? "" because an XAttribute built with a null value
            // throws, while an empty one is written as name="". As a result every attribute and
            // element appears even when unset, and empty element text serializes as an open and
            // close tag pair. Children come out in constructor argument order, so moving a line
            // moves that element in the output. ExamDataAR starts with ARVD and ARPD, then the ARL
            // and ARR test groups, then the ARLR and ARRR groups. LINQ to XML escapes characters
            // such as < or & in values.
            var xml = new XElement("XML",
                new XElement("ODSP",
                    new XElement("EXEPIN",
                        new XElement("Patient",
                            new XAttribute("PatientID", data.PatientID ?? ""),
                            new XAttribute("PatientName", data.PatientName ?? ""),
                            new XAttribute("PatientSex", data.PatientSex ?? ""),
                            new XAttribute("PatientDOB", data.PatientDOB ?? "")
                        ),
                        new XElement("Study",
                            new XAttribute("StudyDate", data.StudyDate ?? ""),
                            new XAttribute("StudyTime", data.StudyTime ?? ""),
                            new XAttribute("StudyID", data.StudyID ?? ""),
                            new XAttribute("AccessionNumber", data.AccessionNumber ?? "")
                        ),
                        new XElement("Series",
                            new XAttribute("SeriesDate", data.SeriesDate ?? ""),
                            new XAttribute("SeriesTime", data.SeriesTime ?? ""),
                            new XAttribute("ModelName", data.ModelName ?? "")
                        ),
                        new XElement("ExamDataType", data.ExamDataType ?? ""),
                        new XElement("RPTTemplate", data.RPTTemplate ?? ""),
                        new XElement("ExamDataVA",
                            new XElement("VAL", new XAttribute("value", data.VAL ?? "")),
                            new XElement("VAR", new XAttribute("value", data.VAR ?? "")),
                            new XElement("CVAL", new XAttribute("value", data.CVAL ?? "")),
                            new XElement("CVAR", new XAttribute("value", data.CVAR ?? ""))
                        ),
                        new XElement("ExamDataIOP",
                            new XElement("IOPLTest1", new XAttribute("value", data.IOPLTest1 ?? "")),
                            new XElement("IOPLTest2", new XAttribute("value", data.IOPLTest2 ?? "")),
                            new XElement("IOPLTest3", new XAttribute("value", data.IOPLTest3 ?? "")),
                            new XElement("IOPLPVA", new XAttribute("value", data.IOPLPVA ?? "")),
                            new XElement("IOPRTest1", new XAttribute("value", data.IOPRTest1 ?? "")),
                            new XElement("IOPRTest2", new XAttribute("value", data.IOPRTest2 ?? "")),
                            new XElement("IOPRTest3", new XAttribute("value", data.IOPRTest3 ?? "")),
                            new XElement("IOPRPVA", new XAttribute("value", data.IOPRPVA ?? ""))
                        ),
                        new XElement("ExamDataAR",
                            new XElement("ARVD", new XAttribute("value", data.ARVD ?? "")),
                            new XElement("ARPD", new XAttribute("value", data.ARPD ?? "")),
                            new XElement("ARLSTest1", new XAttribute("value", data.ARLSTest1 ?? "")),
                            new XElement("ARLCTest1", new XAttribute("value", data.ARLCTest1 ?? "")),
                            new XElement("ARLATest1", new XAttribute("value", data.ARLATest1 ?? "")),
                            new XElement("ARLSTest2", new XAttribute("value", data.ARLSTest2 ?? "")),
                            new XElement("ARLCTest2", new XAttribute("value", data.ARLCTest2 ?? "")),
                            new XElement("ARLATest2", new XAttribute("value", data.ARLATest2 ?? "")),
                            new XElement("ARLSTest3", new XAttribute("value", data.ARLSTest3 ?? "")),
                            new XElement("ARLCTest3", new XAttribute("value", data.ARLCTest3 ?? "")),
                            new XElement("ARLATest3", new XAttribute("value", data.ARLATest3 ?? "")),
                            new XElement("ARLSAVE", new XAttribute("value", data.ARLSAVE ?? "")),
                            new XElement("ARLCAVE", new XAttribute("value", data.ARLCAVE ?? "")),
                            new XElement("ARLAAVE", new XAttribute("value", data.ARLAAVE ?? "")),
                            new XElement("ARLSE", new XAttribute("value", data.ARLSE ?? "")),
                            new XElement("ARRSTest1", new XAttribute("value", data.ARRSTest1 ?? "")),
                            new XElement("ARRCTest1", new XAttribute("value", data.ARRCTest1 ?? "")),
                            new XElement("ARRATest1", new XAttribute("value", data.ARRATest1 ?? "")),
                            new XElement("ARRSTest2", new XAttribute("value", data.ARRSTest2 ?? "")),
                            new XElement("ARRCTest2", new XAttribute("value", data.ARRCTest2 ?? "")),
                            new XElement("ARRATest2", new XAttribute("value", data.ARRATest2 ?? "")),
                            new XElement("ARRSTest3", new XAttribute("value", data.ARRSTest3 ?? "")),
                            new XElement("ARRCTest3", new XAttribute("value", data.ARRCTest3 ?? "")),
                            new XElement("ARRATest3", new XAttribute("value", data.ARRATest3 ?? "")),
                            new XElement("ARRSAVE", new XAttribute("value", data.ARRSAVE ?? "")),
                            new XElement("ARRCAVE", new XAttribute("value", data.ARRCAVE ?? "")),
                            new XElement("ARRAAVE", new XAttribute("value", data.ARRAAVE ?? "")),
                            new XElement("ARRSE", new XAttribute("value", data.ARRSE ?? "")),
                            new XElement("ARLR1MM", new XAttribute("value", data.ARLR1MM ?? "")),
                            new XElement("ARLR1D", new XAttribute("value", data.ARLR1D ?? "")),
                            new XElement("ARLR1A", new XAttribute("value", data.ARLR1A ?? "")),
                            new XElement("ARLR2MM", new XAttribute("value", data.ARLR2MM ?? "")),
                            new XElement("ARLR2D", new XAttribute("value", data.ARLR2D ?? "")),
                            new XElement("ARLR2A", new XAttribute("value", data.ARLR2A ?? "")),
                            new XElement("ARLRMMAVE", new XAttribute("value", data.ARLRMMAVE ?? "")),
                            new XElement("ARLRDAVE", new XAttribute("value", data.ARLRDAVE ?? "")),
                            new XElement("ARLCYLD", new XAttribute("value", data.ARLCYLD ?? "")),
                            new XElement("ARLCYLA", new XAttribute("value", data.ARLCYLA ?? "")),
                            new XElement("ARRR1MM", new XAttribute("value", data.ARRR1MM ?? "")),
                            new XElement("ARRR1D", new XAttribute("value", data.ARRR1D ?? "")),
                            new XElement("ARRR1A", new XAttribute("value", data.ARRR1A ?? "")),
                            new XElement("ARRR2MM", new XAttribute("value", data.ARRR2MM ?? "")),
                            new XElement("ARRR2D", new XAttribute("value", data.ARRR2D ?? "")),
                            new XElement("ARRR2A", new XAttribute("value", data.ARRR2A ?? "")),
                            new XElement("ARRRMMAVE", new XAttribute("value", data.ARRRMMAVE ?? "")),
                            new XElement("ARRRDAVE", new XAttribute("value", data.ARRRDAVE ?? "")),
                            new XElement("ARRCYLD", new XAttribute("value", data.ARRCYLD ?? "")),
                            new XElement("ARRCYLA", new XAttribute("value", data.ARRCYLA ?? ""))
                        ),
                        new XElement("ExamDataSR",
                            new XElement("RefractionStatus", new XAttribute("value", data.RefractionStatus ?? "")),
                            new XElement("Mydriatics", new XAttribute("value", data.Mydriatics ?? "")),
                            new XElement("DominantEye", new XAttribute("value", data.DominantEye ?? "")),
                            new XElement("SRLS", new XAttribute("value", data.SRLS ?? "")),
                            new XElement("SRLC", new XAttribute("value", data.SRLC ?? "")),
                            new XElement("SRLA", new XAttribute("value", data.SRLA ?? "")),
                            new XElement("SRLBCVA", new XAttribute("value", data.SRLBCVA ?? "")),
                            new XElement("SRLADD", new XAttribute("value", data.SRLADD ?? "")),
                            new XElement("SRRS", new XAttribute("value", data.SRRS ?? "")),
                            new XElement("SRRC", new XAttribute("value", data.SRRC ?? "")),
                            new XElement("SRRA", new XAttribute("value", data.SRRA ?? "")),
                            new XElement("SRRBCVA", new XAttribute("value", data.SRRBCVA ?? "")),
                            new XElement("SRRADD", new XAttribute("value", data.SRRADD ?? ""))
                        )
                    )));

            // Wrapping the tree in an XDocument and calling ToString gives indented text with no
            // XML declaration, so the string begins directly with <XML>. A declaration or a
            // particular encoding has to be added by whoever writes the string out.
            return new XDocument(xml).ToString();
        }

        /// <summary>
        /// 从字典数据生成 MakeP1 XML
        /// </summary>
        /// <param name="info">病历数组</param>
        /// <returns>XML字符串</returns>
        public static string GenerateFromDictionary(System.Collections.Generic.Dictionary<string, string> info)
        {
            // Keys ending in Os fill the left-eye (L) properties and keys ending in Od fill the
            // right-eye (R) ones; for example lyOs goes to VAL and yyOd to IOPRPVA. Six keys feed
            // two properties each. sphOs, cylOs and axOs set both ARLSAVE, ARLCAVE, ARLAAVE and
            // SRLS, SRLC, SRLA, and the Od trio does the same on the right, so each such pair
            // always carries identical text. AccessionNumber comes from patientIdNumber and
            // PatientDOB from patientBob. Keys match with the dictionary's own comparer.
            var data = new MakeP1XmlData
            {
                // 患者信息
                PatientID = GetData("patientId", info),
                PatientName = GetData("patientName", info),
                PatientSex = GetData("patientSex", info),
                PatientDOB = GetData("patientBob", info),

                // 检查信息
                StudyDate = GetData("studyDate", info),
                StudyTime = GetData("studyTime", info),
                StudyID = GetData("studyId", info),
                AccessionNumber = GetData("patientIdNumber", info),

                // Series信息
                SeriesDate = GetData("seriesDate", info),
                SeriesTime = GetData("seriesTime", info),
                ModelName = GetData("modelName", info),

                // 数据类型
                ExamDataType = GetData("examDataType", info),
                RPTTemplate = GetData("template", info),

                // 视力数据
                VAL = GetData("lyOs", info),
                VAR = GetData("lyOd", info),
                CVAL = GetData("djOs", info),
                CVAR = GetData("djOd", info),

                // 眼压数据
                IOPLTest1 = GetData("ioplTest1", info),
                IOPLTest2 = GetData("ioplTest2", info),
                IOPLTest3 = GetData("ioplTest3", info),
                IOPLPVA = GetData("yyOs", info),
                IOPRTest1 = GetData("ioprTest1", info),
                IOPRTest2 = GetData("ioprTest2", info),
                IOPRTest3 = GetData("ioprTest3", info),
                IOPRPVA = GetData("yyOd", info),

                // 自动验光数据
                ARVD = GetData("vd", info),
                ARPD = GetData("pd", info),
                ARLSTest1 = GetData("arlsTest1", info),
                ARLCTest1 = GetData("arlcTest1", info),
                ARLATest1 = GetData("arlaTest1", info),
                ARLSTest2 = GetData("arlsTest2", info),
                ARLCTest2 = GetData("arlcTest2", info),
                ARLATest2 = GetData("arlaTest2", info),
                ARLSTest3 = GetData("arlsTest3", info),
                ARLCTest3 = GetData("arlcTest3", info),
                ARLATest3 = GetData("arlaTest3", info),
                ARLSAVE = GetData("sphOs", info),
                ARLCAVE = GetData("cylOs", info),
                ARLAAVE = GetData("axOs", info),
                ARLSE = GetData("seOs", info),
                ARRSTest1 = GetData("arrsTest1", info),
                ARRCTest1 = GetData("arrcTest1", info),
                ARRATest1 = GetData("arraTest1", info),
                ARRSTest2 = GetData("arrsTest2", info),
                ARRCTest2 = GetData("arrcTest2", info),
                ARRATest2 = GetData("arraTest2", info),
                ARRSTest3 = GetData("arrsTest3", info),
                ARRCTest3 = GetData("arrcTest3", info),
                ARRATest3 = GetData("arraTest3", info),
                ARRSAVE = GetData("sphOd", info),
                ARRCAVE = GetData("cylOd", info),
                ARRAAVE = GetData("axOd", info),
                ARRSE = GetData("seOd", info),
                ARLR1MM = GetData("k1ROs", info),
                ARLR1D = GetData("k1DOs", info),
                ARLR1A = GetData("k1AxOs", info),
                ARLR2MM = GetData("k2ROs", info),
                ARLR2D = GetData("k2DOs", info),
                ARLR2A = GetData("k2AxOs", info),
                ARLRMMAVE = GetData("kRAvgOs", info),
                ARLRDAVE = GetData("kDAvgOs", info),
                ARLCYLD = GetData("kCylDOs", info),
                ARLCYLA = GetData("kCylAxOs", info),
                ARRR1MM = GetData("k1ROd", info),
                ARRR1D = GetData("k1DOd", info),
                ARRR1A = GetData("k1AxOd", info),
                ARRR2MM = GetData("k2ROd", info),
                ARRR2D = GetData("k2DOd", info),
                ARRR2A = GetData("k2AxOd", info),
                ARRRMMAVE = GetData("kRAvgOd", info),
                ARRRDAVE = GetData("kDAvgOd", info),
                ARRCYLD = GetData("kCylDOd", info),
                ARRCYLA = GetData("kCylAxOd", info),

                // 结束检查数据
                RefractionStatus = GetData("refractionStatus", info),
                Mydriatics = GetData("mydriatics", info),
                DominantEye = GetData("dominantEye", info),
                SRLS = GetData("sphOs", info),
                SRLC = GetData("cylOs", info),
                SRLA = GetData("axOs", info),
                SRLBCVA = GetData("vaOs", info),
                SRLADD = GetData("addXjgOs", info),
                SRRS = GetData("sphOd", info),
                SRRC = GetData("cylOd", info),
                SRRA = GetData("axOd", info),
                SRRBCVA = GetData("vaOd", info),
                SRRADD = GetData("addXjgOd", info)
            };

            // A key that is present but holds null stays null in data and is turned into an empty
            // value by GenerateXml. Because data is always a new object, the null check there
            // never fires on this path. A null or empty dictionary yields the full structure with
            // every value empty.
            return GenerateXml(data);
        }

        /// <summary>
        /// 安全获取字典值
        /// </summary>
        /// <param name="key">键名</param>
        /// <param name="info">数据字典</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>字典值或默认值</returns>
        private static string GetData(string key, System.Collections.Generic.Dictionary<string, string> info, string defaultValue = "")
        {
            // The try turns any exception from the lookup into the default instead of letting it
            // escape. One such exception is the ArgumentNullException that ContainsKey throws for
            // a null key.
            try
            {
                // When info is null, info?.ContainsKey(key) is null, and null == true is false, so
                // a null dictionary takes the default without throwing. A present key is then read
                // with a second lookup through the indexer. Example: with info holding vd = "12",
                // GetData("vd", info) returns "12" and GetData("pd", info) returns "".
                return info?.ContainsKey(key) == true ? info[key] : defaultValue;
            }
            catch
            {
                // Every call in this class uses the empty-string default, so any failed lookup
                // shows up in the XML as an empty value rather than a missing element.
                return defaultValue;
            }
        }
    }
}
