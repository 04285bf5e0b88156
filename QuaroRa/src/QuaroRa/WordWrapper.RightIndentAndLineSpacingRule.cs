/*
 * Pushes one paragraph setting, either a right indent or a line-spacing rule, into a Word package
 * in three places: the style whose id is "Normal", the document defaults, and every paragraph in
 * the body. Both methods follow the same order. The styles part is edited and saved first, when it
 * exists. Then the body paragraphs are edited and the main document is saved. Missing properties
 * elements are created along the way, but a Normal style that has no paragraph properties is left
 * untouched.
 */
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using System.Linq;

namespace Ch.QuaroRa
{
    public partial class WordWrapper
    {
        /// <summary>
        /// Writes the number as its decimal string, so 720 becomes "720", which the Open XML
        /// standard reads as twentieths of a point. Setting it on each paragraph as well means
        /// paragraphs carrying their own indent still take the new value.
        /// </summary>
        public static void SetParaRightIndent(WordprocessingDocument docx, int pValue)
        {
            //Style Normal
            if (docx.MainDocumentPart.StyleDefinitionsPart != null && docx.MainDocumentPart.StyleDefinitionsPart.Styles != null)
            {
                foreach (Style style in docx.MainDocumentPart.StyleDefinitionsPart.Styles
                    .Descendants<Style>())
                {
                    // The match is exact and case-sensitive, and every style with this id is
                    // changed.
                    if (style.StyleId == "Normal")
                    {
                        if (style.StyleParagraphProperties != null)
                        {
                            if (style.StyleParagraphProperties.Indentation is null)
                            {
                                style.StyleParagraphProperties.Indentation = new Indentation();
                            }

                            // Only the right side is set, so any left or hanging indent already on
                            // the style stays as it was.
                            style.StyleParagraphProperties.Indentation.Right = pValue.ToString();
                        }
                    }
                }

                DocDefaults docdefaults = docx.MainDocumentPart.StyleDefinitionsPart.Styles.Descendants<DocDefaults>().FirstOrDefault();
                if (docdefaults != null)
                {
                    if (docdefaults.ParagraphPropertiesDefault != null)
                    {
                        // The search runs at any depth, so only the first indentation found is
                        // changed and any later ones are not.
                        Indentation indentation = docdefaults.ParagraphPropertiesDefault.Descendants<Indentation>().FirstOrDefault();
                        if (indentation != null)
                        {
                            indentation.Right = pValue.ToString();
                        }
                        else
                        {
                            // Placed inside the default paragraph properties child, which is created
                            // when missing.
                            if (docdefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle == null)
                                docdefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle = new ParagraphPropertiesBaseStyle();
                            docdefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle.Indentation = new Indentation() {Right = pValue.ToString() };
                        }
                    }
                }
                // The styles part is saved here, before the body is checked, so these edits are
                // kept even when the method returns early below.
                docx.MainDocumentPart.StyleDefinitionsPart.Styles.Save();
            }


            //Body
            Document document = docx.MainDocumentPart.Document;
            if (document is null || document.Body is null)
            {
                return;
            }
            // Descendants also reaches paragraphs nested in tables and other containers inside the
            // body, not only its direct children.
            foreach (Paragraph paragraph in document.Body.Descendants<Paragraph>())
            {
                if (paragraph.ParagraphProperties is null)
                {
                    paragraph.ParagraphProperties = new ParagraphProperties();
                }

                if (paragraph.ParagraphProperties.Indentation is null)
                {
                    paragraph.ParagraphProperties.Indentation = new Indentation();
                }

                paragraph.ParagraphProperties.Indentation.Right = pValue.ToString();
            }
            document.Save();
        }
        /// <summary>
        /// Takes the same path as the right-indent method, with the line-spacing rule in place of
        /// the indent.
        /// </summary>
        public static void SetParaLineSpacingRule(WordprocessingDocument  docx, LineSpacingRuleValues pValue)
        {
            //Style Normal
            if (docx.MainDocumentPart.StyleDefinitionsPart != null && docx.MainDocumentPart.StyleDefinitionsPart.Styles != null)
            {
                foreach (Style style in docx.MainDocumentPart.StyleDefinitionsPart.Styles
                    .Descendants<Style>())
                {
                    if (style.StyleId == "Normal")
                    {
                        if (style.StyleParagraphProperties != null)
                        {
                            if (style.StyleParagraphProperties.SpacingBetweenLines is null)
                            {
                                style.StyleParagraphProperties.SpacingBetweenLines = new SpacingBetweenLines();
                            }

                            // Only the rule changes, so an existing line value is read under the
                            // new rule. For example, 240 means single spacing under auto but
                            // exactly 12 points under exact.
                            style.StyleParagraphProperties.SpacingBetweenLines.LineRule = pValue;
                        }
                    }
                }

                DocDefaults docdefaults = docx.MainDocumentPart.StyleDefinitionsPart.Styles.Descendants<DocDefaults>().FirstOrDefault();
                if (docdefaults != null)
                {
                    if (docdefaults.ParagraphPropertiesDefault != null)
                    {
                        // Only the first spacing element found at any depth is changed. If there
                        // is none, a new one with the rule alone is placed inside the default
                        // paragraph properties child.
                        SpacingBetweenLines spacingBetweenLines = docdefaults.ParagraphPropertiesDefault.Descendants<SpacingBetweenLines>().FirstOrDefault();
                        if (spacingBetweenLines != null)
                        {
                            spacingBetweenLines.LineRule = pValue;
                        }
                        else
                        {
                            if (docdefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle == null)
                                docdefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle = new ParagraphPropertiesBaseStyle();
                            docdefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle.SpacingBetweenLines = new SpacingBetweenLines() { LineRule = pValue };
                        }
                    }
                }
                docx.MainDocumentPart.StyleDefinitionsPart.Styles.Save();
            }


            //Body
            Document document = docx.MainDocumentPart.Document;
            // Returns with the styles part already saved, so the style edits stay even though the
            // body is not touched.
            if (document is null || document.Body is null)
            {
                return;
            }
            foreach (Paragraph paragraph in document.Body.Descendants<Paragraph>())
            {
                if (paragraph.ParagraphProperties is null)
                {
                    paragraph.ParagraphProperties = new ParagraphProperties();
                }

                if (paragraph.ParagraphProperties.SpacingBetweenLines is null)
                {
                    paragraph.ParagraphProperties.SpacingBetweenLines = new SpacingBetweenLines();
                }

                // A spacing element created just above holds this rule and no line value.
                paragraph.ParagraphProperties.SpacingBetweenLines.LineRule = pValue;
            }
            document.Save();
        }

    }
}
