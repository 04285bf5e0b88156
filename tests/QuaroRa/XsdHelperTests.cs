/*
 * Validates two XML files in turn with one helper built on a schema that allows a single integer
 * element. The test checks that the second result does not inherit anything from the first.
 */
using System.IO;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.QuaroRa
{
    public class XsdHelperTests
    {
        [Fact]
        public void AValidFileCheckedAfterAnInvalidOneIsValid()
        {
            string xsd = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xsd");
            string invalid = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            string valid = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            File.WriteAllText(xsd, "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"><xs:element name=\"Betrag\" type=\"xs:int\"/></xs:schema>");
            File.WriteAllText(invalid, "<Betrag>zwölf</Betrag>");
            File.WriteAllText(valid, "<Betrag>12</Betrag>");
            try
            {
                XsdHelper helper = new XsdHelper(xsd, "");
                // CheckSchemaXML returns true for the file that breaks the schema (zwölf is no
                // integer) and false for the one holding 12.
                Assert.True(helper.CheckSchemaXML(invalid));
                Assert.False(helper.CheckSchemaXML(valid));
                // Messages from the earlier failed check are gone after the valid check.
                Assert.Empty(helper.PValidationMessages);
            }
            finally
            {
                File.Delete(xsd);
                File.Delete(invalid);
                File.Delete(valid);
            }
        }
    }
}
