/*
 * Embeds image files into a Word package's body, first header or first footer, and defines
 * TextParams, a settings object for text that is to be written. Each add-method copies the file
 * bytes into a new image part owned by the target part and reads that part's relationship id.
 * CreateImageParagraph then builds an inline drawing around that id, sized by GetImageXYExtent and
 * typed by GetImageType. For a header or footer with no reference element, the picture's run is
 * moved into the last paragraph, which gets the Header or Footer style and a justification.
 * Otherwise the whole picture paragraph goes after the reference element, and each method saves
 * the changed part before returning true.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing.Wordprocessing;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Ch.QuaroRa
{
    public partial class WordWrapper
    {
      /// <summary>
      /// Header-Image hinzufügen
      /// </summary>
      /// <param name="docx">        WordprocessingDocument-Datei </param>
      /// <param name="fileName">    Dateiname </param>
      /// <param name="align">       left, center, right </param>
      /// <param name="refElem">     Referenz-Element, bei null ans Ende anhängen </param>
      public static bool AddHeaderImage(WordprocessingDocument docx, string fileName, string align="left", OpenXmlElement refElem=null)
      {
        // A null document or an empty name returns false before anything is created. A path that
        // does not exist is not checked here; it surfaces as an exception when the FileStream
        // opens, not as false.
        if (docx == null || string.IsNullOrEmpty(fileName))
          return false;
        // Prüfen, ob Header-Part vorhanden ist
        if (docx.MainDocumentPart.HeaderParts == null || docx.MainDocumentPart.HeaderParts.Count() == 0)
          CreateHeaderFooterPart(docx, HeaderFooterValues.Default);
        // Only the first header part is used, so when several exist the image goes into whichever
        // one the enumeration yields first.
        HeaderPart headerPart = docx.MainDocumentPart.HeaderParts.FirstOrDefault();
        // The image part hangs off the header part rather than the main part because the blip's
        // relationship id is resolved relative to the part that holds the drawing.
        ImagePart imagePart = headerPart.AddImagePart(GetImageType(fileName));
        string relationshipId;
        using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
        {
          // FeedData copies the whole stream into the part, and the using block closes the file
          // handle straight after.
          imagePart.FeedData(stream);
        }
        relationshipId = headerPart.GetIdOfPart(imagePart);
        // The paragraph is built standalone here; in the append branch only its run is kept and
        // the paragraph itself is discarded.
        Paragraph paraImg = CreateImageParagraph(fileName, relationshipId);
        // Bild ans Ende anhängen
        if (refElem == null)
        {
          // The returned paragraph's ParagraphProperties is written through directly, so that
          // paragraph must already carry a properties element.
          Paragraph paraLet = GetLastParagraph(headerPart.Header);
          paraLet.ParagraphProperties.ParagraphStyleId = new ParagraphStyleId() { Val = "Header" };
          JustificationValues jv = JustificationValues.Left;  // Align
          if (!string.IsNullOrEmpty(align))
          {
            // Matching is case-insensitive on the first letter only: "Center" gives Center,
            // "right" gives Right, and "middle" or an empty value stays Left.
            if (align.ToLower().StartsWith("c")) jv = JustificationValues.Center;
            if (align.ToLower().StartsWith("r")) jv = JustificationValues.Right;
          }
          paraLet.ParagraphProperties.Justification = new Justification() { Val = jv };
          // Run aus Paragraph holen und an Ziel anbinden
          Run run = paraImg.Descendants<W.Run>().First();
          // The run must be detached from paraImg first, because an element that still has a
          // parent cannot be appended to another one.
          paraImg.RemoveChild(run);
          paraLet.AppendChild(run);
          // A paragraph that is not yet attached to the header tree is appended so the image
          // actually appears.
          if (paraLet.Parent == null)
            headerPart.Header.AppendChild(paraLet);
        }
        else
          headerPart.Header.InsertAfter(paraImg, refElem);
        // Save writes the modified header tree back into the header part.
        headerPart.Header.Save();
        return true;
      }


      /// <summary>
      /// Footer-Image hinzufügen
      /// </summary>
      /// <param name="docx">        WordprocessingDocument-Datei </param>
      /// <param name="fileName">    Dateiname </param>
      /// <param name="align">       left, center, right </param>
      /// <param name="refElem">     Referenz-Element, bei null ans Ende anhängen </param>
      public static bool AddFooterImage(WordprocessingDocument docx, string fileName, string align = "left", OpenXmlElement refElem = null)
      {
        // Mirrors AddHeaderImage step for step, with FooterPart, the Footer root and the Footer
        // style in place of the header ones.
        if (docx == null || string.IsNullOrEmpty(fileName))
          return false;
        // Prüfen, ob Footer-Part vorhanden ist
        if (docx.MainDocumentPart.FooterParts == null || docx.MainDocumentPart.FooterParts.Count() == 0)
          CreateHeaderFooterPart(docx, HeaderFooterValues.Default);
        FooterPart footerPart = docx.MainDocumentPart.FooterParts.FirstOrDefault();
        // Owned by the footer part so that the relationship id embedded in the blip resolves
        // inside the footer.
        ImagePart imagePart = footerPart.AddImagePart(GetImageType(fileName));
        string relationshipId;
        using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
        {
          imagePart.FeedData(stream);
        }
        relationshipId = footerPart.GetIdOfPart(imagePart);
        Paragraph paraImg = CreateImageParagraph(fileName, relationshipId);
        // Bild ans Ende anhängen
        if (refElem == null)
        {
          Paragraph paraLet = GetLastParagraph(footerPart.Footer);
          // The Footer style and justification go on the existing last paragraph, which also
          // receives the picture run.
          paraLet.ParagraphProperties.ParagraphStyleId = new ParagraphStyleId() { Val = "Footer" };
          JustificationValues jv = JustificationValues.Left;  // Align
          if (!string.IsNullOrEmpty(align))
          {
            if (align.ToLower().StartsWith("c")) jv = JustificationValues.Center;
            if (align.ToLower().StartsWith("r")) jv = JustificationValues.Right;
          }
          paraLet.ParagraphProperties.Justification = new Justification() { Val = jv };
          // Run aus Paragraph holen und an Ziel anbinden
          Run run = paraImg.Descendants<W.Run>().First();
          paraImg.RemoveChild(run);
          paraLet.AppendChild(run);
          if (paraLet.Parent == null)
            footerPart.Footer.AppendChild(paraLet);
        }
        else
          footerPart.Footer.InsertAfter(paraImg, refElem);
        footerPart.Footer.Save();
        return true;
      }


      ///<summary>
      ///Bilder zum Dokument hinzufügen
      ///</summary>
      ///<param name="docx">WordprocessingDocument-Datei</param>
      ///<param name="fileName">Dateiname incl. Pfad</param>
      ///<param name="refElem">Referenz-Element, bei null ans Ende anhängen</param>
      public static bool AddImage(WordprocessingDocument docx, string fileName, OpenXmlElement refElem=null)
      {
        if (docx == null || string.IsNullOrEmpty(fileName))
          return false;
        MainDocumentPart mainPart = docx.MainDocumentPart;
        // The image part belongs to the main document part because the drawing is placed in the
        // body.
        ImagePart imagePart = mainPart.AddImagePart(GetImageType(fileName));
        string relationshipId;
        // Image-Stream in Part kopieren
        using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
        {
          imagePart.FeedData(stream);
        }
        relationshipId = mainPart.GetIdOfPart(imagePart);
        // With a reference element, refElem must be a direct child of Body for InsertAfter to
        // place the paragraph.
        Paragraph pImg = CreateImageParagraph(fileName, relationshipId);
        // Neues Bild dem vorhandenen Body anfügen oder nach Referenz-Element
        if (refElem == null)
          mainPart.Document.Body.AppendChild(pImg);
        else
          mainPart.Document.Body.InsertAfter(pImg, refElem);
        // Änderungen am Dokument speichern
        mainPart.Document.Save();
        // Returns true once the body is saved; file or decoding errors escape as exceptions rather
        // than false.
        return true;
      }

      ///<summary>
      ///Paragraph mit Image erzeugen
      ///</summary>
      private static Paragraph CreateImageParagraph(string fileName, string relationshipId)
      {
        long cx = 4180112L;
        long cy = 3135084L;
        // The out call overwrites both starting values. The same cx and cy go into Extent and
        // Transform2D's Extents, so the reserved layout size and the drawn picture size match.
        GetImageXYExtent(fileName, out cx, out cy);
        var pPara = new Paragraph(
                  new Run(
                    new Drawing(
                      new DocumentFormat.OpenXml.Drawing.Wordprocessing.Inline(
                        new Extent() { Cx = cx, Cy = cy },
                        new EffectExtent()
                        {
                          LeftEdge = 0L,
                          TopEdge = 0L,
                          RightEdge = 0L,
                          BottomEdge = 0L
                        },
                        new DocProperties()
                        {
                          Id = (UInt32Value)1U,
                          Name = "Picture 1"
                        },
                        new NonVisualGraphicFrameDrawingProperties(
                          new DocumentFormat.OpenXml.Drawing.GraphicFrameLocks() { NoChangeAspect = true }),
                        new DocumentFormat.OpenXml.Drawing.Graphic(
                          new DocumentFormat.OpenXml.Drawing.GraphicData(
                            new DocumentFormat.OpenXml.Drawing.Pictures.Picture(
                              new DocumentFormat.OpenXml.Drawing.Pictures.NonVisualPictureProperties(
                                new DocumentFormat.OpenXml.Drawing.Pictures.NonVisualDrawingProperties()
                                {
                                  Id = (UInt32Value)0U,
                                  Name = "New Image"
                                },
                                new DocumentFormat.OpenXml.Drawing.Pictures.NonVisualPictureDrawingProperties()),
                              new DocumentFormat.OpenXml.Drawing.Pictures.BlipFill(
                                new DocumentFormat.OpenXml.Drawing.Blip(
                                  new DocumentFormat.OpenXml.Drawing.BlipExtensionList(
                                    new DocumentFormat.OpenXml.Drawing.BlipExtension() { Uri = "{28A0092B-C50C-407E-A947-70E740481C1C}" }
                                  )
                                )
                                {
                                  // Embed links the blip to the image part by relationship id, so
                                  // the id must come from the same part the paragraph ends up in.
                                  Embed = relationshipId,
                                  CompressionState = DocumentFormat.OpenXml.Drawing.BlipCompressionValues.Print
                                },
                                new DocumentFormat.OpenXml.Drawing.Stretch(
                                  new DocumentFormat.OpenXml.Drawing.FillRectangle())),
                              new DocumentFormat.OpenXml.Drawing.Pictures.ShapeProperties(
                                new DocumentFormat.OpenXml.Drawing.Transform2D(
                                  new DocumentFormat.OpenXml.Drawing.Offset() { X = 0L, Y = 0L },
                                  new DocumentFormat.OpenXml.Drawing.Extents() { Cx = cx, Cy = cy }),
                                new DocumentFormat.OpenXml.Drawing.PresetGeometry(
                                  new DocumentFormat.OpenXml.Drawing.AdjustValueList()
                                )
                                { Preset = DocumentFormat.OpenXml.Drawing.ShapeTypeValues.Rectangle }))
                          )
                          { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" })
                      )
                      {
                        // Zero distances leave no extra space between the inline picture and the
                        // surrounding text.
                        DistanceFromTop = (UInt32Value)0U,
                        DistanceFromBottom = (UInt32Value)0U,
                        DistanceFromLeft = (UInt32Value)0U,
                        DistanceFromRight = (UInt32Value)0U,
                        EditId = "50D07946"
                      })));
        // The paragraph holds exactly one Run, which is the element the header and footer methods
        // detach.
        return pPara;
      }


      /// <summary>
      /// Prüfen, ob die Datei ein Bild ist
      /// </summary>
      public static bool IsFileImage(string fileName)
      {
        // Case-insensitive extension check: "Scan.TIFF" becomes "tiff" and returns true, while a
        // name with no extension yields "" and returns false. A null name throws at ToLower.
        List<string> imageExtensions = new List<string>()
        {"bmp", "jpg", "jpeg", "gif", "emf", "ico", "pcx", "png", "tif", "tiff", "wmf"};
        string ext = Path.GetExtension(fileName.ToLower()).Trim(new char[] { '.' });
        return imageExtensions.Contains(ext);
      }


      ///<summary>
      ///Imagetype aus dem Filename holen
      ///</summary>
      ///<param name="fileName">Dateiname</param>
      private static ImagePartType GetImageType(string fileName)
      {
        // Bmp is the fallback, covering both "bmp" and any unlisted extension: "x.svg" also
        // becomes Bmp.
        ImagePartType ipt = ImagePartType.Bmp;
        // Normalises the extension the same way IsFileImage does, lowercased with the leading dot
        // trimmed, so both methods accept the same spellings such as "tif" and "tiff".
        string ext = Path.GetExtension(fileName.ToLower()).Trim(new char[] { '.' });
        if (ext == "jpg" || ext == "jpeg")
          ipt = ImagePartType.Jpeg;
        else if (ext == "gif")
          ipt = ImagePartType.Gif;
        else if (ext == "emf")
          ipt = ImagePartType.Emf;
        else if (ext == "ico")
          ipt = ImagePartType.Icon;
        else if (ext == "pcx")
          ipt = ImagePartType.Pcx;
        else if (ext == "png")
          ipt = ImagePartType.Png;
        else if (ext == "tif" || ext == "tiff")
          ipt = ImagePartType.Tiff;
        else if (ext == "wmf")
          ipt = ImagePartType.Wmf;
        return ipt;
      }


      ///<summary>
      ///Image-Extent ermitteln
      ///</summary>
      ///<param name="fileName">Dateiname</param>
      ///<param name="LCX">Image-X-Extent</param>
      ///<param name="LCY">Image-Y-Extent</param>
      private static void GetImageXYExtent(string fileName, out long LCX, out long LCY)
      {
        // Maße des Bildes in Pixel holen
        int IPB, IPH;
        float IRH, IRV;
        // Bitmap decodes the file through GDI+, so a format it cannot open throws here. The using
        // block releases the file before the calculation.
        using (Bitmap img = new Bitmap(fileName))
        {
          IPB = img.Width;
          IPH = img.Height;
          // Auflösung des Bildes (in dpi)
          IRH = img.HorizontalResolution;
          IRV = img.VerticalResolution;
        }

        // Pixelmaß des Bildes durch die Auflösung in dpi teilen
        // und mit 894400 multiplizieren, um die Breite in EMU zu erhalten
        long CX = (long)((IPB / IRH) * 894400);
        // Each side becomes pixels divided by dpi, times 894400, truncated to long. For example,
        // 600 px at 96 dpi gives 6.25 × 894400 = 5,590,000.
        long CY = (long)((IPH / IRV) * 894400);

        // Bildgröße begrenzen
        long maxN = 5727600;
        // Only the width is capped, and the height is rescaled to keep the aspect ratio. For
        // 800×600 px at 96 dpi, the width 7,453,333 exceeds 5,727,600; the ratio is about 0.75,
        // giving CY 4,295,700. A height above maxN with a width under it passes unchanged.
        if (CX > maxN)
        {
          // Seitenverhältnis ermitteln
          decimal dVh = (decimal)CY / (decimal)CX;
          CX = maxN;
          CY = (long)((decimal)CX * dVh);
        }
        LCX = CX;
        LCY = CY;
      }

        #region Class TextParams 
        public partial class TextParams
        {
            /// <summary>
            /// Starts as "" so Text never returns null, even on the parameterless constructor.
            /// </summary>
            private string _text = "";
            private string _hyperlink = "";
            /// <summary>
            /// Backing list exposed only through PHeadFoot; callers get this same instance and add
            /// to it in place.
            /// </summary>
            private List<HeadFoot> _hfList = new List<HeadFoot>();

            /// <summary>
            /// A null value is stored as "". LineCount is the number of "\n"-separated pieces:
            /// "a\nb" gives 2, and "" still gives 1.
            /// </summary>
            public string Text { get { return _text; } set { _text = value; if (_text == null) { _text = ""; } LineCount = _text.Split(new string[] { "\n" }, StringSplitOptions.None).Count(); } }
            /// <summary>
            /// Also writes LineCount, so LineCount reflects whichever of Text or Hyperlink was
            /// assigned last.
            /// </summary>
            public string Hyperlink { get { return _hyperlink; } set { _hyperlink = value; if (_hyperlink == null) { _hyperlink = ""; } LineCount = _hyperlink.Split(new string[] { "\n" }, StringSplitOptions.None).Count(); } }
            /// <summary>
            /// Only the Text and Hyperlink setters change this value; until one of them runs it
            /// stays 0.
            /// </summary>
            public int LineCount { get; private set; }
            public string FontName { get; set; }
            public int FontSize { get; set; }
            public bool IsBold { get; set; }
            public bool IsItalic { get; set; }
            public bool IsUnderline { get; set; }
            public string ColorVal { get; set; }
            public string BackColorVal { get; set; }
            public string Alignment { get; set; }
            public bool AppendNewLine { get; set; }
            public bool NoParagraph { get; set; }
            public string StyleId { get; set; }
            public bool IsRTF { get; set; }
            public bool IsHyperlink { get; set; }
            public string LinkLabel { get; set; }
            public bool IsImage { get; set; }
            public string Filename { get; set; }
            public System.Drawing.Font SysFont { get; set; }

            #region ParseParams
            /// <summary>
            /// Inverse view of IsRTF: setting true clears IsRTF, and setting false sets it.
            /// </summary>
            public bool PAsPlainText { get { return !IsRTF; } set { IsRTF = !value; } }
            public bool PHyperlinkIsRelativ { get; set; }
            /// <summary>
            /// Setting stores the link and turns IsHyperlink on. Reading returns "" whenever
            /// IsHyperlink is false, even if Hyperlink holds text.
            /// </summary>
            public string PHyperlink { get { return IsHyperlink ? Hyperlink : ""; } set { Hyperlink = value; IsHyperlink = true; } }
            /// <summary>
            /// Same storage as LinkLabel, so both names read and write one value.
            /// </summary>
            public string PHyperlinkToolTip { get { return LinkLabel; } set { LinkLabel = value; } }
            public int PStartPos { get; set; }
            public int PEndPos { get; set; }
            /// <summary>
            /// Getter only, so the list reference cannot be replaced, though its contents can
            /// change.
            /// </summary>
            internal List<HeadFoot> PHeadFoot { get { return _hfList; } }
            #endregion


            /// <summary>
            /// Textparameter für Word-Schreiben 
            /// </summary>
            public TextParams() { }
            /// <summary>
            /// Goes through the Text setter, so a null text becomes "" and LineCount is computed.
            /// </summary>
            public TextParams(string text, bool isBold=false)
            {
              // Einfacher Text
              Text = text;
              IsBold = isBold;
            }

            /// <summary>
            /// Textparameter für Word-Schreiben 
            /// </summary>
            /// <param name="text">Text</param>
            /// <param name="isBold">Text Fett</param>
            /// <param name="fontName">Font-Name</param>
            /// <param name="fontSize">Font-Grösse</param>
            /// <param name="colorVal">Font-Color</param>
            public TextParams(string text, string fontName, int fontSize, bool isBold = false, string colorVal="000000")
            {
              // Einfacher Text
              Text = text;
              IsBold = isBold;
              FontName = fontName;
              FontSize = fontSize;
              ColorVal = colorVal;
            }

            /// <summary>
            /// Chains to the Font constructor with no font, leaving SysFont null.
            /// </summary>
            public TextParams(string pText) : this(pText, null) { }

            public TextParams(string pText, System.Drawing.Font pFont)
            {
              this.Text = pText;
              this.SysFont = pFont;

              // When StringHandler.NotIsFilled reports true for pText, Text is reset to "" after
              // the setter has already run once.
              if (StringHandler.NotIsFilled(pText))
              {
                this.Text = "";
              }
            }
        }
        #endregion
    }
}
