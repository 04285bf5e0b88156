/*
 * Checks ALPostleitzahlBO.Validate on postal codes. A Swiss code (PAuslAdrJn 0) containing a
 * letter fails with exactly one message, while a foreign code (PAuslAdrJn 1) passes and has its
 * empty suffix filled in with "00".
 */
using Ch.Norrolix.OpenEyeAL.Business;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Xunit;

namespace Enterprise.Tests.OpenEyeAL
{
    public class PostleitzahlBOTests
    {
        /// <summary>
        /// The row is marked as not new, as a row read from the table would be. Place and canton
        /// are fixed, so only code, suffix and foreign flag vary between the tests.
        /// </summary>
        private static ALPostleitzahlBO NewBO(string pPlz, string pPlzZus, int pAusland)
        {
            ALPostleitzahl lPlz = new ALPostleitzahl();
            lPlz.PPlzKey = pPlz;
            lPlz.PPlzzusKey = pPlzZus;
            lPlz.PPlzOrt = "Zürich";
            lPlz.PPlzKanton = "ZH";
            lPlz.PAuslAdrJn = pAusland;
            lPlz.PIsNew = false;
            ALPostleitzahlBO lBO = new ALPostleitzahlBO();
            lBO.PALPostleitzahl = lPlz;
            return lBO;
        }

        [Fact]
        public void SwissPostalCodeMustBeFourDigits()
        {
            ALPostleitzahlBO lValid = NewBO("8000", "00", 0);
            ALPostleitzahlBO lLetters = NewBO("80a0", "00", 0);

            Assert.True(lValid.Validate(null));
            // "80a0" is four characters long but holds a letter, and it yields exactly one
            // message.
            Assert.False(lLetters.Validate(null));
            Assert.Equal(1, lLetters.PMessages.Count);
        }

        [Fact]
        public void ForeignPostalCodeSkipsTheSwissFormatAndTakesSuffix00()
        {
            ALPostleitzahlBO lBO = NewBO("D-79539", "", 1);

            Assert.True(lBO.Validate(null));
            Assert.Equal("00", lBO.PALPostleitzahl.PPlzzusKey);
        }
    }
}
