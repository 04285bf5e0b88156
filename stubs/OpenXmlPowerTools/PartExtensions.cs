// Replacement for OpenXmlPowerTools: PutXDocument on a package part.
// Hands on to DocumentFormat.OpenXml: the part's element tree (which WorksheetAccessor edits) is saved into the part.
using DocumentFormat.OpenXml.Packaging;

namespace OpenXmlPowerTools
{
    public static class PartExtensions
    {
        public static void PutXDocument(this OpenXmlPart pPart)
        {
            if (pPart.RootElement != null)
            {
                pPart.RootElement.Save();
            }
        }
    }
}
