/*
 * Tests the shared config reader and writer against the real config.ini in the app folder. The
 * collection gives that folder its trailing separator and runs these tests one at a time. Each
 * test uses its own section names so values from one test never satisfy another.
 */
using Xunit;

namespace garrorix.Tests
{
    [Collection("app folder")]
    public class IniUtilTests
    {
        private readonly IniUtil ini = IniUtil.INSTANCE;

        [Fact]
        public void WrittenValueReadsBackAsTextIntAndDouble()
        {
            ini.IniWriteValue("iniRead", "count", "42");
            // The spaces around 2.5 must not stop it from reading as a double.
            ini.IniWriteValue("iniRead", "ratio", " 2.5 ");
            ini.IniWriteValue("iniOther", "name", "exam");
            Assert.True(ini.ExistINIFile());
            Assert.Equal("42", ini.getString("iniRead", "count"));
            Assert.Equal(42, ini.getInt("iniRead", "count", 7));
            // A fresh instance is used because an instance keeps the first double it reads for a
            // key.
            Assert.Equal(2.5, new IniUtil().ReadDouble("iniRead", "ratio"));
            Assert.Equal("exam", ini.getString("iniOther", "name"));
        }

        [Fact]
        public void MissingOrBadValuesFallBack()
        {
            ini.IniWriteValue("iniFallback", "word", "abc");
            ini.IniWriteValue("iniFallback", "blank", "   ");
            Assert.Equal(7, ini.getInt("iniFallback", "word", 7));
            Assert.Equal(7, ini.getInt("iniFallback", "missing", 7));
            // With no default given, a missing section and key read as an empty string.
            Assert.Equal("", ini.getString("iniMissing", "missing"));
            // A value of only spaces counts as missing, so the default is returned.
            Assert.Equal("dflt", ini.getString("iniFallback", "blank", "dflt"));
            Assert.Equal(1.5, new IniUtil().ReadDouble("iniFallback", "word", 1.5));
        }

        [Fact]
        public void ReadDoubleKeepsItsFirstAnswer()
        {
            var cached = new IniUtil();
            ini.IniWriteValue("iniCache", "value", "1.5");
            Assert.Equal(1.5, cached.ReadDouble("iniCache", "value"));
            ini.IniWriteValue("iniCache", "value", "3");
            // The cached 1.5 wins over both the new value 3 and the default 9. Only a new instance
            // sees 3.
            Assert.Equal(1.5, cached.ReadDouble("iniCache", "value", 9));
            Assert.Equal(3, new IniUtil().ReadDouble("iniCache", "value"));
        }
    }
}
