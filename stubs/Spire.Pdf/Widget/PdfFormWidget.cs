// Part of the replacement for Spire.Pdf: the form of a loaded PDF with its terminal fields as typed widgets.
// Hands on to PDFsharp's PdfAcroForm (non-terminal fields are walked into; their children are listed).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PdfSharp.Pdf.AcroForms;
using Spire.Pdf.Fields;

namespace Spire.Pdf.Widget
{
    public class PdfFormWidget : PdfForm
    {
        internal PdfFormWidget(PdfAcroForm pAcroForm)
        {
            ArrayList list = new ArrayList();
            Collect(pAcroForm.Fields, list);
            FieldsWidget = new PdfFormFieldWidgetCollection(list);
        }

        public PdfFormFieldWidgetCollection FieldsWidget { get; private set; }

        internal override IEnumerable<PdfField> AllFields()
        {
            return FieldsWidget.List.Cast<PdfField>();
        }

        private static void Collect(PdfAcroField.PdfAcroFieldCollection pFields, ArrayList pList)
        {
            for (int i = 0; i < pFields.Count; i++)
            {
                PdfAcroField field = pFields[i];
                if (IsTerminal(field))
                {
                    pList.Add(PdfFieldWidget.Create(field));
                }
                else
                {
                    Collect(field.Fields, pList);
                }
            }
        }

        /// <summary>A field is terminal when none of its kids carries a name of its own (the kids are then its widgets).</summary>
        private static bool IsTerminal(PdfAcroField pField)
        {
            PdfSharp.Pdf.PdfArray kids = pField.Elements.GetArray("/Kids");
            if (kids == null) return true;
            for (int i = 0; i < kids.Elements.Count; i++)
            {
                PdfSharp.Pdf.PdfDictionary kid = kids.Elements.GetDictionary(i);
                if (kid != null && kid.Elements.ContainsKey("/T")) return false;
            }
            return true;
        }
    }

    public class PdfFormFieldWidgetCollection
    {
        internal PdfFormFieldWidgetCollection(ArrayList pList)
        {
            List = pList;
        }

        /// <summary>The fields, each a PdfField of its widget type.</summary>
        public IList List { get; private set; }
    }
}
