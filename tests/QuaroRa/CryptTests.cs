using System.IO;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.QuaroRa
{
    public class CryptTests
    {
        [Fact]
        public void PasswordRoundTripsThroughCryptPwd()
        {
            string crypted = "Pässwört7".GetEnCryptPwd();
            Assert.StartsWith("\\", crypted);
            Assert.NotEqual("Pässwört7", crypted);
            Assert.Equal("Pässwört7", crypted.GetDeCryptPwd());
        }

        [Fact]
        public void APasswordWithItsConfigPrefixIsDecrypted()
        {
            Assert.Equal("Geheim7", CryptPwd.GetPwdForConfig("Geheim7".GetEnCryptPwd()).GetDeCryptPwd());
        }

        [Fact]
        public void StringRoundTripsThroughCryptorIGWithUmlauts()
        {
            Assert.Equal("Grüße aus Zürich", CryptorIG.DecryptDES(CryptorIG.CryptDES("Grüße aus Zürich")));
            Assert.Equal("Grüße aus Zürich", CryptorIG.DecryptTDES64(CryptorIG.CryptTDES64("Grüße aus Zürich")));
        }

        [Fact]
        public void AnUncryptedPasswordIsReturnedAsItIs()
        {
            Assert.Equal("klartext", "klartext".GetDeCryptPwd());
        }

        [Fact]
        public void FileRoundTripsThroughCryptorIG()
        {
            string plain = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            string crypted = plain + ".crypt";
            string back = plain + ".back";
            File.WriteAllText(plain, "Vertrauliche Notiz");
            try
            {
                Assert.True(CryptorIG.DeCryptFile(new CryptorIG.CryptorIGParam(CryptorIG.CryptorIGParam.Action.Crypt, plain, "Geheim", crypted, CryptorIG.CryptorIGParam.CryptTyp.TDES)));
                Assert.NotEqual("Vertrauliche Notiz", File.ReadAllText(crypted));
                Assert.True(CryptorIG.DeCryptFile(new CryptorIG.CryptorIGParam(CryptorIG.CryptorIGParam.Action.Decrypt, crypted, "Geheim", back, CryptorIG.CryptorIGParam.CryptTyp.TDES)));
                Assert.Equal("Vertrauliche Notiz", File.ReadAllText(back));
            }
            finally
            {
                File.Delete(plain);
                File.Delete(crypted);
                File.Delete(back);
            }
        }
    }
}
