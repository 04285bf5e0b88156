// Part of the replacement for Spire.Pdf: the interactive form of a document, with the form-wide read-only and
// flatten switches. Hands on to the fields' PDFsharp objects (see PdfFormWidget).
namespace Spire.Pdf.Fields
{
    public abstract class PdfForm
    {
        private bool readOnly;

        /// <summary>Setting true makes every field read-only; false leaves each field's own setting.</summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                if (value)
                {
                    foreach (PdfField field in AllFields())
                    {
                        field.ReadOnly = true;
                    }
                }
            }
        }

        /// <summary>When true, saving flattens every field; otherwise only the fields marked with Flatten.</summary>
        public bool IsFlatten { get; set; }

        internal abstract System.Collections.Generic.IEnumerable<PdfField> AllFields();
    }
}
