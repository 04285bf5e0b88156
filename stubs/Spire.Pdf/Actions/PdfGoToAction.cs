// Part of the replacement for Spire.Pdf: the action that jumps to a destination (used as the document's open action).
// Hands on to PdfDocument, which writes it into the catalog's /OpenAction on save.
using Spire.Pdf.General;

namespace Spire.Pdf.Actions
{
    public class PdfAction
    {
    }

    public class PdfGoToAction : PdfAction
    {
        public PdfGoToAction(PdfDestination pDestination)
        {
            Destination = pDestination;
        }

        public PdfDestination Destination { get; private set; }
    }
}
