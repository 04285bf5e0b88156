// Part of the replacement for Spire.Pdf: one widget of a check box or radio button field, switched on or off.
// Hands on to the widget's PDF entries: its on state is the name in /AP /N other than /Off; checking one sets
// the field's /V to it and every widget's /AS to its own on state or /Off.
using System.Collections.Generic;
using PdfSharp.Pdf;

namespace Spire.Pdf.Widget
{
    public class PdfStateWidgetItem
    {
        private readonly PdfStateFieldWidget field;
        private readonly PdfDictionary widget;

        internal PdfStateWidgetItem(PdfStateFieldWidget pField, PdfDictionary pWidget)
        {
            field = pField;
            widget = pWidget;
        }

        public bool Checked
        {
            get
            {
                string state = widget.Elements.GetName("/AS");
                return !string.IsNullOrEmpty(state) && state != "/Off";
            }
            set
            {
                string on = OnState(widget);
                field.AcroField.Elements["/V"] = new PdfName(value ? on : "/Off");
                foreach (PdfDictionary other in field.Widgets())
                {
                    other.Elements["/AS"] = new PdfName(value && ReferenceEquals(other, widget) ? on : "/Off");
                }
            }
        }

        private static string OnState(PdfDictionary pWidget)
        {
            PdfDictionary appearance = pWidget.Elements.GetDictionary("/AP");
            PdfDictionary normal = appearance != null ? appearance.Elements.GetDictionary("/N") : null;
            if (normal != null)
            {
                foreach (string key in normal.Elements.Keys)
                {
                    if (key != "/Off") return key;
                }
            }
            return "/Yes";
        }
    }

    public class PdfStateWidgetItemCollection
    {
        internal PdfStateWidgetItemCollection(List<PdfStateWidgetItem> pItems)
        {
            Items = pItems;
        }

        internal List<PdfStateWidgetItem> Items { get; private set; }

        public int Count { get { return Items.Count; } }

        public PdfStateWidgetItem this[int pIndex] { get { return Items[pIndex]; } }
    }
}
