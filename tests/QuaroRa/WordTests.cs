using System.IO;
using Ch.QuaroRa;
using DocumentFormat.OpenXml.Packaging;
using Xunit;

namespace Enterprise.Tests.QuaroRa
{
    public class WordTests
    {
        [Fact]
        public void DocxIsCreatedAndFilledWithoutWord()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".docx");
            try
            {
                Assert.True(WordWrapper.CreateDocument(path));
                using (WordprocessingDocument docx = WordprocessingDocument.Open(path, true))
                {
                    WordWrapper.AddTextContent(docx, "Verfügung vom 1. März", true);
                    docx.MainDocumentPart.Document.Save();
                }
                using (WordprocessingDocument docx = WordprocessingDocument.Open(path, false))
                {
                    Assert.Contains("Verfügung vom 1. März", docx.MainDocumentPart.Document.Body.InnerText);
                    Assert.NotNull(docx.MainDocumentPart.StyleDefinitionsPart);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
