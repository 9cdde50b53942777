/*
 * Checks IniFile against a temp file. A key is read from its own section even when an earlier
 * section has the same key, and a missing key gives the default. Writes to an existing key, a new
 * key and a new section all survive a fresh reload.
 */
using System.IO;
using ModelS;
using Xunit;

namespace ZaltaTia.Tests
{
    public class IniFileTests
    {
        [Fact]
        public void KeysAreReadAndWrittenInTheirOwnSection()
        {
            string path = Path.Combine(Path.GetTempPath(), "zaltatia-ini-test.ini");
            File.WriteAllText(path, "[A]\nURL=http://a\n[SYSTEM]\nURL = http://b\n");
            IniFile ini = new IniFile(path);
            Assert.Equal("http://b", ini.ReadString("SYSTEM", "URL", ""));
            Assert.Equal("none", ini.ReadString("SYSTEM", "ShopID", "none"));
            ini.WriteString("SYSTEM", "URL", "http://c");
            ini.WriteString("SYSTEM", "ShopID", "2");
            ini.WriteString("NEW", "Key", "支付宝");
            // A second instance rereads the file, so the asserts below show the writes reached
            // disk and that [A] was left untouched.
            IniFile again = new IniFile(path);
            Assert.Equal("http://a", again.ReadString("A", "URL", ""));
            Assert.Equal("http://c", again.ReadString("SYSTEM", "URL", ""));
            Assert.Equal("2", again.ReadString("SYSTEM", "ShopID", ""));
            Assert.Equal("支付宝", again.ReadString("NEW", "Key", ""));
            File.Delete(path);
        }
    }
}
