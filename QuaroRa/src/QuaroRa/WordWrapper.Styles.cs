using System;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Ch.QuaroRa
{
    public partial class WordWrapper
    {
        /// <summary>
        /// CreateStyles creates styles using the StyleDefinitionsPart.
        /// </summary>
        /// <param name="stylePart">StyleDefinitionsPart object.</param>
        public static void CreateStyles(StyleDefinitionsPart stylePart)
        {
            // Create the DocDefaults object.
            DocDefaults objDocDefaults = new DocDefaults(
                 new RunPropertiesDefault(
                    new RunPropertiesBaseStyle(      // Setting the default styles for the runs.
                        new RunFonts()
                        {
                            Ascii = "Arial",
                            EastAsia = "Arial",
                            HighAnsi = "Arial",
                            ComplexScript = "Arial"
                        },  // Set the text for font type.
                        new NoProof(),      // Turn off spell and grammar error checking and marking.
                        new FontSize() { Val = "20" }     // Set the text for size (10 pt).
                     )),
                 new ParagraphPropertiesDefault(
                    new ParagraphPropertiesBaseStyle(
                    new SpacingBetweenLines()     // Set the line spacing.
                    {
                        Before = "30",
                        After = "30",
                        Line = "220",
                        LineRule = LineSpacingRuleValues.Auto
                    }))
                 );
            // DocDefaults is appended after whatever Styles already holds. It lands ahead of the
            // style elements only when Styles starts empty, so call this method once, on a fresh
            // part whose Styles root already exists. A null Styles root throws here.
            stylePart.Styles.AppendChild(objDocDefaults);

            Style style = null;

            // Create and add the Normal style.
            style = new Style();
            // The other styles point at this id through BasedOn and NextParagraphStyle. Renaming
            // it breaks those links, and they fall back to the document defaults.
            style.StyleId = "Normal";       // Assign it a style id.
            style.Append(new Name() { Val = "Normal" });        // Setting the name of the style.
            // Sizes are in half-points, so "20" is 10 pt. Spacing Before and After are in
            // twentieths of a point, so "30" is 1.5 pt. With LineRule Auto, Line is in 240ths of a
            // line, so "220" is about 0.92 of single spacing.
            // This repeats the DocDefaults values so that text tagged Normal keeps them even where
            // another default applies.
            style.Append(
                new ParagraphProperties(       // Set the paragraph properties.
                    new SpacingBetweenLines()   // Set the line spacing.
                    {
                        Before = "30",
                        After = "30",
                        Line = "220",
                        LineRule = LineSpacingRuleValues.Auto
                    }));
            style.Append(
                new RunProperties(       // Set the run properties of this style.
                    new RunFonts()      // Set the text for font type.
                    {
                        Ascii = "Arial",
                        EastAsia = "Arial",
                        HighAnsi = "Arial",
                        ComplexScript = "Arial"
                    },
                    new NoProof(),      // Turn off spell and grammar error checking and marking.
                    new FontSize() { Val = "20" }   // Set the text for size (10 pt).
                ));
            stylePart.Styles.Append(style);     // Add it to the part.

            // Create the Heading 1 style.
            style = new Style() { StyleId = "Heading1" };       // Assign a style id.
            // Children added with Append keep the order they are added in. Name must come before
            // BasedOn and NextParagraphStyle, and those before the properties, or the style breaks
            // the schema order.
            style.Append(new Name() { Val = "Heading1" });      // Setting the name for this style.
            style.Append(
                new BasedOn() { Val = "Normal" });      // Set this style to base on the Normal style.
            // Enter after a heading starts a Normal paragraph.
            style.Append(
                new NextParagraphStyle() { Val = "Normal" });   // Set the next style.
            // Line "240" is exactly single spacing. Before "200" is 10 pt and After "300" is 15
            // pt.
            style.Append(
                new ParagraphProperties(       // Set the style's paragraph properties.
                    new SpacingBetweenLines()       // Set the line spacing.
                    {
                        Before = "200",
                        After = "300",
                        Line = "240",
                        LineRule = LineSpacingRuleValues.Auto
                    }));
            style.Append(
                new RunProperties(     // Set the style run properties
                    new Bold(),     // Bold style
                    new FontSize() { Val = "36" }   // 18 pt.
                    ));
            stylePart.Styles.Append(style);     // Add it to the part.

            // Create the Heading 2 style.
            style = new Style() { StyleId = "Heading2" };       // Assign a style id.
            // The typed setters place each child in its schema slot and replace any earlier child
            // of the same kind, so the order of these lines does not matter.
            style.StyleName = new StyleName() { Val = "Heading2" };     // Setting the name for this style.
            style.BasedOn = new BasedOn() { Val = "Normal" };       // Set this style to base on the Normal style.
            style.NextParagraphStyle = new NextParagraphStyle() { Val = "Normal" };      // Set the next style.
            // Only size and bold are set. Font and spacing come from Normal through BasedOn.
            style.StyleRunProperties = new StyleRunProperties(
                new Bold(),    // Bold style
                new FontSize() { Val = "32" }    // 16 pt.
                );
            stylePart.Styles.Append(style);     // Add it to the part.

            // Create the Heading 3 style.
            style = new Style() { StyleId = "Heading3" };       // Assign a style id.
            style.StyleName = new StyleName() { Val = "Heading3" };     // Setting the name for this style.
            style.BasedOn = new BasedOn() { Val = "Normal" };       // Set this style to base on the Normal style.
            style.NextParagraphStyle = new NextParagraphStyle() { Val = "Normal" };     // Set the next style.
            // The Color value is a six-digit RGB hex string with no leading '#'.
            style.StyleRunProperties = new StyleRunProperties(
                new Bold(),     // Bold style
                new FontSize() { Val = "28" },   // 14 pt.
                new Color() { Val = "333399" } // Change style's text color.
                );
            stylePart.Styles.Append(style);     // Add it to the part.

            // Create the Header Style.
            style = new Style() { StyleId = "Header" };     // Assign a style id.
            // The id "Header" must match the style that header paragraphs reference, or those
            // paragraphs fall back to Normal.
            style.StyleName = new StyleName() { Val = "Header" };       // Setting the name for this style.
            style.BasedOn = new BasedOn() { Val = "Normal" };       // Set this style to base on the Normal style.
            style.StyleRunProperties = new StyleRunProperties(
                        new FontSize() { Val = "18" });    // 9 pt.
            // The header has less space above than below (2.5 pt, then 7.5 pt). The footer uses
            // the reverse, so each sits apart from the body text.
            style.StyleParagraphProperties = new StyleParagraphProperties(       // Set the style's paragraph properties.
                    new SpacingBetweenLines()       // Set the line spacing.
                    {
                        Before = "50",
                        After = "150",
                        Line = "240",
                        LineRule = LineSpacingRuleValues.Auto
                    });
            stylePart.Styles.Append(style);     // Add it to the part.

            // Create the Footer Style.
            style = new Style() { StyleId = "Footer" };     // Assign a style id.
            style.StyleName = new StyleName() { Val = "Footer" };       // Setting the name for this style.
            style.BasedOn = new BasedOn() { Val = "Normal" };       // Set this style to base on the Normal style.
            style.StyleRunProperties = new StyleRunProperties(
                    new FontSize() { Val = "18" });    // 9 pt.
            style.StyleParagraphProperties = new StyleParagraphProperties(       // Set the style's paragraph properties.
                    new SpacingBetweenLines()       // Set the line spacing.
                    {
                        Before = "150",
                        After = "50",
                        Line = "240",
                        LineRule = LineSpacingRuleValues.Auto
                    });
            stylePart.Styles.Append(style);     // Add it to the part.

            // Create the Hyperlink Style.
            style = new Style() { StyleId = "Hyperlink", Type = StyleValues.Character };      // Assign a style id.
            style.StyleName = new StyleName() { Val = "Hyperlink" };        // Setting the name for this style.
            style.BasedOn = new BasedOn() { Val = "Normal" };       // Set this style to base on the Normal style.
            // This is a character style. A hyperlink run must reference the id "Hyperlink"
            // for the colour and underline to show.
            style.StyleRunProperties = new StyleRunProperties(
                    new FontSize() { Val = "18" },     // 9 pt.
                    new Color() { Val = "3333DD" },    // Change style's text color.
                    new Underline()     // Underline style.
                    {
                        Val = UnderlineValues.Single
                    });
            stylePart.Styles.Append(style);     // Add it to the part.

            // The 18 passed in matches the 9 pt used by the header, footer and hyperlink styles,
            // given the half-point reading used for sizes elsewhere. Each id is appended without a
            // check, so a second call adds duplicates.
            stylePart.Styles.Append(GenerateTableGridStyle("TableGrid", 18));
            stylePart.Styles.Append(GenerateTableGridStyle("TableGridHeader", 18));

            // Changes made to the Styles tree are written back into the package only by this call.
            // Without it, the part keeps its previous content.
            stylePart.Styles.Save();    // Save the styles part.
        }

    }
}
