// Replacement for OpenXmlPowerTools: a spreadsheet (.xlsx) held as bytes, saved with SaveAs.
// Hands on to nothing but System.IO; the bytes come from DocumentFormat.OpenXml through OpenXmlMemoryStreamDocument.
using System.IO;

namespace OpenXmlPowerTools
{
    public class SmlDocument
    {
        public SmlDocument(string pFileName, byte[] pDocumentByteArray)
        {
            FileName = pFileName;
            DocumentByteArray = pDocumentByteArray;
        }

        public string FileName { get; set; }
        public byte[] DocumentByteArray { get; private set; }

        public void SaveAs(string pFileName)
        {
            File.WriteAllBytes(pFileName, DocumentByteArray);
            FileName = pFileName;
        }
    }
}
