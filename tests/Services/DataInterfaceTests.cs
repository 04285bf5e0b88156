/*
 * Checks that DataInterface survives a round trip through an XML file and a Clone. It also checks
 * that the GetFrom helper of the FD and EC context classes builds an object of the class it is
 * called through. Each test builds its input in memory or in a new temp folder, and deletes that
 * folder when done.
 */
using System;
using System.IO;
using System.Xml;
using Ch.Norrolix.Services;
using Xunit;

namespace Enterprise.Tests.Services
{
    public class DataInterfaceTests
    {
        [Fact]
        public void SavedFileLoadsBackWithParametersIdAndKeysButNotTheUnsavedOnes()
        {
            DataInterface di = new DataInterface();
            di.PParamString1 = "Dossier";
            di.PParamInt2 = 42;
            di.PParamBool3 = true;
            di.PNonSerializedParamString1 = "not saved";
            di.AddKey(new PDKey(1, 12, 3));
            // The file lies in a folder named by a new GUID that does not exist yet, so WriteTo
            // has to create it. Deleting the directory at the end removes both the folder and the
            // file.
            FileInfo file = new FileInfo(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "di.xml"));

            di.WriteTo(file);
            DataInterface back = DataInterface.GetFrom(file);

            Assert.Equal("Dossier", back.PParamString1);
            Assert.Equal(42, back.PParamInt2);
            Assert.True(back.PParamBool3);
            // PParamInt1 was never set, so -1 is what an unset int parameter holds after loading.
            Assert.Equal(-1, back.PParamInt1);
            Assert.Equal(di.PID, back.PID);
            // The non-serialized string was set before writing but comes back empty, not null, so
            // it was never written to the file.
            Assert.Equal("", back.PNonSerializedParamString1);
            // The key added as (1, 12, 3) is found again under 1, with 12 as its PObjTypNr.
            Assert.Equal(12, back.GetLastPDKey(1).PObjTypNr);
            file.Directory.Delete(true);
        }

        [Fact]
        public void CloneKeepsTheSearchAndTheSelectedItemOfTheFDContext()
        {
            DataInterface di = new DataInterface();
            di.PDataInterfaceFD.PSucheParam = "Meier";
            di.PDataInterfaceFD.PSelectedMatrixItem = 7;

            DataInterface clone = di.Clone();

            // Clone must copy the FD context object rather than share it, or changes to the clone
            // would reach the original.
            Assert.NotSame(di.PDataInterfaceFD, clone.PDataInterfaceFD);
            Assert.Equal("Meier", clone.PDataInterfaceFD.PSucheParam);
            Assert.Equal(7, clone.PDataInterfaceFD.PSelectedMatrixItem);
        }

        /// <summary>
        /// These subclasses exist only so the test can call each context class's
        /// GetFrom(XmlElement) from inside a derived class.
        /// </summary>
        private class FDReader : DataInterfaceFD
        {
            public static DataInterfaceBase Read(XmlElement pNode) { return GetFrom(pNode); }
        }

        private class ECReader : DataInterfaceEC
        {
            public static DataInterfaceBase Read(XmlElement pNode) { return GetFrom(pNode); }
        }

        [Fact]
        public void GetFromOfTheFDAndECContextsBuildsTheirOwnType()
        {
            XmlDocument doc = new XmlDocument();
            // A root with one empty child is enough, because only the type of the returned object
            // is checked.
            doc.LoadXml("<di><f1></f1></di>");

            Assert.IsType<DataInterfaceFD>(FDReader.Read(doc.DocumentElement));
            Assert.IsType<DataInterfaceEC>(ECReader.Read(doc.DocumentElement));
        }
    }
}
