using System;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Ch.QuaroRa
{
    public partial class WordWrapper
    {
        #region PAGE FUNCTIONS

        /// <summary>
        /// Paság šíøka a 29,7x21
        /// </summary>
        /// <returns></returns>
        public static PageSize PageSizePortrait
        {
            get
            {
                // Sizes are in twentieths of a point (1440 per inch), so 11906 x 16838 is 210 x 297
                // mm (A4). A new element is built on every read because an Open XML element can
                // have only one parent. Reusing one instance in a second section would throw.
                return new PageSize { Width = 11906, Height = 16838, Orient = PageOrientationValues.Portrait };
            }
        }

        /// <summary>
        /// Paság výška a 21x29,7
        /// </summary>
        /// <returns></returns>
        public static PageSize PageSizeLandscape
        {
            get
            {
                // This uses the same twentieths of a point as the portrait size, with width and
                // height swapped: 16838 x 11906 is 297 x 210 mm. It is also a fresh instance on
                // every read, so it can be appended safely.
                return new PageSize { Width = 16838, Height = 11906, Orient = PageOrientationValues.Landscape };
            }
        }

        #endregion

        #region WORD DOCUMENT PROPERTIES

        /// <summary>
        /// Vytvoøí dokument a uložólo na disk pod názvem, <paramref name="filepath" />
        /// </summary>
        /// <param name="filepath">Celá cesta k dokumentu vèetnì pøípony .docx</param>
        /// <returns></returns>
        public static bool CreateDocument(string filepath)
        {
            // Disposing the package at the end of the using block writes every part to filepath.
            // Any failure surfaces as an exception rather than a false result, because the method
            // only ever returns true.
            using (WordprocessingDocument wordDocument = WordprocessingDocument.Create(filepath, WordprocessingDocumentType.Document))
            {
                // Document part
                CreateDocumentParts(wordDocument);

                // Add styles
                AddStylesPart(wordDocument);
            }

            // Nevím co by mohlo selhat, ale nèím by to mohlo být.
            return true;
        }

        /// <summary>
        /// Vytvoøí èást dokumentu, videt angličtinu.
        /// </summary>
        /// <param name="docx"></param>
        private static void CreateDocumentParts(WordprocessingDocument docx)
        {
            // První øádek je fix a nic se neděje. Dùležitý a nìjakej divnej.
            MainDocumentPart mainpart = docx.AddMainDocumentPart();
            // The body, with its section properties, must exist before anything below calls
            // GetMainSectionProperties. Otherwise that lookup would fail on a missing Document.
            mainpart.Document = GenerateMainDocumentPart();

            // Settings part. Divnej a nedùležitei, ale je.
            DocumentSettingsPart settingsPart = mainpart.AddNewPart<DocumentSettingsPart>("rId1");
            // The settings part is registered under the fixed relationship id rId1. The header and
            // footer parts below use ids like rId211, which start with the same prefix, so each
            // new id must stay distinct from rId1 and from one another.
            Settings settings = GenerateDocumentSettingsPart();
            settings.Save(settingsPart);

            // Hlavièky a pata. KOmplet.
            CreateHeaderFooterPart(docx, HeaderFooterValues.Default);
        }

        /// <summary>
        /// Vytvoøení a pøiøazení HLAVIÈKY a PATY. Hlavièka je pro <paramref name="pType" />. Hodnota: First, Default, Odd, Even
        /// </summary>
        /// <param name="docx"></param>
        /// <param name="pType">Odstavec pro který se hlavièka a pata budou tvoøit</param>
        private static void CreateHeaderFooterPart(WordprocessingDocument docx, HeaderFooterValues pType)
        {
            // Inicializace dùležitejch věcí se kterejma budem dělat. Ty dole jsou stejný podle manuálu. Exacly.
            MainDocumentPart mainPart = docx.MainDocumentPart;
            // This call may append an empty section to the body if none exists, so the document
            // tree can change even when the method returns early.
            SectionProperties sectionProps = GetMainSectionProperties(docx);

            // Získání reference
            HeaderReference headerRef = GetHeaderReference(sectionProps, pType);

            // Pokud dokument už pozadovanou hlaviček obsahuje, nemusí se vytváøet.
            if (headerRef != null)
                return;

            // K divnejm schopnostem se switch nechova jako problem, dokonce se mu to líbí.
            switch (pType)
            {
                // Each case writes two things: the reference inside the section and a part added
                // under the same literal id. The two ids must stay identical. Otherwise the
                // reference points at no part.
                case HeaderFooterValues.First:
                    // The references are placed first in the section, ahead of the page size and
                    // margins.
                    sectionProps.PrependChild(new FooterReference() { Type = HeaderFooterValues.First, Id = "rId511" });
                    sectionProps.PrependChild(new HeaderReference() { Type = HeaderFooterValues.First, Id = "rId411" });

                    // Èást pro rId HEADER/FOOTER
                    HeaderPart headerpart = mainPart.AddNewPart<HeaderPart>("rId411");
                    // The header text is null here, so the part holds an empty header element.
                    Header header = GeneratePageHeaderPart();
                    header.Save(headerpart);

                    FooterPart footerpart = mainPart.AddNewPart<FooterPart>("rId511");
                    Footer footer = GeneratePageFooterPart();
                    footer.Save(footerpart);
                    break;
                // Even is handled like First but with its own id pair, rId611 and rId711. Only one
                // part of each kind per type is ever created.
                case HeaderFooterValues.Even:
                    sectionProps.PrependChild(new FooterReference() { Type = HeaderFooterValues.Even, Id = "rId711" });
                    sectionProps.PrependChild(new HeaderReference() { Type = HeaderFooterValues.Even, Id = "rId611" });

                    // Èást pro rId HEADER/FOOTER
                    HeaderPart headerpart1 = mainPart.AddNewPart<HeaderPart>("rId611");
                    Header header1 = GeneratePageHeaderPart();
                    header1.Save(headerpart1);

                    FooterPart footerpart1 = mainPart.AddNewPart<FooterPart>("rId711");
                    Footer footer1 = GeneratePageFooterPart();
                    footer1.Save(footerpart1);
                    break;
                // Default, and any value other than First or Even, such as Odd, lands here. These
                // all share the rId211/rId311 pair.
                default:
                    sectionProps.PrependChild(new FooterReference() { Type = HeaderFooterValues.Default, Id = "rId311" });
                    sectionProps.PrependChild(new HeaderReference() { Type = HeaderFooterValues.Default, Id = "rId211" });

                    // Èást pro rId HEADER/FOOTER
                    HeaderPart headerpart2 = mainPart.AddNewPart<HeaderPart>("rId211");
                    Header header2 = GeneratePageHeaderPart();
                    header2.Save(headerpart2);

                    FooterPart footerpart2 = mainPart.AddNewPart<FooterPart>("rId311");
                    Footer footer2 = GeneratePageFooterPart();
                    footer2.Save(footerpart2);
                    break;
            }


            // Uloží VŠECHNO naprosto beze zbytku nemilosrdnì.
            mainPart.Document.Save();
        }

        /// <summary>
        /// Odstraní hlavièku a patu
        /// </summary>
        /// <param name="docx"></param>
        /// <param name="pType">Typová hodnota pro odstranìní: First, Even, Odd, Default</param>
        private static void RemoveHeaderFooterPart(WordprocessingDocument docx, HeaderFooterValues pType)
        {
            // Referenèní dùležitý proměnný
            MainDocumentPart mainPart = docx.MainDocumentPart;
            SectionProperties sectionProps = GetMainSectionProperties(docx);

            // header
            HeaderReference headerRef = GetHeaderReference(sectionProps, pType);
            if (headerRef != null)
            {
                // The part is deleted before the reference is removed, because the id is read from
                // the reference. The header and footer are each handled independently, so a
                // missing one is simply skipped.
                mainPart.DeletePart(headerRef.Id);
                sectionProps.RemoveChild(headerRef);
            }

            // footer
            FooterReference footerRef = GetFooterReference(sectionProps, pType);
            if (footerRef != null)
            {
                mainPart.DeletePart(footerRef.Id);
                sectionProps.RemoveChild(footerRef);
            }

            // Uloží vše de facto beze zbytku, ale beze zbytku to není
            mainPart.Document.Save();
        }

        #endregion

        #region HELPERS

        /// <summary>
        /// Vrátí typovanou instanci hlavièkového odkazu
        /// </summary>
        /// <param name="pSectionProps"></param>
        /// <param name="pType"></param>
        /// <returns></returns>
        private static HeaderReference GetHeaderReference(SectionProperties pSectionProps, HeaderFooterValues pType)
        {
            // Descendants searches the whole section subtree. If several references share a type,
            // the first in document order wins, and null means none exists.
            var headers = from h in pSectionProps.Descendants<HeaderReference>()
                          where h.Type == pType
                          select h;
            // Count walks the whole query before First walks it again. The result is the first
            // match, or null when nothing matches.
            HeaderReference headerRef = (headers.Count() > 0) ? headers.First() : null;

            return headerRef;
        }

        /// <summary>
        /// Vrátí typovanou referenci patièky
        /// </summary>
        /// <param name="pSectionProps"></param>
        /// <param name="pType"></param>
        /// <returns></returns>
        private static FooterReference GetFooterReference(SectionProperties pSectionProps, HeaderFooterValues pType)
        {
            // This follows the same rules as GetHeaderReference, applied to footer references.
            var footers = from h in pSectionProps.Descendants<FooterReference>()
                          where h.Type == pType
                          select h;
            FooterReference footerRef = (footers.Count() > 0) ? footers.First() : null;

            return footerRef;
        }
        #endregion

        #region GENERATE DOCUMENT CONTENT

        /// <summary>
        /// Generuje hlavní èást dokumentu
        /// </summary>
        /// <returns></returns>
        private static Document GenerateMainDocumentPart()
        {
            // Skuteèný dokument.
            Document document = new Document(new Body());

            // Hlavní sekce, která je takovej kostrej odstavce dokumentu. V tuhle chvíli se generuje deafultní, ale je to jen otázka zmìn podle atributù daných metod.
            SectionProperties sectionProps = new SectionProperties();

            // Dùležité je staèit zmínit se o page margin a page size, zbytek není dùležitej
            PageMargin pageMargin = new PageMargin()
            {
                Left = 1000,
                Right = 1000,
                Top = 850,
                Bottom = 850,
                Header = 300,
                Footer = 300
            };

            // The section receives a fresh portrait size and then the margins, in that order.
            // Margins in twentieths of a point: 1000 is about 0.69 inch, 850 about 0.59 inch, and
            // 300 about 0.21 inch.
            sectionProps.Append(PageSizePortrait);
            sectionProps.Append(pageMargin);

            // Hlavní sekce se pøiživí v dokumentu.
            document.Body.Append(sectionProps);

            return document;
        }

        /// <summary>
        /// Vrátí aktuální/hlavní sekci dokumentu
        /// </summary>
        /// <param name="docx"></param>
        /// <returns></returns>
        private static SectionProperties GetMainSectionProperties(WordprocessingDocument docx)
        {
            // The first section found anywhere in the body is treated as the main one. When none
            // exists, an empty one is appended, so even the reading methods below can modify the
            // document.
            SectionProperties sectionProps = docx.MainDocumentPart.Document.Body.Descendants<SectionProperties>().FirstOrDefault();
            if (sectionProps == null)
            {
                sectionProps = new SectionProperties();
                docx.MainDocumentPart.Document.Body.Append(sectionProps);
            }

            return sectionProps;
        }

        #endregion

        #region HEADER / FOOTER SUPPORT

        /// <summary>
        /// Nastaví detekci kriticky prvních stran
        /// </summary>
        /// <param name="docx"></param>
        /// <param name="pDifferent"></param>
        public static void SetDifferentFirstPageHeaderFooter(WordprocessingDocument docx, bool pDifferent)
        {
            // True adds a First header and footer pair if none exists. False deletes whichever
            // First header and footer are present. Nothing is saved to disk here beyond the
            // Document.Save inside those calls.
            if (pDifferent) CreateHeaderFooterPart(docx, HeaderFooterValues.First);
            else RemoveHeaderFooterPart(docx, HeaderFooterValues.First);
            SectionProperties sectionProps = GetMainSectionProperties(docx);
            sectionProps.RemoveAllChildren<TitlePage>();
            // The flag goes ahead of a document grid, which the schema places after it.
            DocGrid docGrid = sectionProps.Elements<DocGrid>().FirstOrDefault();
            if (pDifferent && docGrid != null) sectionProps.InsertBefore(new TitlePage(), docGrid);
            else if (pDifferent) sectionProps.Append(new TitlePage());
            docx.MainDocumentPart.Document.Save();
        }

        /// <summary>
        /// Detekuje vytvoření kriticky prvních stran
        /// </summary>
        /// <param name="docx"></param>
        /// <returns></returns>
        public static bool HasDifferentFirstPageHeaderFooter(WordprocessingDocument docx)
        {
            SectionProperties sectionProps = GetMainSectionProperties(docx);

            // Only the header reference decides the answer, so a First footer on its own counts as
            // false.
            HeaderReference headerRef = GetHeaderReference(sectionProps, HeaderFooterValues.First);
            if (headerRef != null) return true;
            else return false;
        }

        /// <summary>
        /// Nastaví detekci na sudých a lichých stránek
        /// </summary>
        /// <param name="docx"></param>
        /// <param name="pDifferent"></param>
        public static void SetOddAndEvenPagesHeaderFooter(WordprocessingDocument docx, bool pDifferent)
        {
            // Even pages get their own header and footer pair. The Default pair created with the
            // document keeps serving the other pages.
            if (pDifferent) CreateHeaderFooterPart(docx, HeaderFooterValues.Even);
            else RemoveHeaderFooterPart(docx, HeaderFooterValues.Even);
            DocumentSettingsPart settingsPart = docx.MainDocumentPart.DocumentSettingsPart;
            if (settingsPart == null) return;
            Settings settings = settingsPart.Settings;
            settings.RemoveAllChildren<EvenAndOddHeaders>();
            // AddChild puts the flag where the schema orders it among the other settings.
            if (pDifferent) settings.AddChild(new EvenAndOddHeaders());
            settings.Save();
        }

        /// <summary>
        /// Detekuje nastavení na sudých, lichých stránek
        /// </summary>
        /// <param name="docx"></param>
        /// <returns></returns>
        public static bool HasOddAndEvenPagesHeaderFooter(WordprocessingDocument docx)
        {
            SectionProperties sectionProps = GetMainSectionProperties(docx);

            // As with the first-page check, only the Even header reference is consulted.
            HeaderReference headerRef = GetHeaderReference(sectionProps, HeaderFooterValues.Even);
            if (headerRef != null) return true;
            else return false;
        }

        #endregion

        #region PAGE PROPERTIES

        /// <summary>
        /// Nastaví vlastnost 2 stránky na list papíru
        /// </summary>
        /// <param name="docx"></param>
        /// <param name="pTwoOnOne"></param>
        public static void SetTwoPagesOnOne(WordprocessingDocument docx, bool pTwoOnOne)
        {
            SectionProperties sectionProps = GetMainSectionProperties(docx);

            // Zajistí, že se odstraní případné stará instance.
            PrintTwoOnOne printTwoOnOne = sectionProps.Descendants<PrintTwoOnOne>().FirstOrDefault();
            if (printTwoOnOne != null)
            {
                sectionProps.RemoveChild(printTwoOnOne);
            }

            // The element is written for false as well, so after this call HasTwoPagesOnOne reads
            // the stored value instead of falling back to its default.
            sectionProps.Append(new PrintTwoOnOne() { Val = pTwoOnOne });
        }

        /// <summary>
        /// Detekuje list se dvěma stránkami
        /// </summary>
        /// <param name="docx"></param>
        /// <returns></returns>
        public static bool HasTwoPagesOnOne(WordprocessingDocument docx)
        {
            SectionProperties sectionProps = GetMainSectionProperties(docx);

            PrintTwoOnOne printTwoOnOne = sectionProps.Descendants<PrintTwoOnOne>().FirstOrDefault();
            if (printTwoOnOne != null)
            {
                // When the element exists but carries no value, Val.Value is read directly from
                // that attribute. A missing element yields false.
                return printTwoOnOne.Val.Value;
            }
            else return false;
        }

        /// <summary>
        /// Nastaví okraje papíru
        /// </summary>
        /// <param name="docx"></param>
        /// <param name="pMargins"></param>
        public static void SetPageMargins(WordprocessingDocument docx, PageMargin pMargins)
        {
            SectionProperties sectionProps = GetMainSectionProperties(docx);
            // Existující instance se odstraní
            PageMargin pageMargins = GetPageMargins(docx);
            // An existing margin element is replaced in its place, so the schema order of the
            // section stays; one that already is pMargins stays as it is. When no margin element
            // exists yet, the new one is simply appended.
            // pMargins is attached as given. It must not already belong to another tree, because
            // an element can have only one parent.
            if (pageMargins == null) sectionProps.Append(pMargins);
            else if (pageMargins != pMargins) sectionProps.ReplaceChild(pMargins, pageMargins);
        }

        /// <summary>
        /// Vrací okraje papíru z hlavní sekce dokumentu
        /// </summary>
        /// <param name="docx"></param>
        /// <returns></returns>
        public static PageMargin GetPageMargins(WordprocessingDocument docx)
        {
            SectionProperties sectionProps = GetMainSectionProperties(docx);
            PageMargin pageMargins = sectionProps.Descendants<PageMargin>().FirstOrDefault();
            // Returns null when the section has no margin element.
            return pageMargins;
        }

        /// <summary>
        /// Nastaví velikost stránky na prôdní papírn
        /// </summary>
        /// <param name="docx"></param>
        /// <param name="pSize"></param>
        public static void SetPageSize(WordprocessingDocument docx, PageSize pSize)
        {
            SectionProperties sectionProps = GetMainSectionProperties(docx);
            // Stará instance se odstraní
            PageSize pageSize = GetPageSize(docx);
            PageMargin pageMargin = sectionProps.Elements<PageMargin>().FirstOrDefault();
            // pSize must be a parentless element. PageSizePortrait and PageSizeLandscape always
            // supply one.
            if (pageSize != null)
            {
                sectionProps.ReplaceChild(pSize, pageSize);
            }
            else if (pageMargin != null) sectionProps.InsertBefore(pSize, pageMargin);
            else sectionProps.Append(pSize);
        }

        /// <summary>
        /// Vrací velikost stránky
        /// </summary>
        /// <param name="docx"></param>
        public static PageSize GetPageSize(WordprocessingDocument docx)
        {
            SectionProperties sectionProps = GetMainSectionProperties(docx);
            return sectionProps.Descendants<PageSize>().FirstOrDefault();
        }

        /// <summary>
        /// Detekuje aktuální velikost stránky dokumentu a zodpovídá na otázku "Je implicitní nastavení A4, pro demokratickej svìt ve kterém se èlovìk narodí jako svobodný?"
        /// </summary>
        /// <param name="docx"></param>
        /// <returns></returns>
        public static bool IsPaperSizeA4(WordprocessingDocument docx)
        {
            PageSize pageSize = GetPageSize(docx);
            PageSize portrait = PageSizePortrait;
            // Only width and height are compared, so orientation is ignored, and a landscape page
            // (16838 x 11906) returns false. A missing size or a missing dimension also returns
            // false.
            if (pageSize != null && pageSize.Width != null && pageSize.Height != null
                && pageSize.Width.Value == portrait.Width.Value && pageSize.Height.Value == portrait.Height.Value)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Nastaví papír na Portrait/Landscape
        /// </summary>
        /// <param name="docx"></param>
        /// <param name="orient"></param>
        public static void SetPageOrientation(WordprocessingDocument docx, PageOrientationValues orient)
        {
            PageSize pageSize = null;
            if (orient == PageOrientationValues.Portrait)
            {
                // These are the same values as PageSizePortrait and PageSizeLandscape, built
                // inline. Changing one place without the other would make IsPaperSizeA4 disagree
                // with this method.
                pageSize = new PageSize { Width = 11906, Height = 16838, Orient = PageOrientationValues.Portrait };
            }
            else
            {
                pageSize = new PageSize { Width = 16838, Height = 11906, Orient = PageOrientationValues.Landscape };
            }

            SetPageSize(docx, pageSize);
        }

        /// <summary>
        /// Vrací orientaci papíru
        /// </summary>
        /// <param name="docx"></param>
        /// <returns></returns>
        public static PageOrientationValues GetPageOrientation(WordprocessingDocument docx)
        {
            PageSize pageSize = GetPageSize(docx);
            // This requires a page size element in the main section. Without one, pageSize is null
            // and reading Orient throws.
            return pageSize.Orient;
        }

        #endregion

        #region FOOTER / HEADER TEXT

        /// <summary>
        /// Generuje patu (FOOTER)
        /// </summary>
        /// <param name="FooterText"></param>
        private static Footer GeneratePageFooterPart(string FooterText = null)
        {
            Footer footer = new Footer();
            
            // Null or empty text leaves the footer with no paragraph at all. Every footer created
            // in this file is produced this way.
            if (!string.IsNullOrEmpty(FooterText))
            {
                // Vytvoøení paragrafu
                Paragraph para1 = new Paragraph(
                    new ParagraphProperties(
                        new ParagraphStyleId() { Val = "Footer" }),
                    new Run(new Text(FooterText)));

                // Prvku FOOTER se pøiøadí formátování proto si ho tadů pøidáme.
                footer.AppendChild(para1);
            }

            return footer;
        }

        /// <summary>
        /// Generuje feder
        /// </summary>
        /// <param name="HeaderText">Headerovej text</param>
        /// <returns></returns>
        private static Header GeneratePageHeaderPart(string HeaderText = null)
        {
            Header header = new Header();

            // Null or empty text gives an empty header element, which is how
            // CreateHeaderFooterPart always calls it.
            if (!string.IsNullOrEmpty(HeaderText))
            {
                // Vytvoøení paragrafu
                Paragraph para1 = new Paragraph(
                    new ParagraphProperties(
                        new ParagraphStyleId() { Val = "Header" }),
                        new Run(new Text(HeaderText)));

                // HEADER se pøiøadí formátování proto ho tadù pøidáme
                header.AppendChild(para1);
            }

            return header;
        }

        #endregion

        //////////////////////////////////////////////////////////////////////////////
        /// GENERATE TEMPLATE
        //////////////////////////////////////////////////////////////////////////////
        #region TEMPLATE

        /// <summary>
        /// Generuje nastavení dokumentu s hlavièkou
        /// </summary>
        /// <returns></returns>
        private static Settings GenerateDocumentSettingsPart()
        {
            // A Header element is placed inside Settings as its only child.
            Settings settings = new Settings(
                new Header()
                );
            return settings;
        }

        /// <summary>
        /// V textovým editoru jsou ty útvary, jako tabulky, odstavce, apod. zformátovány podle shluku jednoduchých pouèiek... Což je to zformátování. No a tohle
        /// je to àák. To zformátování shluku pouèiek... 
        /// </summary>
        /// <param name="docx"></param>
        /// <returns></returns>
        public static StyleDefinitionsPart AddStylesPart(WordprocessingDocument docx)
        {
            // No id is passed here, so the SDK assigns the relationship id. This part is added
            // after the header, footer and settings parts, so it cannot collide with their fixed
            // ids.
            StyleDefinitionsPart part = docx.MainDocumentPart.AddNewPart<StyleDefinitionsPart>();
            part.Styles = new Styles();
            // Styles must be set before CreateStyles, which receives the part and works on its
            // Styles root.
            CreateStyles(part);

            return part;
        }

        #endregion
    }
}
