// Part of the replacement for Spire.Pdf: a form field of a loaded PDF (name, mapping name, full name, required,
// read-only, flatten). Hands on to a PDFsharp PdfAcroField.
using PdfSharp.Pdf;
using PdfSharp.Pdf.AcroForms;

namespace Spire.Pdf.Fields
{
    public class PdfField
    {
        internal PdfField(PdfAcroField pField)
        {
            AcroField = pField;
        }

        internal PdfAcroField AcroField { get; private set; }

        /// <summary>The field's own (partial) name.</summary>
        public string Name { get { return AcroField.Elements.GetString("/T"); } }

        /// <summary>The name used when the form's data is exported.</summary>
        public string MappingName { get { return AcroField.Elements.GetString("/TM"); } }

        /// <summary>The qualified name: the names of the parent fields and this one, joined by dots.</summary>
        public string FullName
        {
            get
            {
                string result = Name;
                for (PdfDictionary parent = AcroField.Elements.GetDictionary("/Parent"); parent != null; parent = parent.Elements.GetDictionary("/Parent"))
                {
                    string parentName = parent.Elements.GetString("/T");
                    if (!string.IsNullOrEmpty(parentName)) result = parentName + "." + result;
                }
                return result;
            }
        }

        public bool Required
        {
            get { return (AcroField.Elements.GetInteger("/Ff") & (int)PdfAcroFieldFlags.Required) != 0; }
        }

        public bool ReadOnly
        {
            get { return AcroField.ReadOnly; }
            set { AcroField.ReadOnly = value; }
        }

        /// <summary>When set, saving the document draws the field's appearance into the page and removes the field.</summary>
        public bool Flatten { get; set; }
    }
}
