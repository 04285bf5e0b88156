/*
 * Restyles an open Word document in place by setting the font face, the font size or the spacing
 * after paragraphs. Each public method follows the same path: it changes selected styles and the
 * document defaults in the style definitions part, saves that part, then changes paragraphs and
 * runs in the main document body and saves the document. The private helpers pick what to change
 * by the element's runtime type, so one helper serves styles, defaults, paragraph marks and runs.
 * Only the styles part and the body are changed; other parts, such as headers and footers, are
 * not. The methods share no state and can be called in any order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using DocumentFormat.OpenXml.Packaging;
using OpenXmlPowerTools;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml;
using System.Data.OleDb;
using ClosedXML.Excel;
using DocumentFormat.OpenXml.Office.CustomUI;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DataTable = System.Data.DataTable;
using DataSet = System.Data.DataSet;
using DataRow = System.Data.DataRow;
using Font = DocumentFormat.OpenXml.Wordprocessing.Font;

namespace Ch.QuaroRa
{
    public partial class WordWrapper
    {
        #region " Private Methods "

        /// <summary>
        /// Sets the font on one element, picking the branch by its runtime type; any other type and
        /// null are ignored. In each branch the setting replaces any earlier one, so repeated calls
        /// leave one setting rather than a growing list. Run properties take the new element in
        /// their schema slot; the paragraph mark gets it at the end of its properties.
        /// </summary>
        private static void ChangeStyleFontName(OpenXmlElement elem, string fontName)
        {
            if (elem == null) return;

            if (elem is Style)
            {
                StyleRunProperties _StyleRunProperties = ((Style)elem).StyleRunProperties;

                // A style with no run properties gets none created here, so it keeps inheriting
                // its font from its base style or the defaults.
                // The font is carried through RunFonts with the Ascii, HighAnsi and EastAsia slots,
                // and it belongs in the style's run properties even when the style has paragraph
                // properties. Complex script text has no slot set here and keeps whatever font it had.
                if (_StyleRunProperties != null)
                {
                    _StyleRunProperties.RunFonts = new RunFonts
                                               {
                                                   Ascii = fontName,
                                                   HighAnsi = fontName,
                                                   EastAsia = fontName
                                               };
                }
            }
            else if (elem is DocDefaults)
            {
                DocDefaults docDefaults = (DocDefaults)elem;
                if (docDefaults.RunPropertiesDefault != null)
                {
                    if (docDefaults.RunPropertiesDefault.RunPropertiesBaseStyle == null)
                        docDefaults.RunPropertiesDefault.RunPropertiesBaseStyle = new RunPropertiesBaseStyle();

                    docDefaults.RunPropertiesDefault.RunPropertiesBaseStyle.RunFonts = new RunFonts
                                           {
                                               Ascii = fontName,
                                               HighAnsi = fontName,
                                               EastAsia = fontName
                                           };
                }
            }
            else if (elem is Paragraph)
            {
                Paragraph _Paragraph = (Paragraph)elem;
                // A paragraph with no properties, or no paragraph mark run properties, is left
                // alone and nothing is created, so its mark keeps the font it inherits.
                if (_Paragraph.ParagraphProperties == null)
                    return;

                if (_Paragraph.ParagraphProperties.ParagraphMarkRunProperties == null)
                    return;

                // Only the first RunFonts found under the mark properties is removed, and the new
                // one is added after it.
                RunFonts _RunFonts = _Paragraph.ParagraphProperties.ParagraphMarkRunProperties.Descendants<RunFonts>().FirstOrDefault();

                if (_RunFonts != null)
                    ((OpenXmlElement)_Paragraph.ParagraphProperties.ParagraphMarkRunProperties).RemoveChild(_RunFonts);

                _Paragraph.ParagraphProperties.ParagraphMarkRunProperties.Append(
                                    new OpenXmlElement[]
                                       {
                                           new RunFonts
                                           {
                                               Ascii = fontName,
                                               HighAnsi = fontName,
                                               EastAsia = fontName
                                           }
                                       }
                                  );
            }
            else if (elem is Run)
            {
                Run _Run = (Run)elem;
                // Runs with no properties of their own are skipped; they take the font from the
                // styles and defaults that SetFontName changes first.
                if (_Run.RunProperties == null)
                    return;

                _Run.RunProperties.RunFonts = new RunFonts
                                           {
                                               Ascii = fontName,
                                               HighAnsi = fontName,
                                               EastAsia = fontName
                                           };
            }
        }

        /// <summary>
        /// Mirrors ChangeStyleFontName for the size: null and other element types are ignored. Val
        /// is the decimal text of fontSize, written to the size element, which counts half-points,
        /// so 24 gives 12 pt. Only that element is set; the complex script size is not touched.
        /// Styles and defaults take the value through the typed property, which replaces any
        /// earlier one. The paragraph mark and run branches remove the first existing FontSize and
        /// append the new one at the end of the properties.
        /// </summary>
        private static void ChangeStyleFontSize (OpenXmlElement elem, int fontSize)
        {
            if (elem == null) return;

            if (elem is Style)
            {
                StyleRunProperties _StyleRunProperties = ((Style)elem).StyleRunProperties;

                // A style with no run properties keeps the size it inherits, since none is created
                // here. The size belongs in the run properties even when the style has paragraph
                // properties.
                if (_StyleRunProperties != null)
                {
                    _StyleRunProperties.FontSize = new FontSize
                                               {
                                                   Val = fontSize.ToString()
                                               };
                }
            }
            else if (elem is DocDefaults)
            {
                DocDefaults _DocDefaults = (DocDefaults)elem;
                if (_DocDefaults.RunPropertiesDefault != null)
                {
                    // A defaults element without run defaults is skipped, but when run defaults
                    // exist without a base style child, one is created to hold the size.
                    if (_DocDefaults.RunPropertiesDefault.RunPropertiesBaseStyle == null)
                        _DocDefaults.RunPropertiesDefault.RunPropertiesBaseStyle = new RunPropertiesBaseStyle();

                    _DocDefaults.RunPropertiesDefault.RunPropertiesBaseStyle.FontSize = new FontSize
                                           {
                                               Val = fontSize.ToString()
                                           };
                }
            }
            else if (elem is Paragraph)
            {
                Paragraph _Paragraph = (Paragraph)elem;
                if (_Paragraph.ParagraphProperties == null)
                    return;

                // As with the font, paragraphs with no mark run properties get none created and
                // keep the size they inherit.
                if (_Paragraph.ParagraphProperties.ParagraphMarkRunProperties == null)
                    return;

                FontSize _FontSize = _Paragraph.ParagraphProperties.ParagraphMarkRunProperties.Descendants<FontSize>().FirstOrDefault();

                if (_FontSize != null)
                    ((OpenXmlElement)_Paragraph.ParagraphProperties.ParagraphMarkRunProperties).RemoveChild(_FontSize);

                _Paragraph.ParagraphProperties.ParagraphMarkRunProperties.Append(
                                    new OpenXmlElement[]
                                       {
                                           new FontSize
                                           {
                                               Val = fontSize.ToString()
                                           }
                                       }
                                  );
            }
            else if (elem is Run)
            {
                Run _Run = (Run)elem;
                if (_Run.RunProperties == null)
                    return;

                // Unlike the font branch, which assigns through the typed property, this removes
                // the first FontSize and appends a new one, so a run ends with one size element at
                // the end of its properties.
                FontSize _FontSize = _Run.RunProperties.Descendants<FontSize>().FirstOrDefault();

                if (_FontSize != null)
                    ((OpenXmlElement)_Run.RunProperties).RemoveChild(_FontSize);

                _Run.RunProperties.Append(
                                    new OpenXmlElement[]
                                       {
                                           new FontSize
                                           {
                                               Val = fontSize.ToString()
                                           }
                                       }
                                  );
            }
        }

        #endregion " Private Methods "

        #region " Public Methods "

        /// <summary>
        /// Mengubah Font yang akan dipergunakan
        /// </summary>
        /// <param name="docx">Objek docx</param>
        /// <param name="pFontName">Font</param>
        public static void SetFontName(WordprocessingDocument docx,string pFontName)
        {
            // MainDocumentPart is used without a check, so docx must have a main document part. A
            // missing styles part only skips the style pass; the body is still changed.
            StyleDefinitionsPart _StyleDefinitionsPart = docx.MainDocumentPart.StyleDefinitionsPart;

            if (_StyleDefinitionsPart != null && _StyleDefinitionsPart.Styles != null)
            {
                IEnumerable<Style> _Style = _StyleDefinitionsPart.Styles.Descendants<Style>();

                foreach (Style _item in _Style)
                {
                    // The test is an exact match on the style id, so every style except those two
                    // ids is changed, including character and table styles that have run
                    // properties.
                    if ((string)_item.StyleId != "Header" && (string)_item.StyleId != "Footer")
                    {
                        ChangeStyleFontName(_item, pFontName);
                    }
                }

                // Only the first DocDefaults found is changed.
                DocDefaults _DocDefaults = _StyleDefinitionsPart.Styles.Descendants<DocDefaults>().FirstOrDefault();

                if (_DocDefaults != null)
                {
                    ChangeStyleFontName(_DocDefaults, pFontName);
                }

                // The styles part is saved before the body is touched, so the early return below
                // still keeps the style changes.
                _StyleDefinitionsPart.Styles.Save();
            }

            Document _MainDocument = docx.MainDocumentPart.Document;
            // With no document or body the method ends here, after the styles have already been
            // saved.
            if (_MainDocument == null || _MainDocument.Body == null)
                return;

            // Descendants reaches paragraphs and runs nested anywhere in the body, such as in
            // tables. The two loops touch different elements, the paragraph mark properties and
            // the run properties, so their order does not matter.
            foreach (Paragraph _Paragraph in _MainDocument.Body.Descendants<Paragraph>())
            {
                ChangeStyleFontName(_Paragraph, pFontName);
            }

            foreach (Run _Run in _MainDocument.Body.Descendants<Run>())
            {
                ChangeStyleFontName(_Run, pFontName);
            }

            // Saving writes the changed body back to the main document part.
            _MainDocument.Save();
        }

        /// <summary>
        /// Mengatur Size dari Font 
        /// </summary>
        /// <param name="docx">Objek docx</param>
        /// <param name="pFontSize">Dalam ukuran point. Jika Ukuran 16 pt harus dikali dua = 32</param>
        public static void SetFontSize(WordprocessingDocument docx, int pFontSize)
        {
            // Unlike SetFontName, only the Normal style and the defaults get the new size; other
            // styles, such as headings, keep their own sizes. pFontSize is in half-points, so 32
            // sets 16 pt.
            StyleDefinitionsPart _StyleDefinitionsPart = docx.MainDocumentPart.StyleDefinitionsPart;

            if (_StyleDefinitionsPart != null && _StyleDefinitionsPart.Styles != null)
            {
                IEnumerable<Style> _Style = _StyleDefinitionsPart.Styles.Descendants<Style>();

                foreach (Style _item in _Style)
                {
                    // Ids other than exactly Normal are skipped, so Header and Footer styles need
                    // no special case here.
                    if ((string)_item.StyleId == "Normal")
                    {
                        ChangeStyleFontSize(_item, pFontSize);
                    }
                }

                DocDefaults _DocDefaults = _StyleDefinitionsPart.Styles.Descendants<DocDefaults>().FirstOrDefault();

                if (_DocDefaults != null)
                {
                    ChangeStyleFontSize(_DocDefaults, pFontSize);
                }

                // Saved before the body pass, as in SetFontName, so an empty or missing body still
                // leaves the style change in place.
                _StyleDefinitionsPart.Styles.Save();
            }

            Document _MainDocument = docx.MainDocumentPart.Document;
            if (_MainDocument == null || _MainDocument.Body == null)
                return;

            // Paragraph marks and runs that already have properties get an explicit size, which
            // overrides the Normal style; runs without properties take the size from Normal or the
            // defaults changed above.
            foreach (Paragraph _Paragraph in _MainDocument.Body.Descendants<Paragraph>())
            {
                ChangeStyleFontSize(_Paragraph, pFontSize);
            }

            foreach (Run _Run in _MainDocument.Body.Descendants<Run>())
            {
                ChangeStyleFontSize(_Run, pFontSize);
            }

            _MainDocument.Save();
        }

        /// <summary>
        /// Sets the afterLines spacing, which counts hundredths of a line, so pValue 100 gives one
        /// line after each paragraph and 50 gives half a line. The value goes to the Normal style,
        /// the document defaults and each paragraph in the body, and both parts are saved as in the
        /// font methods.
        /// </summary>
        public static void SetParaLineUnitAfter (WordprocessingDocument docx,int pValue)
        {
            StyleDefinitionsPart _StyleDefinitionsPart = docx.MainDocumentPart.StyleDefinitionsPart;

            if (_StyleDefinitionsPart != null && _StyleDefinitionsPart.Styles != null)
            {
                IEnumerable<Style> _Style = _StyleDefinitionsPart.Styles.Descendants<Style>();

                foreach (Style _item in _Style)
                {
                    if ((string)_item.StyleId == "Normal")
                    {
                        // A Normal style with no paragraph properties is skipped and none are
                        // created, unlike the body paragraphs below.
                        if (_item.StyleParagraphProperties != null)
                        {
                            if (_item.StyleParagraphProperties.SpacingBetweenLines == null)
                                _item.StyleParagraphProperties.SpacingBetweenLines = new SpacingBetweenLines();

                            // Only AfterLines is set; other spacing attributes on the element,
                            // such as Before or Line, are kept.
                            _item.StyleParagraphProperties.SpacingBetweenLines.AfterLines = pValue;
                        }
                    }
                }

                DocDefaults _DocDefaults = _StyleDefinitionsPart.Styles.Descendants<DocDefaults>().FirstOrDefault();

                if (_DocDefaults != null)
                {
                    // Defaults without a paragraph properties default are skipped entirely, so
                    // nothing is added for them.
                    if (_DocDefaults.ParagraphPropertiesDefault != null)
                    {
                        // An existing spacing element is updated in place so its other attributes
                        // survive, and one is added only when none is present.
                        SpacingBetweenLines _SpacingBetweenLines = _DocDefaults.ParagraphPropertiesDefault.Descendants<SpacingBetweenLines>().FirstOrDefault();

                        if (_SpacingBetweenLines != null)
                        {
                            _SpacingBetweenLines.AfterLines = pValue;
                        }
                        else
                        {
                            // With no spacing anywhere under the paragraph defaults, a base style
                            // is created if needed and a new spacing element carrying only
                            // AfterLines is placed in it.
                            if (_DocDefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle == null)
                                _DocDefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle = new ParagraphPropertiesBaseStyle();

                            _DocDefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle.SpacingBetweenLines = new SpacingBetweenLines
                                           {
                                               AfterLines = pValue
                                           };
                        }
                    }
                }

                _StyleDefinitionsPart.Styles.Save();
            }

            Document _MainDocument = docx.MainDocumentPart.Document;
            if (_MainDocument == null || _MainDocument.Body == null)
                return;

            // Each body paragraph gets the value directly, with properties and a spacing element
            // created when missing, so the setting holds whatever the paragraph's style says. An
            // empty body changes nothing before the save.
            foreach (Paragraph _Paragraph in _MainDocument.Body.Descendants<Paragraph>())
            {
                if (_Paragraph.ParagraphProperties == null)
                    _Paragraph.ParagraphProperties = new ParagraphProperties();

                if (_Paragraph.ParagraphProperties.SpacingBetweenLines == null)
                    _Paragraph.ParagraphProperties.SpacingBetweenLines = new SpacingBetweenLines();

                _Paragraph.ParagraphProperties.SpacingBetweenLines.AfterLines = pValue;
            }

            // The document is saved even when the body held no paragraphs.
            _MainDocument.Save();
        }

        #endregion " Public Methods "
    }
}
