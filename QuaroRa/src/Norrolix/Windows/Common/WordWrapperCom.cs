/*
 * Builds Word tables through COM interop and fills their cells with text that is first loaded into
 * a RichTextBox. TextParams holds that text, together with optional positions, a hyperlink and
 * header/footer entries. WordTable places a table on one of three ranges: a range the caller
 * supplies, the primary header or footer of the first section (via HeadFoot), or a range that
 * WordLoaderCom.ComputeRange works out from the document. SetElement writes one cell per call and
 * then disposes the element and its text. The static helpers map the program's own enums to Word
 * enums and fall back to fixed defaults, and the shared boxed objects are passed by ref into COM
 * calls.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Common {
  public class WordWrapperCom {
    /// <summary>
    /// Passed by ref for COM optional arguments that are left out, so Word applies its own default
    /// for them.
    /// </summary>
    private static Object missing = System.Reflection.Missing.Value;
    private static Object isVisible = true;
    private static Object readOnlyNo = false;
    private static Object isVisibleNo = false;
    private static Object dont = false;
    /// <summary>
    /// Boxed true, passed as the last argument of Tables.Add in Create.
    /// </summary>
    private static Object yes = true;
    /// <summary>
    /// Type.Missing as the BeforeRow argument, so every Rows.Add call in this file appends the new
    /// row after the last row.
    /// </summary>
    private static Object beforeRow = System.Type.Missing;

    /// <summary>
    /// Holds the content for one insertion, backed by a RichTextBox that turns plain text or RTF
    /// into formatted content; closeRtb records whether this instance created that box and so must
    /// dispose it.
    /// </summary>
    public class TextParams {
      private Boolean asPlainText = false;
      private String text = null;
      private System.Drawing.Font font = null;
      private RichTextBox rtb = null;
      private Boolean closeRtb = false;

      /// <summary>
      /// Positions are kept both as Int32 and as boxed Object, so they can be handed to COM calls
      /// by ref; -1 means no position was given.
      /// </summary>
      internal Int32 startPos = -1;
      internal Int32 endPos = -1;
      internal Object startPosObj = -1;
      internal Object endPosObj = -1;

      private String link = null;
      private String linkToolTip = null;

      private Boolean pasteFromClipboard = false;

      private List<HeadFoot> hfList = new List<HeadFoot>();


      /// <summary>
      /// The finalizer only releases a RichTextBox that this instance created itself.
      /// </summary>
      ~TextParams() {
        Dispose();
      }

      /// <summary>
      /// Boxes passed in by the caller are left alone, because closeRtb stays false for them.
      /// Exceptions are swallowed, and rtb is set to null, so a second call does nothing.
      /// </summary>
      public void Dispose() {
        if (closeRtb && rtb != null && !rtb.IsDisposed) {
          try {
            rtb.Dispose();
            DisposeIG.DisposeControls(rtb, true);
          } catch {
          }
          rtb = null;
        }
      }

      /// <summary>
      /// The argument is not read: every instance built this way reports PPasteFromClipboard as
      /// true, has no RichTextBox and keeps both positions at -1.
      /// </summary>
      public TextParams(Boolean pPasteFromClipbord) {
        pasteFromClipboard = true;
      }

      public TextParams(String pText) : this(pText, null) { }
      public TextParams(String pText, Int32 pStartPos, Int32 pEndPos) : this(pText, null, pStartPos, pEndPos) { }
      public TextParams(String pText, System.Drawing.Font pFont) : this(pText, pFont, -1, -1) { }

      /// <summary>
      /// Creates and owns a RichTextBox. Input that starts as RTF is loaded as RTF, and anything
      /// else is loaded as plain text. If the font is not null, it is applied to the whole content.
      /// </summary>
      public TextParams(String pText, System.Drawing.Font pFont, Int32 pStartPos, Int32 pEndPos) {
        this.text = pText;
        this.font = pFont;
        PStartPos = pStartPos;
        PEndPos = pEndPos;
        rtb = new RichTextBox();
        // The control's handle is created before any text or RTF is assigned to the box.
        rtb.CreateControl();
        DisposeLogger.Add(rtb);
        closeRtb = true;
        try {
          // Input that NotIsFilled reports as empty becomes a single newline, so the box always
          // holds at least one character.
          if (pText.NotIsFilled()) {
            pText = "\n";
          }
          if (WordLoaderCom.IsRtf(pText)) {
            rtb.Rtf = pText;
          } else {
            // For a lone newline the box receives that newline, but the stored text becomes "", so
            // text and PRtb.Text differ.
            if (pText.Equals("\n")) {
              rtb.AppendText("\n");
              this.text = "";
            } else {
              rtb.Text = pText;
            }
          }
          // SelectAll comes first so SelectionFont covers all content and not only the caret
          // position.
          if (pFont != null) {
            rtb.SelectAll();
            rtb.Font = pFont;
            rtb.SelectionFont = pFont;
          }
        } catch {
        }
      }

      /// <summary>
      /// Wraps the caller's box without taking ownership, so Dispose never disposes it; the
      /// positions stay -1.
      /// </summary>
      public TextParams(RichTextBox pRichTextBox) {
        rtb = pRichTextBox;
      }

      public TextParams(RichTextBox pRichTextBox, Int32 pStartPos, Int32 pEndPos) {
        rtb = pRichTextBox;
        PStartPos = pStartPos;
        PEndPos = pEndPos;
      }

      public Boolean PPasteFromClipboard {
        get { return pasteFromClipboard; }
      }

      public Boolean PAsPlainText {
        get { return asPlainText; }
        set { asPlainText = value; }
      }

      public String PHyperlink {
        get { return this.link; }
        set { this.link = value; }
      }

      public String PHyperlinkToolTip {
        get { return this.linkToolTip; }
        set { this.linkToolTip = value; }
      }

      public Int32 PStartPos {
        get { return this.startPos; }
        // Setting the value keeps the boxed copy in step; the same holds for PEndPos.
        set { this.startPos = value; startPosObj = value; }
      }

      public Int32 PEndPos {
        get { return endPos; }
        set { this.endPos = value; endPosObj = value; }
      }

      internal RichTextBox PRtb {
        get { return this.rtb; }
      }

      internal List<HeadFoot> PHeadFoot {
        get { return hfList; }
      }

      public void AddHeadFoot(HeadFoot pHeadFoot) {
        hfList.Add(pHeadFoot);
      }
    }

    /// <summary>
    /// Ties a header or footer choice to a loader, so a table can be placed in that area of the
    /// document.
    /// </summary>
    public class HeadFoot {
      public enum Typ { Header, Footer }

      private Typ typ = Typ.Header;
      private WordTable table = null;
      private WordLoaderCom loader = null;

      public HeadFoot(WordLoaderCom pLoader, Typ pTyp) {
        typ = pTyp;
        loader = pLoader;
      }

      internal Typ PTyp {
        get { return typ; }
      }

      /// <summary>
      /// Uses only the primary header or footer of section 1. If the document is null or has no
      /// sections, nothing is created, and the return value is the table from an earlier call or
      /// null. Each successful call creates a new table and replaces the stored one.
      /// </summary>
      public WordTable CreateTable(Int32 pRows, Int32 pCols) {
        if (loader.PDocument != null && loader.PDocument.Sections.Count > 0) {
          Range rng = null;
          if (PTyp == Typ.Header) {
            rng = loader.PDocument.Sections[1].Headers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range;
          } else {
            rng = loader.PDocument.Sections[1].Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range;
          }
          table = new WordTable(new WordRange(rng), pRows, pCols);
        }
        return table;
      }
    }

    /// <summary>
    /// Owns one Word table. Either doc or range is set by the constructor, and Create uses range
    /// when it is present and otherwise computes one from doc.
    /// </summary>
    public class WordTable {
      private Document doc = null;
      private Range range = null;
      private Microsoft.Office.Interop.Word.Table tab = null;

      private Boolean hideBorders = false;

      private System.Drawing.Font font = null;

      /// <summary>
      /// Only the document is stored here; the position of the table comes from ComputeRange in
      /// Create.
      /// </summary>
      public WordTable(WordLoaderCom pLoader, Int32 pRows, Int32 pColumns) {
        doc = pLoader.PDocument;
        Create(pRows, pColumns);
      }

      public WordTable(WordDocument pDocument, Int32 pRows, Int32 pColumns) {
        doc = pDocument.PDocument;
        Create(pRows, pColumns);
      }

      /// <summary>
      /// The table is added at the given range, and doc stays null.
      /// </summary>
      public WordTable(WordRange pRange, Int32 pRows, Int32 pColumns) {
        this.range = pRange.PRange;
        Create(pRows, pColumns);
      }

      public Boolean PHideBorders {
        set { hideBorders = value; }
      }

      public System.Drawing.Font PFont {
        set { font = value; }
      }

      public void SetRowHeight(Int32 pRow, Int32 pHeight) {
        SetRowHeight(pRow, pRow, pHeight);
      }

      /// <summary>
      /// Row numbers are 1-based and the range includes both ends. There is no try here, so an
      /// invalid row throws to the caller, unlike the per-cell setters below.
      /// </summary>
      public void SetRowHeight(Int32 pRowFrom, Int32 pRowTo, Int32 pHeight) {
        for (Int32 i = pRowFrom; i <= pRowTo; i++) {
          Row r = tab.Rows[i];
          r.Height = pHeight;
        }
      }

      public void SetCellHeight(Int32 pRow, Int32 pColumn, Int32 pHeight) {
        SetCellHeight(pRow, pRow, pColumn, pColumn, pHeight);
      }

      /// <summary>
      /// Each cell is wrapped in its own try, so a cell that does not exist (for example after a
      /// merge) is skipped and the loop goes on.
      /// </summary>
      public void SetCellHeight(Int32 pRowFrom, Int32 pRowTo, Int32 pColumnFrom, Int32 pColumnTo, Int32 pHeight) {
        for (Int32 i = pRowFrom; i <= pRowTo; i++) {
          for (Int32 j = pColumnFrom; j <= pColumnTo; j++) {
            try {
              Cell c2 = tab.Cell(i, j);
              c2.Height = pHeight;
            } catch {
            }
          }
        }
      }

      public void SetCellWidth(Int32 pRow, Int32 pColumn, Int32 pWidth) {
        SetCellWidth(pRow, pRow, pColumn, pColumn, pWidth);
      }

      public void SetCellWidth(Int32 pRowFrom, Int32 pRowTo, Int32 pColumnFrom, Int32 pColumnTo, Int32 pWidth) {
        for (Int32 i = pRowFrom; i <= pRowTo; i++) {
          for (Int32 j = pColumnFrom; j <= pColumnTo; j++) {
            try {
              Cell c2 = tab.Cell(i, j);
              c2.Width = pWidth;
            } catch {
            }
          }
        }
      }

      public void SetBorder(Int32 pRow, Int32 pColumn, Ch.QuaroRa.IGEnums.Borders pBorder, Ch.QuaroRa.IGWordEnums.LineStyle pStyle, Ch.QuaroRa.IGWordEnums.LineWidth pWidth) {
        SetBorder(pRow, pRow, pColumn, pColumn, pBorder, pStyle, pWidth);
      }

      /// <summary>
      /// Sets style and width on one edge of each cell in the rectangle, both ends included. Cells
      /// that fail are skipped without notice.
      /// </summary>
      public void SetBorder(Int32 pRowFrom, Int32 pRowTo, Int32 pColumnFrom, Int32 pColumnTo, Ch.QuaroRa.IGEnums.Borders pBorder, Ch.QuaroRa.IGWordEnums.LineStyle pStyle, Ch.QuaroRa.IGWordEnums.LineWidth pWidth) {
        for (Int32 i = pRowFrom; i <= pRowTo; i++) {
          for (Int32 j = pColumnFrom; j <= pColumnTo; j++) {
            try {
              Cell c2 = tab.Cell(i, j);
              c2.Borders[WordWrapperCom.GetWordBorder(pBorder)].LineStyle = WordWrapperCom.GetWordLineStyle(pStyle);
              c2.Borders[WordWrapperCom.GetWordBorder(pBorder)].LineWidth = WordWrapperCom.GetWordLineWidth(pWidth);
            } catch {
            }
          }
        }
      }

      public void SetText(Int32 pRow, Int32 pColumn, TextParams pParam, Ch.QuaroRa.IGEnums.HAlign pHAlign) {
        SetElement(new WordTableElement(pRow, pColumn, pParam, pHAlign));
      }

      public void SetText(Int32 pRow, Int32 pColumn, TextParams pParam, Ch.QuaroRa.IGEnums.HAlign pHAlign, Ch.QuaroRa.IGEnums.VAlign pVAlign) {
        SetElement(new WordTableElement(pRow, pColumn, pParam, pHAlign, pVAlign));
      }

      public void SetText(Int32 pRow, Int32 pColumn, TextParams pParam, Ch.QuaroRa.IGWordEnums.Field pField, Ch.QuaroRa.IGEnums.HAlign pHAlign) {
        SetElement(new WordTableElement(pRow, pColumn, pParam, pField, pHAlign));
      }

      public void SetText(Int32 pRow, Int32 pColumn, TextParams pParam, Ch.QuaroRa.IGWordEnums.Field pField, Ch.QuaroRa.IGEnums.HAlign pHAlign, Ch.QuaroRa.IGEnums.VAlign pVAlign) {
        SetElement(new WordTableElement(pRow, pColumn, pParam, pField, pHAlign, pVAlign));
      }

      /// <summary>
      /// Grows the table by at most one row. For example, a 2-row table gets a third row for PRow
      /// 3, but for PRow 5 only one row is added and Cell(5, …) then throws into the outer catch.
      /// Alignment is applied only when it is not Default. Every failure is logged rather than
      /// thrown.
      /// </summary>
      public void SetElement(WordTableElement pElement) {
        try {
          if (tab.Rows.Count < pElement.PRow) {
            tab.Rows.Add(beforeRow);
          }
          Cell c = tab.Cell(pElement.PRow, pElement.PCol);
          try {
            if (pElement.PHorizontalAlignment != Ch.QuaroRa.IGEnums.HAlign.Default) {
              c.Range.ParagraphFormat.Alignment = pElement.PWordParaHAlign;
            }
          } catch (Exception ex) {
            LoggerIG.FatalEx(this, ex);
          }
          try {
            if (pElement.PVerticalAlignment != Ch.QuaroRa.IGEnums.VAlign.Default) {
              c.VerticalAlignment = pElement.PWordCellVAlign;
            }
          } catch (Exception ex) {
            LoggerIG.FatalEx(this, ex);
          }
          if (pElement.PWordField != WdFieldType.wdFieldEmpty) {
            try {
              // A field gets its own new paragraph in the cell. Its font size and name are copied
              // from PText.PRtb, so a missing text or box ends up in the log and not in the cell.
              Paragraph p = c.Range.Paragraphs.Add(c.Range);
              Object o = pElement.PWordField;
              object missing = System.Reflection.Missing.Value;
              object dont = false;
              p.Range.Fields.Add(p.Range, ref o, ref missing, ref dont);
              p.Range.Font.Size = pElement.PText.PRtb.Font.Size;
              p.Range.Font.Name = pElement.PText.PRtb.Font.Name;
            } catch (Exception ex) {
              LoggerIG.FatalEx(this, ex);
            }
          }
          if (pElement.PText != null) {
            try {
              // When a field was inserted and the text box is empty, no text paragraph is added;
              // the finally block still disposes the element.
              if (pElement.PText.PRtb != null && pElement.PText.PRtb.Text.NotIsFilled() && pElement.PWordField != WdFieldType.wdFieldEmpty) { return; }
              Paragraph p = c.Range.Paragraphs.Add(c.Range);
              WordLoaderCom.PasteTextToRange(p.Range, pElement.PText);
            } catch (Exception ex) {
              LoggerIG.FatalEx(this, ex);
            }
          }
        } catch (Exception ex) {
          LoggerIG.FatalEx(this, ex);
        } finally {
          // The element, and through it its TextParams, is always disposed here, so callers must
          // not reuse a TextParams after passing it to SetText or SetElement.
          pElement.Dispose();
        }
      }

      /// <summary>
      /// The percentages are keyed by position 0..n-1, which matches column Index - 1 in
      /// CalculatePercent.
      /// </summary>
      public void SetPercent(params Int32[] pPercent) {
        if (pPercent != null) {
          Dictionary<Int32, Int32> dict = new Dictionary<Int32, Int32>();
          foreach (Int32 i in pPercent) {
            dict[dict.Count] = i;
          }
          CalculatePercent(dict);
        }
      }

      /// <summary>
      /// pCols is the column index of the last cell to merge into, not a count of columns.
      /// </summary>
      public void MergeCols(Int32 pRow, Int32 pCol, Int32 pCols) {
        tab.Rows[pRow].Cells[pCol].Merge(tab.Rows[pRow].Cells[pCols]);
      }

      public void MergeRowCol(Int32 pRow, Int32 pCol, Int32 pMergeRow, Int32 pMergeCol) {
        tab.Rows[pRow].Cells[pCol].Merge(tab.Rows[pMergeRow].Cells[pMergeCol]);
      }

      /// <summary>
      /// Columns with no percentage are given 0. If the sum is below 100, the last non-positive
      /// entry in enumeration order receives the remainder. Example for 3 columns of 150 each:
      /// SetPercent(30, 0, 20) gives sum 50, column 2 gets 50, and the widths become 135, 225 and
      /// 90. If the total is still not exactly 100, autofit is switched on and the widths stay as
      /// they are.
      /// </summary>
      private void CalculatePercent(Dictionary<Int32, Int32> pPercent) {
        Int32 noWidth = -1;
        Int32 sum = 0;

        foreach (Column c in tab.Columns) {
          if (!pPercent.ContainsKey(c.Index - 1)) {
            pPercent[c.Index - 1] = 0;
          }
        }

        foreach (KeyValuePair<Int32, Int32> kvItem in pPercent) {
          if (kvItem.Value <= 0) {
            noWidth = kvItem.Key;
          } else {
            sum += kvItem.Value;
          }
        }

        if (sum < 100 && noWidth >= 0) {
          pPercent[noWidth] = 100 - sum;
          sum = 100;
        }

        if (sum == 100) {
          tab.AllowAutoFit = false;

          try {
            // The current widths are summed so that each percentage divides the table's present
            // total width and not the page width.
            float width = 0;
            foreach (Column c in tab.Columns) {
              width += c.Width;
            }
            foreach (Column c in tab.Columns) {
              if (pPercent.ContainsKey(c.Index - 1)) {
                try {
                  c.Width = width / 100 * pPercent[c.Index - 1];
                } catch { }
              }
            }
          } catch { }
        } else {
          tab.AllowAutoFit = true;
        }
      }

      /// <summary>
      /// With no range given, p1 and p2 start at -1 and ComputeRange sets them from the document
      /// before the range is built.
      /// </summary>
      private void Create(Int32 pRows, Int32 pCols) {
        if (range == null) {
          Int32 p1 = -1;
          Int32 p2 = -1;
          WordLoaderCom.ComputeRange(doc, ref p1, ref p2);
          Object start = p1;
          Object end = p2;
          range = doc.Range(ref start, ref end);
        }
        tab = range.Tables.Add(range, pRows, pCols, missing, yes);
      }

      /// <summary>
      /// Appends a row and fills it from column 1 onward. pRow is not read. Passing more strings
      /// than the table has columns makes Cell throw.
      /// </summary>
      public void AddRow(Int32 pRow, params String[] pCells) {
        tab.Rows.Add(beforeRow);
        Int32 cnt = tab.Rows.Count;
        for (Int32 i = 0; i < pCells.Length; i++) {
          tab.Cell(cnt, i + 1).Range.Text = pCells[i];
        }
      }

      /// <summary>
      /// cnt starts at Count + 1 because each Rows.Add appends one row at the end. Each string is
      /// split on tabs, one cell per piece.
      /// </summary>
      public void AddRows(List<String> pRows) {
        Int32 cnt = tab.Rows.Count + 1;
        foreach (String row in pRows) {
          String[] cells = row.Split('\t');
          tab.Rows.Add(beforeRow);
          Int32 col = 1;
          foreach (String cell in cells) {
            tab.Cell(cnt, col).Range.Text = cell;
            col++;
          }
          cnt++;
        }
      }

      /// <summary>
      /// Each cell is written either as a hyperlink, where o1 is the display text, o2 the address
      /// and o3 the optional screen tip, or as plain text. Each TextParams is disposed right after
      /// use, so a params object without a RichTextBox cannot be used here.
      /// </summary>
      public void AddRows(List<List<TextParams>> pRowsCells) {
        Int32 cnt = tab.Rows.Count + 1;
        foreach (List<TextParams> row in pRowsCells) {
          tab.Rows.Add(beforeRow);
          Int32 col = 1;
          foreach (TextParams cell in row) {
            if (cell.PHyperlink.IsFilled()) {
              Object o1 = cell.PRtb.Text;
              Object o2 = cell.PHyperlink;
              Object o3 = missing;
              if (cell.PHyperlinkToolTip != null) { o3 = cell.PHyperlinkToolTip; }
              tab.Cell(cnt, col).Range.Document.Hyperlinks.Add(tab.Cell(cnt, col).Range, ref o2, ref missing, ref o3, ref o1, ref missing);
            } else {
              tab.Cell(cnt, col).Range.Text = cell.PRtb.Text;
            }
            col++;
            cell.Dispose();
          }
          cnt++;
        }
      }

      /// <summary>
      /// Describes one cell write for SetElement: position, text, an optional field and the
      /// alignments. It owns its TextParams and disposes it.
      /// </summary>
      public class WordTableElement : IDisposable {
        private Int32 row = 0;
        private Int32 col = 0;
        private Ch.QuaroRa.IGWordEnums.Field field = Ch.QuaroRa.IGWordEnums.Field.Empty;
        private TextParams text = null;
        private Ch.QuaroRa.IGEnums.HAlign halign = Ch.QuaroRa.IGEnums.HAlign.Left;
        private Ch.QuaroRa.IGEnums.VAlign valign = Ch.QuaroRa.IGEnums.VAlign.Top;

        ~WordTableElement() {
          Dispose();
        }

        /// <summary>
        /// Disposing the TextParams releases its RichTextBox only when that TextParams created the
        /// box.
        /// </summary>
        public void Dispose() {
          if (text != null) {
            text.Dispose();
          }
          text = null;
        }

        /// <summary>
        /// The string overloads build a TextParams that owns its box, and they pass VAlign.Default,
        /// so SetElement leaves the vertical alignment unchanged.
        /// </summary>
        public WordTableElement(Int32 pRow, Int32 pColumn, String pText, Ch.QuaroRa.IGEnums.HAlign pHAlign) : this(pRow, pColumn, new TextParams(pText), pHAlign, Ch.QuaroRa.IGEnums.VAlign.Default) { }
        public WordTableElement(Int32 pRow, Int32 pColumn, String pText, Ch.QuaroRa.IGEnums.HAlign pHAlign, Ch.QuaroRa.IGEnums.VAlign pVAlign) : this(pRow, pColumn, new TextParams(pText), pHAlign, pVAlign) { }
        public WordTableElement(Int32 pRow, Int32 pColumn, String pText, System.Drawing.Font pFont, Ch.QuaroRa.IGEnums.HAlign pHAlign) : this(pRow, pColumn, new TextParams(pText, pFont), pHAlign, Ch.QuaroRa.IGEnums.VAlign.Default) {
        }
        public WordTableElement(Int32 pRow, Int32 pColumn, TextParams pText, Ch.QuaroRa.IGEnums.HAlign pHAlign) : this(pRow, pColumn, pText, pHAlign, Ch.QuaroRa.IGEnums.VAlign.Default) { }

        /// <summary>
        /// Every constructor that does the work marks the text as plain text. pText must not be
        /// null, because its property is set straight away.
        /// </summary>
        public WordTableElement(Int32 pRow, Int32 pColumn, TextParams pText, Ch.QuaroRa.IGEnums.HAlign pHAlign, Ch.QuaroRa.IGEnums.VAlign pVAlign) {
          row = pRow;
          col = pColumn;
          text = pText;
          text.PAsPlainText = true;
          halign = pHAlign;
          valign = pVAlign;
        }

        public WordTableElement(Int32 pRow, Int32 pColumn, TextParams pText, Ch.QuaroRa.IGWordEnums.Field pField, Ch.QuaroRa.IGEnums.HAlign pHAlign) : this(pRow, pColumn, pText, pField, pHAlign, Ch.QuaroRa.IGEnums.VAlign.Default) { }
        public WordTableElement(Int32 pRow, Int32 pColumn, TextParams pText, Ch.QuaroRa.IGWordEnums.Field pField, Ch.QuaroRa.IGEnums.HAlign pHAlign, Ch.QuaroRa.IGEnums.VAlign pVAlign) {
          row = pRow;
          col = pColumn;
          text = pText;
          text.PAsPlainText = true;
          field = pField;
          halign = pHAlign;
          valign = pVAlign;
        }

        internal Int32 PRow {
          get { return this.row; }
        }

        internal Int32 PCol {
          get { return this.col; }
        }

        internal TextParams PText {
          get { return this.text; }
        }

        internal Ch.QuaroRa.IGEnums.HAlign PHorizontalAlignment {
          get { return halign; }
        }

        internal Ch.QuaroRa.IGEnums.VAlign PVerticalAlignment {
          get { return valign; }
        }

        internal WdParagraphAlignment PWordParaHAlign {
          get { return WordWrapperCom.GetWordParaHAlignment(this.halign); }
        }

        internal WdCellVerticalAlignment PWordCellVAlign {
          get { return WordWrapperCom.GetWordCellVAlignment(this.valign); }
        }

        internal Ch.QuaroRa.IGWordEnums.Field PField {
          get { return this.field; }
        }

        internal WdFieldType PWordField {
          get { return WordWrapperCom.GetWordField(this.field); }
        }
      }
    }

    public class WordRange {
      private Range range = null;

      public WordRange(Range pRange) {
        range = pRange;
      }

      public Range PRange {
        get { return range; }
      }
    }

    public class WordDocument {
      private Document doc = null;

      public WordDocument(Document pDocument) {
        doc = pDocument;
      }

      public Document PDocument {
        get { return doc; }
      }
    }

    /// <summary>
    /// Wraps the caller's box in a non-owning TextParams, so the box is not disposed afterwards.
    /// </summary>
    public static void TransferText(Range pRange, RichTextBox pRtb) {
      WordWrapperCom.TransferText(pRange, new TextParams(pRtb));
    }

    /// <summary>
    /// Copies only the plain text into the range. Name, bold, italic and underline come from the
    /// source box's SelectionFont, which covers the current selection or caret and not the whole
    /// text.
    /// </summary>
    public static void TransferText(Range pRange, TextParams pParam) {
      pRange.Text = pParam.PRtb.Text;
      pRange.Font.Name = pParam.PRtb.SelectionFont.Name;

      float size = pParam.PRtb.SelectionFont.Size;

      // A temporary copy of the RTF is scanned one character at a time, so the selection in the
      // source box is left untouched. The loop stops as soon as a second size is found.
      RichTextBox tmpRtb = new RichTextBox();
      List<float> sizeValues = new List<float>();
      bool differentSizes = false;
      using (tmpRtb) {
        int length = pParam.PRtb.TextLength;
        tmpRtb.Rtf = pParam.PRtb.Rtf;
        for (int i = 0; i < length; i++) {
          tmpRtb.Select(i, 1);
          if (!sizeValues.Contains(tmpRtb.SelectionFont.Size)) {
            sizeValues.Add(tmpRtb.SelectionFont.Size);
          }
          if (sizeValues.Count > 1) {
            differentSizes = true;
            break;
          }
        }
      }

      // Mixed sizes fall back to 12 points. For example, text at 10 and 14 points gives the list
      // [10, 14] and size 12. Empty text skips the loop and keeps the selection size.
      if (differentSizes) {
        size = 12;
      }

      pRange.Font.Size = size;
      if (pParam.PRtb.SelectionFont.Bold) {
        pRange.Font.Bold = 1;
      } else {
        pRange.Font.Bold = 0;
      }
      if (pParam.PRtb.SelectionFont.Italic) {
        pRange.Font.Italic = 1;
      } else {
        pRange.Font.Italic = 0;
      }
      if (pParam.PRtb.SelectionFont.Underline) {
        pRange.Font.Underline = WdUnderline.wdUnderlineSingle;
      } else {
        pRange.Font.Underline = WdUnderline.wdUnderlineNone;
      }
    }

    /// <summary>
    /// Maps the value by name with a case-insensitive Enum.Parse. None, and any name that is not a
    /// WdFieldType member, gives wdFieldEmpty; SetElement reads wdFieldEmpty as "insert no field".
    /// </summary>
    public static WdFieldType GetWordField(Ch.QuaroRa.IGWordEnums.Field pField) {
      try {
        if (pField == Ch.QuaroRa.IGWordEnums.Field.None) {
          return WdFieldType.wdFieldEmpty;
        }
        return (WdFieldType)Enum.Parse(typeof(WdFieldType), pField.ToString(), true);
      } catch {
        return WdFieldType.wdFieldEmpty;
      }
    }

    /// <summary>
    /// Default and any value other than Left, Center or Right map to left alignment.
    /// </summary>
    public static WdParagraphAlignment GetWordParaHAlignment(Ch.QuaroRa.IGEnums.HAlign pAlign) {
      if (pAlign == Ch.QuaroRa.IGEnums.HAlign.Left) {
        return WdParagraphAlignment.wdAlignParagraphLeft;
      } else if (pAlign == Ch.QuaroRa.IGEnums.HAlign.Center) {
        return WdParagraphAlignment.wdAlignParagraphCenter;
      } else if (pAlign == Ch.QuaroRa.IGEnums.HAlign.Right) {
        return WdParagraphAlignment.wdAlignParagraphRight;
      }
      return WdParagraphAlignment.wdAlignParagraphLeft;
    }

    /// <summary>
    /// Default and any value other than Bottom, Center or Top map to top alignment.
    /// </summary>
    public static WdCellVerticalAlignment GetWordCellVAlignment(Ch.QuaroRa.IGEnums.VAlign pAlign) {
      if (pAlign == Ch.QuaroRa.IGEnums.VAlign.Bottom) {
        return WdCellVerticalAlignment.wdCellAlignVerticalBottom;
      } else if (pAlign == Ch.QuaroRa.IGEnums.VAlign.Center) {
        return WdCellVerticalAlignment.wdCellAlignVerticalCenter;
      } else if (pAlign == Ch.QuaroRa.IGEnums.VAlign.Top) {
        return WdCellVerticalAlignment.wdCellAlignVerticalTop;
      }
      return WdCellVerticalAlignment.wdCellAlignVerticalTop;
    }

    /// <summary>
    /// Any value other than the four edges maps to the bottom border.
    /// </summary>
    public static WdBorderType GetWordBorder(Ch.QuaroRa.IGEnums.Borders pBorder) {
      switch (pBorder) {
        case Ch.QuaroRa.IGEnums.Borders.Bottom:
          return WdBorderType.wdBorderBottom;
        case Ch.QuaroRa.IGEnums.Borders.Left:
          return WdBorderType.wdBorderLeft;
        case Ch.QuaroRa.IGEnums.Borders.Right:
          return WdBorderType.wdBorderRight;
        case Ch.QuaroRa.IGEnums.Borders.Top:
          return WdBorderType.wdBorderTop;
        default:
          return WdBorderType.wdBorderBottom;
      }
    }

    /// <summary>
    /// Values not listed here, including one for no line, map to wdLineStyleNone, so the border is
    /// removed.
    /// </summary>
    public static WdLineStyle GetWordLineStyle(Ch.QuaroRa.IGWordEnums.LineStyle pStyle) {
      switch (pStyle) {
        case Ch.QuaroRa.IGWordEnums.LineStyle.DashDot:
          return WdLineStyle.wdLineStyleDashDot;
        case Ch.QuaroRa.IGWordEnums.LineStyle.DashDotDot:
          return WdLineStyle.wdLineStyleDashDotDot;
        case Ch.QuaroRa.IGWordEnums.LineStyle.Dot:
          return WdLineStyle.wdLineStyleDot;
        case Ch.QuaroRa.IGWordEnums.LineStyle.Double:
          return WdLineStyle.wdLineStyleDouble;
        case Ch.QuaroRa.IGWordEnums.LineStyle.Single:
          return WdLineStyle.wdLineStyleSingle;
        case Ch.QuaroRa.IGWordEnums.LineStyle.Triple:
          return WdLineStyle.wdLineStyleTriple;
        default:
          return WdLineStyle.wdLineStyleNone;
      }
    }

    /// <summary>
    /// Values not listed here map to the thinnest width, 0.25 pt.
    /// </summary>
    public static WdLineWidth GetWordLineWidth(Ch.QuaroRa.IGWordEnums.LineWidth pWidth) {
      switch (pWidth) {
        case Ch.QuaroRa.IGWordEnums.LineWidth.W025:
          return WdLineWidth.wdLineWidth025pt;
        case Ch.QuaroRa.IGWordEnums.LineWidth.W050:
          return WdLineWidth.wdLineWidth050pt;
        case Ch.QuaroRa.IGWordEnums.LineWidth.W075:
          return WdLineWidth.wdLineWidth075pt;
        case Ch.QuaroRa.IGWordEnums.LineWidth.W100:
          return WdLineWidth.wdLineWidth100pt;
        case Ch.QuaroRa.IGWordEnums.LineWidth.W150:
          return WdLineWidth.wdLineWidth150pt;
        case Ch.QuaroRa.IGWordEnums.LineWidth.W225:
          return WdLineWidth.wdLineWidth225pt;
        case Ch.QuaroRa.IGWordEnums.LineWidth.W300:
          return WdLineWidth.wdLineWidth300pt;
        case Ch.QuaroRa.IGWordEnums.LineWidth.W450:
          return WdLineWidth.wdLineWidth450pt;
        case Ch.QuaroRa.IGWordEnums.LineWidth.W600:
          return WdLineWidth.wdLineWidth600pt;
        default:
          return WdLineWidth.wdLineWidth025pt;
      }
    }
  }
}
