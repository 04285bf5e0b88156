// Part of the replacement for Spire.Pdf: the typed field widgets (text box, list box, combo box, radio buttons,
// check box, push button) and their factory. Hands on to PDFsharp's AcroForm field classes; choice values are
// written as PDF /V and /I entries directly.
using System.Collections.Generic;
using PdfSharp.Pdf;
using PdfSharp.Pdf.AcroForms;
using Spire.Pdf.Fields;

namespace Spire.Pdf.Widget
{
    public class PdfFieldWidget : PdfField
    {
        internal PdfFieldWidget(PdfAcroField pField) : base(pField) { }

        internal static PdfFieldWidget Create(PdfAcroField pField)
        {
            if (pField is PdfTextField) return new PdfTextBoxFieldWidget(pField);
            if (pField is PdfListBoxField) return new PdfListBoxWidgetFieldWidget(pField);
            if (pField is PdfComboBoxField) return new PdfComboBoxWidgetFieldWidget(pField);
            if (pField is PdfRadioButtonField) return new PdfRadioButtonListFieldWidget(pField);
            if (pField is PdfCheckBoxField) return new PdfCheckBoxWidgetFieldWidget(pField);
            if (pField is PdfPushButtonField) return new PdfButtonWidgetFieldWidget(pField);
            return new PdfFieldWidget(pField);
        }

        /// <summary>The widget annotations of the field: its kids, or the field itself when it is merged with its widget.</summary>
        internal List<PdfDictionary> Widgets()
        {
            List<PdfDictionary> result = new List<PdfDictionary>();
            PdfArray kids = AcroField.Elements.GetArray("/Kids");
            if (kids == null)
            {
                result.Add(AcroField);
            }
            else
            {
                for (int i = 0; i < kids.Elements.Count; i++)
                {
                    PdfDictionary kid = kids.Elements.GetDictionary(i);
                    if (kid != null) result.Add(kid);
                }
            }
            return result;
        }

        /// <summary>The text the field shows (for drawing a field that has no appearance of its own).</summary>
        internal virtual string DisplayText
        {
            get
            {
                PdfItem value = AcroField.Elements["/V"];
                PdfString text = value as PdfString;
                return text != null ? text.Value : string.Empty;
            }
        }
    }

    public class PdfTextBoxFieldWidget : PdfFieldWidget
    {
        internal PdfTextBoxFieldWidget(PdfAcroField pField) : base(pField) { }

        public string Text
        {
            get { return ((PdfTextField)AcroField).Text; }
            set { ((PdfTextField)AcroField).Text = value; }
        }
    }

    public class PdfButtonWidgetFieldWidget : PdfFieldWidget
    {
        internal PdfButtonWidgetFieldWidget(PdfAcroField pField) : base(pField) { }
    }

    /// <summary>Base of list and combo boxes: the options in /Opt and the selection in /I and /V.</summary>
    public abstract class PdfChoiceWidgetFieldWidget : PdfFieldWidget
    {
        internal PdfChoiceWidgetFieldWidget(PdfAcroField pField) : base(pField) { }

        /// <summary>Indexes into the option list; the first index also sets the field's value.</summary>
        public int[] SelectedIndex
        {
            get
            {
                PdfArray selected = AcroField.Elements.GetArray("/I");
                if (selected == null) return new int[0];
                int[] result = new int[selected.Elements.Count];
                for (int i = 0; i < result.Length; i++) result[i] = selected.Elements.GetInteger(i);
                return result;
            }
            set
            {
                PdfArray selected = new PdfArray(AcroField.Owner);
                PdfArray values = new PdfArray(AcroField.Owner);
                foreach (int index in value)
                {
                    selected.Elements.Add(new PdfInteger(index));
                    values.Elements.Add(new PdfString(Option(index, 0)));
                }
                AcroField.Elements["/I"] = selected;
                AcroField.Elements["/V"] = values.Elements.Count == 1 ? values.Elements[0] : values;
                AcroField.Elements.Remove("/AP");   // the old appearance shows the old choice; viewers rebuild it
            }
        }

        internal override string DisplayText
        {
            get
            {
                int[] selected = SelectedIndex;
                return selected.Length > 0 ? Option(selected[0], 1) : base.DisplayText;
            }
        }

        /// <summary>Entry pIndex of /Opt: a string, or a pair [export value, display text] of which pPart is taken.</summary>
        private string Option(int pIndex, int pPart)
        {
            PdfArray options = AcroField.Elements.GetArray("/Opt");
            if (options == null || pIndex < 0 || pIndex >= options.Elements.Count)
            {
                throw new System.ArgumentOutOfRangeException("value", "The field " + Name + " has no option " + pIndex);
            }
            PdfArray pair = options.Elements.GetArray(pIndex);
            return pair != null ? pair.Elements.GetString(pair.Elements.Count > pPart ? pPart : 0) : options.Elements.GetString(pIndex);
        }
    }

    public class PdfListBoxWidgetFieldWidget : PdfChoiceWidgetFieldWidget
    {
        internal PdfListBoxWidgetFieldWidget(PdfAcroField pField) : base(pField) { }
    }

    public class PdfComboBoxWidgetFieldWidget : PdfChoiceWidgetFieldWidget
    {
        internal PdfComboBoxWidgetFieldWidget(PdfAcroField pField) : base(pField) { }
    }

    /// <summary>Base of check boxes and radio buttons: fields whose widgets switch between an on state and /Off.</summary>
    public abstract class PdfStateFieldWidget : PdfFieldWidget
    {
        internal PdfStateFieldWidget(PdfAcroField pField) : base(pField) { }

        public PdfStateWidgetItemCollection WidgetItems
        {
            get
            {
                List<PdfStateWidgetItem> items = new List<PdfStateWidgetItem>();
                foreach (PdfDictionary widget in Widgets())
                {
                    items.Add(new PdfStateWidgetItem(this, widget));
                }
                return new PdfStateWidgetItemCollection(items);
            }
        }

        internal override string DisplayText { get { return string.Empty; } }
    }

    public class PdfCheckBoxWidgetFieldWidget : PdfStateFieldWidget
    {
        internal PdfCheckBoxWidgetFieldWidget(PdfAcroField pField) : base(pField) { }

        public bool Checked
        {
            get { return ((PdfCheckBoxField)AcroField).Checked; }
            set { ((PdfCheckBoxField)AcroField).Checked = value; }
        }
    }

    public class PdfRadioButtonListFieldWidget : PdfStateFieldWidget
    {
        internal PdfRadioButtonListFieldWidget(PdfAcroField pField) : base(pField) { }

        /// <summary>The index of the chosen button, -1 for none.</summary>
        public int SelectedIndex
        {
            get
            {
                List<PdfStateWidgetItem> items = WidgetItems.Items;
                return items.FindIndex(i => i.Checked);
            }
            set { WidgetItems[value].Checked = true; }
        }
    }
}
