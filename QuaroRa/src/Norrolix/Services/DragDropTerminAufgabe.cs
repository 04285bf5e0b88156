/*
 * Holds a dragged appointment or task item and can put the XML of each of its added references on
 * the clipboard, each followed by "#####". On finalization that marker identifies such text so the
 * clipboard is cleared.
 */
using System;
using System.Windows.Forms;
using Ch.QuaroRa;
using System.Xml.Serialization;

namespace Ch.Norrolix.Services
{
    public class DragDropTerminAufgabe
    {
        /// <summary>
        /// Any error while reading or clearing the clipboard is swallowed.
        /// </summary>
        ~DragDropTerminAufgabe()
        {
            try
            {
                if (System.Windows.Forms.Clipboard.ContainsData(DataFormats.StringFormat))
                {
                    string lAnyText = (string)System.Windows.Forms.Clipboard.GetData(DataFormats.StringFormat);

                    // Only text containing the marker is cleared; other clipboard text stays.
                    if (StringHandler.IsFilled(lAnyText) && lAnyText.Contains("#####"))
                    {
                        System.Windows.Forms.Clipboard.Clear();
                    }
                }
            }
            catch { }
        }

        public DragDropTerminAufgabe(ITSItem pTerminOrAufgabeItem)
            : this(pTerminOrAufgabeItem, false)
        {
        }

        private ITSItem item = null;

        public DragDropTerminAufgabe(ITSItem pTerminOrAufgabeItem, bool pAlsoToClipboard)
        {
            item = pTerminOrAufgabeItem;

            if (pAlsoToClipboard)
            {
                if (item != null)
                {
                    string lAnyText = "";

                    // Every entry ends with the marker, so two references give "A#####B#####".
                    foreach (ITSItemVerweis i in item.PAddedVerweise)
                    {
                        lAnyText += i.PTSVerweisInfo.ToXml() + "#####";
                    }

                    System.Windows.Forms.Clipboard.Clear();
                    System.Windows.Forms.Clipboard.SetData(DataFormats.StringFormat, lAnyText);
                }
            }
        }

        public ITSItem PItem { get { return item; } }
    }
}
