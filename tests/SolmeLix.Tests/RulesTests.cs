using System;
using System.IO;
using AsteriskPrototype;
using Xunit;

namespace SolmeLix.Tests
{
    // The rules every job rests on: the INI files, the cipher of the AMI credentials, the number rules
    public class RulesTests
    {
        [Fact]
        public void IniFileKeepsSectionsAndReadsKeysWithoutCase()
        {
            string path = Path.GetTempFileName();
            try
            {
                var ini = new IniFile(path);
                ini.Write("LaunchonStart", "True");
                // `Extension1` is written twice to the default section and once to Other. The
                // second default write replaces Bob, and Other keeps its own value.
                ini.Write("Extension1", "101|Bob");
                ini.Write("Extension1", "102|Carol", "Other");
                ini.Write("Extension1", "103|Dan");
                // Reading `LaunchOnStart` finds the key written as `LaunchonStart`.
                Assert.Equal("True", ini.Read("LaunchOnStart"));
                Assert.Equal("103|Dan", ini.Read("Extension1"));
                Assert.Equal("102|Carol", ini.Read("Extension1", "Other"));
                // A missing key reads as an empty string, even one that begins like an existing
                // key. So does any key of a missing file.
                Assert.Equal("", ini.Read("Extension10"));
                Assert.Equal("", new IniFile(path + ".missing").Read("Extension1"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void StringCipherRoundTripsAndHidesTheText()
        {
            string secret = StringCipher.Encrypt("amp111", "<CIPHER_PASSPHRASE>");
            Assert.DoesNotContain("amp111", secret);
            // Encrypting the same text twice gives two different results, yet each one decrypts
            // back to the text.
            Assert.NotEqual(secret, StringCipher.Encrypt("amp111", "<CIPHER_PASSPHRASE>"));
            Assert.Equal("amp111", StringCipher.Decrypt(secret, "<CIPHER_PASSPHRASE>"));
        }

        [Fact]
        public void NumberNormalAppliesEachNumberRule()
        {
            var rules = new UserSettings { AreaCode = "09", CountryCode = "64" };
            // With no switch set, only spaces, brackets and dashes are removed: the plus stays and
            // nothing is added.
            Assert.Equal("+6495551234", ExtraFunctions.NumberNormal("+64 (9) 555-1234", rules));
            Assert.Equal("5551234", ExtraFunctions.NumberNormal("555 1234", rules));

            rules.CountryCodeRepalce = true;
            // `CountryCodeRepalce` turns a leading 64, whether after + or after 00, into 0. So 64
            // 9 555 1234 becomes 095551234.
            Assert.Equal("095551234", ExtraFunctions.NumberNormal("+64 9 555 1234", rules));
            Assert.Equal("095551234", ExtraFunctions.NumberNormal("0064 9 555 1234", rules));

            rules.PlusReplace = true;
            // `PlusReplace` turns the + of another country into 00, which gives 0061255501234.
            Assert.Equal("0061255501234", ExtraFunctions.NumberNormal("+61 2 5550 1234", rules));

            rules.AreaCodeAdd = true;
            // `AreaCodeAdd` puts the AreaCode 09 before the local 5551234, while the code *2 is
            // left as it is.
            Assert.Equal("095551234", ExtraFunctions.NumberNormal("555-1234", rules));
            Assert.Equal("*2", ExtraFunctions.NumberNormal("*2", rules));
        }
    }
}
