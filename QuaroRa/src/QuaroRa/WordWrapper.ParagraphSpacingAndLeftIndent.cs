/*
 * Pushes one paragraph-layout value (spacing before in lines or in points, spacing after, line
 * spacing, or left indent) through three layers of a Word package: the Normal style, the document
 * defaults, and each body paragraph's direct formatting. Every setter works in the same order. It
 * edits and saves the style definitions part, then walks the main document body and saves that, so
 * a missing body still leaves the style changes saved. Property elements are created on demand at
 * each layer, except the Normal style's paragraph properties, which are only edited if they
 * already exist. A separate pass clamps negative left indents on body paragraphs to zero.
 */
using System;
using System.Collections.Generic;
using DocumentFormat.OpenXml.Packaging;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Ch.QuaroRa
{
    public partial class WordWrapper
    {
        /// <summary>
        /// Sets the spacing before each paragraph in line units. BeforeLines is measured in
        /// hundredths of a line, so pValue 100 asks for one full line and 50 for half a line.
        /// </summary>
        public static void SetParaLineUnitBefore(WordprocessingDocument docx, int pValue)
        {

            // MainDocumentPart is dereferenced directly, so the package must already have a main
            // part; a missing styles part only skips the style layer.
            StyleDefinitionsPart styleDefinitionPart = docx.MainDocumentPart.StyleDefinitionsPart;

            if (styleDefinitionPart != null && styleDefinitionPart.Styles != null)
            {
                IEnumerable<Style> styles = styleDefinitionPart.Styles.Descendants<Style>();
                // Every style whose id is exactly Normal is updated; string == is ordinal and
                // case-sensitive, so an id spelled with other casing is left alone.
                foreach (Style style in styles)
                {

                    if (style.StyleId == "Normal")
                    {
                        // A Normal style without paragraph properties is skipped rather than given
                        // new ones. In that case the value reaches Normal paragraphs only through
                        // the defaults and the direct formatting below.
                        if (style.StyleParagraphProperties != null)
                        {
                            if (style.StyleParagraphProperties.SpacingBetweenLines == null)
                                style.StyleParagraphProperties.SpacingBetweenLines = new SpacingBetweenLines();
                            style.StyleParagraphProperties.SpacingBetweenLines.BeforeLines = pValue;
                        }
                    }
                }

                // Document defaults sit at the base of style inheritance; only the first
                // docDefaults element found is edited.
                DocDefaults docDefaults = styleDefinitionPart.Styles.Descendants<DocDefaults>().FirstOrDefault();
                if (docDefaults != null)
                {
                    if (docDefaults.ParagraphPropertiesDefault != null)
                    {
                        // The first SpacingBetweenLines anywhere under the defaults is reused, so
                        // its other attributes such as after or line survive and only BeforeLines
                        // changes.
                        SpacingBetweenLines spacingBetween = docDefaults.ParagraphPropertiesDefault.Descendants<SpacingBetweenLines>().FirstOrDefault();
                        if (spacingBetween != null)
                        {
                            spacingBetween.BeforeLines = pValue;
                        }
                        else
                        {
                            // No spacing element exists yet, so a new one holding just this
                            // attribute goes under a base-style properties element, which is
                            // created first if absent.
                            if (docDefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle == null)
                                docDefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle = new ParagraphPropertiesBaseStyle();
                            docDefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle.SpacingBetweenLines = new SpacingBetweenLines { BeforeLines = pValue };
                        }
                    }
                }
                // Styles are saved before the body is touched, so the early return below does not
                // discard these edits.
                styleDefinitionPart.Styles.Save();
            }

            Document document = docx.MainDocumentPart.Document;
            if (document == null || document.Body == null) return;
            // Descendants also reaches paragraphs nested in tables and other body content, but not
            // headers or footers, which live in separate parts. Direct paragraph formatting wins
            // over style values, which is why every paragraph is stamped even though Normal and
            // the defaults were already set.
            IEnumerable<Paragraph> paragraphs = document.Body.Descendants<Paragraph>();
            foreach (Paragraph para in paragraphs)
            {
                if (para.ParagraphProperties == null)
                {
                    para.ParagraphProperties = new ParagraphProperties();
                }
                if (para.ParagraphProperties.SpacingBetweenLines == null)
                {
                    para.ParagraphProperties.SpacingBetweenLines = new SpacingBetweenLines();
                }
                // Other attributes already on the same spacing element are kept; only this one is
                // overwritten.
                para.ParagraphProperties.SpacingBetweenLines.BeforeLines = pValue;
            }
            document.Save();

        }
        /// <summary>
        /// Sets the spacing after each paragraph. After is in twentieths of a point, so pValue 240
        /// gives 12 pt and 0 removes the gap. The int is written as its decimal string.
        /// </summary>
        public static void SetParaSpaceAfter(WordprocessingDocument docx, int pValue)
        {

            StyleDefinitionsPart styleDefinitionPart = docx.MainDocumentPart.StyleDefinitionsPart;

            if (styleDefinitionPart != null && styleDefinitionPart.Styles != null)
            {
                IEnumerable<Style> styles = styleDefinitionPart.Styles.Descendants<Style>();
                foreach (Style style in styles)
                {

                    if (style.StyleId == "Normal")
                    {
                        if (style.StyleParagraphProperties != null)
                        {
                            if (style.StyleParagraphProperties.SpacingBetweenLines == null)
                                style.StyleParagraphProperties.SpacingBetweenLines = new SpacingBetweenLines();
                            style.StyleParagraphProperties.SpacingBetweenLines.After = pValue.ToString();
                        }
                    }
                }

                DocDefaults docDefaults = styleDefinitionPart.Styles.Descendants<DocDefaults>().FirstOrDefault();
                if (docDefaults != null)
                {
                    if (docDefaults.ParagraphPropertiesDefault != null)
                    {
                        // As in the other setters, reusing an existing spacing element keeps its
                        // other attributes intact.
                        SpacingBetweenLines spacingBetween = docDefaults.ParagraphPropertiesDefault.Descendants<SpacingBetweenLines>().FirstOrDefault();
                        if (spacingBetween != null)
                        {
                            spacingBetween.After = pValue.ToString();
                        }
                        else
                        {
                            if (docDefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle == null)
                                docDefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle = new ParagraphPropertiesBaseStyle();
                            docDefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle.SpacingBetweenLines = new SpacingBetweenLines { After = pValue.ToString() };
                        }
                    }
                }
                styleDefinitionPart.Styles.Save();
            }

            Document document = docx.MainDocumentPart.Document;
            // Returns before touching paragraphs when the part has no document or body; the style
            // edits above are already saved by then.
            if (document == null || document.Body == null) return;
            IEnumerable<Paragraph> paragraphs = document.Body.Descendants<Paragraph>();
            foreach (Paragraph para in paragraphs)
            {
                if (para.ParagraphProperties == null)
                {
                    para.ParagraphProperties = new ParagraphProperties();
                }
                if (para.ParagraphProperties.SpacingBetweenLines == null)
                {
                    para.ParagraphProperties.SpacingBetweenLines = new SpacingBetweenLines();
                }
                para.ParagraphProperties.SpacingBetweenLines.After = pValue.ToString();
            }
            document.Save();

        }

        /// <summary>
        /// Same flow as the after setter, but for Before, which is also in twentieths of a point:
        /// pValue 120 means 6 pt above each paragraph. Under WordprocessingML rules, a BeforeLines
        /// value already on an element takes precedence over Before, and this method leaves any
        /// such value in place.
        /// </summary>
        public static void SetParaSpaceBefore(WordprocessingDocument docx, int pValue)
        {

            StyleDefinitionsPart styleDefinitionPart = docx.MainDocumentPart.StyleDefinitionsPart;

            if (styleDefinitionPart != null && styleDefinitionPart.Styles != null)
            {
                IEnumerable<Style> styles = styleDefinitionPart.Styles.Descendants<Style>();
                foreach (Style style in styles)
                {

                    if (style.StyleId == "Normal")
                    {
                        if (style.StyleParagraphProperties != null)
                        {
                            if (style.StyleParagraphProperties.SpacingBetweenLines == null)
                                style.StyleParagraphProperties.SpacingBetweenLines = new SpacingBetweenLines();
                            style.StyleParagraphProperties.SpacingBetweenLines.Before = pValue.ToString();
                        }
                    }
                }

                DocDefaults docDefaults = styleDefinitionPart.Styles.Descendants<DocDefaults>().FirstOrDefault();
                if (docDefaults != null)
                {
                    if (docDefaults.ParagraphPropertiesDefault != null)
                    {
                        SpacingBetweenLines spacingBetween = docDefaults.ParagraphPropertiesDefault.Descendants<SpacingBetweenLines>().FirstOrDefault();
                        if (spacingBetween != null)
                        {
                            spacingBetween.Before = pValue.ToString();
                        }
                        else
                        {
                            if (docDefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle == null)
                                docDefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle = new ParagraphPropertiesBaseStyle();
                            docDefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle.SpacingBetweenLines = new SpacingBetweenLines { Before = pValue.ToString() };
                        }
                    }
                }
                styleDefinitionPart.Styles.Save();
            }

            Document document = docx.MainDocumentPart.Document;
            if (document == null || document.Body == null) return;
            IEnumerable<Paragraph> paragraphs = document.Body.Descendants<Paragraph>();
            foreach (Paragraph para in paragraphs)
            {
                if (para.ParagraphProperties == null)
                {
                    para.ParagraphProperties = new ParagraphProperties();
                }
                if (para.ParagraphProperties.SpacingBetweenLines == null)
                {
                    para.ParagraphProperties.SpacingBetweenLines = new SpacingBetweenLines();
                }
                para.ParagraphProperties.SpacingBetweenLines.Before = pValue.ToString();
            }
            document.Save();

        }


        /// <summary>
        /// Writes only the line attribute and no LineRule. When lineRule is absent,
        /// WordprocessingML reads line as auto, in 240ths of a line, so pValue 240 is single
        /// spacing and 360 is one and a half. An existing LineRule on a reused element keeps
        /// applying and changes how the same number is read.
        /// </summary>
        public static void SetParaLineSpacing(WordprocessingDocument docx, int pValue)
        {

            StyleDefinitionsPart styleDefinitionPart = docx.MainDocumentPart.StyleDefinitionsPart;

            if (styleDefinitionPart != null && styleDefinitionPart.Styles != null)
            {
                IEnumerable<Style> styles = styleDefinitionPart.Styles.Descendants<Style>();
                foreach (Style style in styles)
                {

                    if (style.StyleId == "Normal")
                    {
                        if (style.StyleParagraphProperties != null)
                        {
                            if (style.StyleParagraphProperties.SpacingBetweenLines == null)
                                style.StyleParagraphProperties.SpacingBetweenLines = new SpacingBetweenLines();
                            // The Normal style's spacing element is created if missing, but its
                            // other attributes are preserved when it exists.
                            style.StyleParagraphProperties.SpacingBetweenLines.Line = pValue.ToString();
                        }
                    }
                }

                DocDefaults docDefaults = styleDefinitionPart.Styles.Descendants<DocDefaults>().FirstOrDefault();
                if (docDefaults != null)
                {
                    if (docDefaults.ParagraphPropertiesDefault != null)
                    {
                        SpacingBetweenLines spacingBetween = docDefaults.ParagraphPropertiesDefault.Descendants<SpacingBetweenLines>().FirstOrDefault();
                        if (spacingBetween != null)
                        {
                            // Only the line attribute of the reused default spacing element
                            // changes; a rule such as exact or atLeast already present would turn
                            // the same number into twentieths of a point.
                            spacingBetween.Line = pValue.ToString();
                        }
                        else
                        {
                            if (docDefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle == null)
                                docDefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle = new ParagraphPropertiesBaseStyle();
                            docDefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle.SpacingBetweenLines = new SpacingBetweenLines { Line = pValue.ToString() };
                        }
                    }
                }
                styleDefinitionPart.Styles.Save();
            }

            Document document = docx.MainDocumentPart.Document;
            if (document == null || document.Body == null) return;
            IEnumerable<Paragraph> paragraphs = document.Body.Descendants<Paragraph>();
            foreach (Paragraph para in paragraphs)
            {
                if (para.ParagraphProperties == null)
                {
                    para.ParagraphProperties = new ParagraphProperties();
                }
                if (para.ParagraphProperties.SpacingBetweenLines == null)
                {
                    para.ParagraphProperties.SpacingBetweenLines = new SpacingBetweenLines();
                }
                para.ParagraphProperties.SpacingBetweenLines.Line = pValue.ToString();
            }
            document.Save();
        }

        /// <summary>
        /// Sets the left indent in twentieths of a point: pValue 720 indents by 36 pt, half an
        /// inch. It edits Indentation rather than spacing but otherwise follows the same
        /// three-layer order and the same save sequence.
        /// </summary>
        public static void SetParaLeftIndent(WordprocessingDocument docx, int pValue)
        {

            StyleDefinitionsPart styleDefinitionPart = docx.MainDocumentPart.StyleDefinitionsPart;

            if (styleDefinitionPart != null && styleDefinitionPart.Styles != null)
            {
                IEnumerable<Style> styles = styleDefinitionPart.Styles.Descendants<Style>();
                foreach (Style style in styles)
                {

                    if (style.StyleId == "Normal")
                    {
                        if (style.StyleParagraphProperties != null)
                        {
                            // Only Left is written; right, hanging and first-line values on an
                            // existing Indentation stay as they were.
                            if (style.StyleParagraphProperties.Indentation == null)
                                style.StyleParagraphProperties.Indentation = new Indentation();
                            style.StyleParagraphProperties.Indentation.Left = pValue.ToString();
                        }
                    }
                }

                DocDefaults docDefaults = styleDefinitionPart.Styles.Descendants<DocDefaults>().FirstOrDefault();
                if (docDefaults != null)
                {
                    if (docDefaults.ParagraphPropertiesDefault != null)
                    {
                        // The first Indentation element anywhere under the defaults is reused when
                        // present, so only its Left changes.
                        Indentation spacingBetween = docDefaults.ParagraphPropertiesDefault.Descendants<Indentation>().FirstOrDefault();
                        if (spacingBetween != null)
                        {
                            spacingBetween.Left = pValue.ToString();
                        }
                        else
                        {
                            if (docDefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle == null)
                                docDefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle = new ParagraphPropertiesBaseStyle();
                            // No Indentation exists under the defaults yet, so a new one with just
                            // Left is attached to the base-style properties.
                            docDefaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle.Indentation = new Indentation { Left = pValue.ToString() };
                        }
                    }
                }
                styleDefinitionPart.Styles.Save();
            }

            Document document = docx.MainDocumentPart.Document;
            if (document == null || document.Body == null) return;
            // Every body paragraph gets the same Left value, replacing whatever left indent it
            // carried directly.
            IEnumerable<Paragraph> paragraphs = document.Body.Descendants<Paragraph>();
            foreach (Paragraph para in paragraphs)
            {
                if (para.ParagraphProperties == null)
                {
                    para.ParagraphProperties = new ParagraphProperties();
                }
                if (para.ParagraphProperties.Indentation == null)
                {
                    para.ParagraphProperties.Indentation = new Indentation();
                }
                para.ParagraphProperties.Indentation.Left = pValue.ToString();
            }
            document.Save();
        }

        /// <summary>
        /// Clamps negative direct left indents on body paragraphs to zero and leaves everything
        /// else as it is. A Left of -360 becomes 0 and 720 stays 720, while paragraphs without an
        /// Indentation or Left are skipped rather than given one. Styles and document defaults are
        /// not examined.
        /// </summary>
        public static void ParaLeftIndentCorrection(WordprocessingDocument docx)
        {

            Document document = docx.MainDocumentPart.Document;
            if (document == null || document.Body == null) return;
            IEnumerable<Paragraph> paragraphs = document.Body.Descendants<Paragraph>();
            foreach (Paragraph para in paragraphs)
            {
                // int.Parse accepts only whole-number text here; any other text throws
                // FormatException, which leaves the method before Save is reached.
                if (para.ParagraphProperties != null && para.ParagraphProperties.Indentation != null && para.ParagraphProperties.Indentation.Left != null)
                    if (!String.IsNullOrEmpty(para.ParagraphProperties.Indentation.Left.Value) && int.Parse(para.ParagraphProperties.Indentation.Left.Value) < 0)
                        para.ParagraphProperties.Indentation.Left.Value = "0";
            }
            // Save runs even when no paragraph changed, writing the main part back.
            document.Save();
        }

    }
}
