/*
 * Round trips passwords, strings and files through CryptPwd and CryptorIG, with umlauts in the
 * text and in the keys, and checks the failing cases: a wrong key, a password that was never
 * encrypted, and a file that is already encrypted. The password helpers are string extension
 * methods whose encrypted output starts with a backslash. File tests use fresh temp names and
 * delete all three files in finally; File.Delete does not throw for a file that was never written.
 */
using System.IO;
using System.Security.Cryptography;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.QuaroRa
{
    public class CryptTests
    {
        [Fact]
        public void PasswordRoundTripsThroughCryptPwd()
        {
            // The umlauts check that characters outside ASCII survive encryption and decryption.
            string crypted = "Pässwört7".GetEnCryptPwd();
            Assert.StartsWith("\\", crypted);
            Assert.NotEqual("Pässwört7", crypted);
            Assert.Equal("Pässwört7", crypted.GetDeCryptPwd());
        }

        [Fact]
        public void APasswordWithItsConfigPrefixIsDecrypted()
        {
            // The test expects a single GetDeCryptPwd to give back the plain text, so a password
            // passed to GetPwdForConfig already encrypted comes back usable as it is.
            Assert.Equal("Geheim7", CryptPwd.GetPwdForConfig("Geheim7".GetEnCryptPwd()).GetDeCryptPwd());
        }

        [Fact]
        public void APasswordWithAnEqualsSignAndASemicolonRoundTrips()
        {
            // The first assert checks that '=' and ';' survive encryption; the second hands
            // GetPwdForConfig the plain text and expects the same decrypted result.
            Assert.Equal("Ge=heim;7", "Ge=heim;7".GetEnCryptPwd().GetDeCryptPwd());
            Assert.Equal("Ge=heim;7", CryptPwd.GetPwdForConfig("Ge=heim;7").GetDeCryptPwd());
        }

        [Fact]
        public void StringRoundTripsThroughCryptorIGWithUmlautsInTextAndKey()
        {
            // The DES key "Schlüsse" has 8 characters and the TDES key "Schlüssel" has 9; the
            // wrong key "Schlusse" differs from the TDES key, and decrypting with it must throw
            // rather than return other text.
            Assert.Equal("Grüße aus Zürich", CryptorIG.DecryptDES(CryptorIG.CryptDES("Grüße aus Zürich", "Schlüsse"), "Schlüsse"));
            Assert.Equal("Grüße aus Zürich", CryptorIG.DecryptTDES64(CryptorIG.CryptTDES64("Grüße aus Zürich", "Schlüssel"), "Schlüssel"));
            Assert.ThrowsAny<CryptographicException>(() => CryptorIG.DecryptTDES64(CryptorIG.CryptTDES64("Grüße aus Zürich", "Schlüssel"), "Schlusse"));
        }

        [Fact]
        public void AnUncryptedPasswordIsReturnedAsItIs()
        {
            // A string without the encrypted form passes through GetDeCryptPwd unchanged.
            Assert.Equal("klartext", "klartext".GetDeCryptPwd());
        }

        [Theory]
        [InlineData("Schlüssel", CryptorIG.CryptorIGParam.CryptTyp.TDES)]
        [InlineData("Schlüsse", CryptorIG.CryptorIGParam.CryptTyp.DES)]
        public void FileRoundTripsThroughCryptorIGWithAnUmlautKeyAndNotWithAWrongOne(string key, CryptorIG.CryptorIGParam.CryptTyp typ)
        {
            string plain = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            string crypted = plain + ".crypt";
            string back = plain + ".back";
            File.WriteAllText(plain, "Vertrauliche Notiz");
            try
            {
                // DeCryptFile does either direction, chosen by the Action, and reports success as
                // a bool.
                Assert.True(CryptorIG.DeCryptFile(new CryptorIG.CryptorIGParam(CryptorIG.CryptorIGParam.Action.Crypt, plain, key, crypted, typ)));
                Assert.NotEqual("Vertrauliche Notiz", File.ReadAllText(crypted));
                // The wrong key is tried first and must return false; the right key afterwards
                // still writes back and restores the text.
                Assert.False(CryptorIG.DeCryptFile(new CryptorIG.CryptorIGParam(CryptorIG.CryptorIGParam.Action.Decrypt, crypted, "Schlusse", back, typ)));
                Assert.True(CryptorIG.DeCryptFile(new CryptorIG.CryptorIGParam(CryptorIG.CryptorIGParam.Action.Decrypt, crypted, key, back, typ)));
                Assert.Equal("Vertrauliche Notiz", File.ReadAllText(back));
            }
            finally
            {
                File.Delete(plain);
                File.Delete(crypted);
                File.Delete(back);
            }
        }

        [Fact]
        public void CryptingAnAlreadyCryptedFileLeavesNoDecryptedCopyInTheOutput()
        {
            string plain = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            string crypted = plain + ".crypt";
            string again = plain + ".again";
            File.WriteAllText(plain, "Vertrauliche Notiz");
            try
            {
                Assert.True(CryptorIG.DeCryptFile(new CryptorIG.CryptorIGParam(CryptorIG.CryptorIGParam.Action.Crypt, plain, "Schlüssel", crypted, CryptorIG.CryptorIGParam.CryptTyp.TDES)));
                // Encrypting the crypted file a second time is expected to fail and to write no
                // output file at all.
                Assert.False(CryptorIG.DeCryptFile(new CryptorIG.CryptorIGParam(CryptorIG.CryptorIGParam.Action.Crypt, crypted, "Schlüssel", again, CryptorIG.CryptorIGParam.CryptTyp.TDES)));
                Assert.False(File.Exists(again));
            }
            finally
            {
                File.Delete(plain);
                File.Delete(crypted);
                File.Delete(again);
            }
        }
    }
}
