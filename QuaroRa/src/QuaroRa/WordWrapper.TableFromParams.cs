/*
 * Builds Open XML Wordprocessing tables from a TableParams description. CreateTable sets the table
 * properties and an evenly split column grid, then hands each string row to AddTableRow, which
 * numbers the row from the rows already in the table and asks CreateTableCell for every cell.
 * CreateTableCell reads width, merge, alignment, header and font settings from the same
 * TableParams by 1-based row and column, so rows must be appended in order for the header row and
 * merges to land correctly. The TextParams overload of AddTableRow does the same for cells that
 * may carry hyperlinks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml.Packaging;
using System.Drawing.Imaging;
namespace Ch.QuaroRa
{
   public partial class WordWrapper
   { 
      public static Table CreateTable(TableParams tabParams)
      { 
           List<List<string>> pRows = tabParams.TableContent;
           // An empty or null style name becomes a null Val.
           string pTableStyle = !String.IsNullOrEmpty(tabParams.TableStyle) ? tabParams.TableStyle : null;
           var maximumCols = pRows.Count();
           // The grid takes its column count from the first row. First throws when TableContent is
           // empty, so at least one row is required.
           var countCols = pRows.First().Count();
           Table table = new Table();
           TableProperties props = new TableProperties(
               new TableStyle() { Val = pTableStyle });

           TableWidth tableWidth;
           if (tabParams.HideBorder) props.TableBorders = null;
           else
           {
              var borderColor = "EBEBEB";
              // Border sizes are in eighths of a point, so 6 gives a 0.75 pt line.
              props.Append(new TableBorders(
                    new TopBorder() { Val = BorderValues.Single, Size = 6, Color = borderColor },
                    new LeftBorder() { Val = BorderValues.Single, Size = 6, Color = borderColor },
                    new RightBorder() { Val = BorderValues.Single, Size = 6, Color = borderColor },
                    new BottomBorder() { Val = BorderValues.Single, Size = 6, Color = borderColor },
                    new InsideHorizontalBorder() { Val = BorderValues.Single, Size = 6, Color = borderColor },
                    new InsideVerticalBorder() { Val = BorderValues.Single, Size = 6, Color = borderColor }),
                 new SpacingBetweenLines() { Before = "5", After = "5" });
           }

           // Width 0 with type Auto lets the table size itself from its grid and content.
           tableWidth = new TableWidth() { Width = "0", Type = TableWidthUnitValues.Auto };

           TableLook tlook = new TableLook()
           {
              Val = "04A0",
              FirstRow = true,
              LastRow = false,
              FirstColumn = true,
              LastColumn = false,
              NoHorizontalBand = false,
              NoVerticalBand = true
           };

           props.Append(tableWidth);
           props.Append(tlook);

           table.AppendChild<TableProperties>(props);
           // Specify the table grid, which dictates the number of columns and the default cell width.   
           TableGrid grid = new TableGrid();
           float f100Percent = 11900; 
           // The 11900 total is split evenly and truncated. For example, 3 columns give 3966 each.
           int colWidth = (int)(f100Percent / countCols);
           for (var i = 0; i < countCols; i++)
              grid.Append(new GridColumn() { Width = colWidth.ToString() });

           table.Append(grid);

            int tabRow = 0;

            // Each row is appended in list order, so the first list entry becomes row 1.
            foreach (List<string> rowData in pRows)
                tabRow = AddTableRow(table, rowData, tabParams); //all tableRows are added to table

         return table; 

      }

            public static int AddTableRow(Table table, List<WordWrapper.TextParams> pRowCells, TableParams tabParams, WordprocessingDocument docx)
            {
                // The next row number is one more than the rows already present, which makes the
                // first row 1.
                int existRows = table.Descendants<TableRow>().Count();
                int tabRow = existRows + 1;

                // Add a row to the table.
                TableRow tableRow = new TableRow();
                
                int col = 0;
                foreach (var textPara in pRowCells)
                {
                    col++;
                    var text = textPara.Text;
                    TableCell cell = new TableCell();

                    if (StringHandler.IsFilled(textPara.PHyperlink))
                    {
                        var linkUrl = textPara.PHyperlink;
                        // A missing tooltip becomes an empty string before it is passed on.
                        var linkToolTip = "";
                        if (textPara.PHyperlinkToolTip != null)
                            linkToolTip = textPara.PHyperlinkToolTip;

                        Paragraph p = CreateLinkParagraph(docx, linkUrl, text, linkToolTip, textPara.PHyperlinkIsRelativ, true);
                        // Passing a ready Paragraph makes CreateTableCell use it unchanged, so
                        // tabParams alignment and font settings do not reach link cells.
                        cell = CreateTableCell(tabRow, col, p, tabParams);
                    }
                    else cell = CreateTableCell(tabRow, col, text, tabParams);

        
                    tableRow.Append(cell);
                    // Each TextParams is disposed once its cell is built, so callers should not
                    // reuse the list items.
                    textPara.Dispose();
                }

                table.Append(tableRow);

                return tabRow;
            }

      public static int AddTableRow(Table table, List<string> rowData, TableParams tabParams)
      {
         int existRows = table.Descendants<TableRow>().Count();
         int tabRow = existRows + 1;
        
         // Add a row to the table.
         TableRow tableRow = new TableRow();
         
         // An empty row is padded to the cell count of the first existing row. For example, 3
         // cells give 3 nulls and therefore 3 empty cells. ElementAt(0) throws if the table has no
         // row yet.
         if (rowData.Count == 0)
         { //table has cols, but no rows
            TableRow colTableRow = table.Descendants<TableRow>().ElementAt(0);
            rowData = new List<string>(new string[colTableRow.Descendants<TableCell>().Count()]);
         }
         
         int col = 0;
         foreach (var text in rowData)
         {
            col++;

            TableCell cell = CreateTableCell(tabRow, col, text, tabParams);

            tableRow.Append(cell);
         }
       
         table.Append(tableRow);
      
         return tabRow;
      }

      public static TableCell CreateTableCell(int row, int col, Object cellData, TableParams tabParams)
      {
         TableCell cell = new TableCell();

         int colCount = tabParams.ColCount;
         float f100Percent = 11900;
         // The default width is an even share of 11900 by ColCount. GetWidth may replace it for
         // this column.
         int colWidth = (int)(f100Percent / colCount);
        
         int pWidth = tabParams.GetWidth(col, colWidth);
         int pWidthPercent = tabParams.GetPercent(col, -1);

         // A non-negative percent overrides any width. For example, 25 gives 0.25 × 11900 = 2975
         // dxa.
         if (pWidthPercent >= 0)
         {
             pWidth = (int)(pWidthPercent / 100.00f * f100Percent);
         }

         // Specify the width property of the table cell.
         TableCellProperties props = new TableCellProperties(
             new TableCellWidth() { Width = pWidth.ToString(), Type = TableWidthUnitValues.Dxa }); 

         // test if this col-paragraph is merged
         var isMerged = tabParams.IsColMerged(row, col);
         if (isMerged)
         {
            // Column 1 starts a horizontal merge and any later merged column continues it, so a
            // merged run begins at the row's first column.
            if (col == 1) // first
               props.Append(new HorizontalMerge() { Val = MergedCellValues.Restart });
            else
               props.Append(new HorizontalMerge() { Val = MergedCellValues.Continue });
         }
      
         cell.Append(props);
         var tabAlignment =  new Justification() { Val = JustificationValues.Left };

          string pTextAlign = tabParams.GetAlignment(row, col, "l");
          // Only the first letter counts, case-insensitive: "r…" gives right, "c…" gives centre,
          // and anything else stays left.
          if (pTextAlign.ToLower().StartsWith("r")) tabAlignment.Val = JustificationValues.Right;
          if (pTextAlign.ToLower().StartsWith("c")) tabAlignment.Val = JustificationValues.Center; 
        

         ParagraphProperties pProperties = new ParagraphProperties();
         RunProperties pRunProp = new RunProperties();
         

         // Bold header styling applies only to row 1, which relies on the numbering from
         // AddTableRow.
         var headlineBold = (tabParams.IsFirstRowHeader && row == 1) ? true : false;
         if (headlineBold)
         {   
            pRunProp.Append(new Bold());
         }


         // one-prop-Font is always overruled by table-Fonts
         if (tabParams.SysFont != null)
         {
            // These assignments change the shared TableParams, so the values stay set for every
            // later cell built with it.
            tabParams.TableFont = new Font() { Name = tabParams.SysFont.Name };
            tabParams.FontSize = (int)tabParams.SysFont.Size;
            tabParams.FontBold = tabParams.SysFont.Bold;
            tabParams.FontItalic = tabParams.SysFont.Italic;
            tabParams.FontUnderline = tabParams.SysFont.Underline;
         }

         if (tabParams.TableFont != null)
            pRunProp.Append(new RunFonts()
          {
            Ascii = tabParams.TableFont.Name,
            EastAsia = tabParams.TableFont.Name,
            HighAnsi = tabParams.TableFont.Name
         });

         if (!String.IsNullOrEmpty(tabParams.TextColorVal))
            pRunProp.Append(new Color() { Val = tabParams.TextColorVal });

         if (tabParams.FontSize > 0)
            pRunProp.Append(new FontSize() { Val = (tabParams.FontSize * 2).ToString() });

         if (tabParams.FontBold)
            pRunProp.Append(new Bold());

         if (tabParams.FontItalic)
            pRunProp.Append(new Italic());

         if (tabParams.FontUnderline)
            pRunProp.Append(new DocumentFormat.OpenXml.Wordprocessing.Underline());

         pProperties.Append(new Justification() { Val = tabAlignment.Val });
       
         pProperties.Append(new SpacingBetweenLines() { Line = "250", LineRule = LineSpacingRuleValues.Auto, Before = "2",  After = "2" });

         Paragraph para = new Paragraph(pProperties);
       

         // A null value is not a string, so no run is added and the cell keeps an empty formatted
         // paragraph. A Paragraph argument replaces the prepared one, dropping pProperties and
         // pRunProp.
         if (cellData is string)
            AddTextRunToParagraph(para, (string)cellData, pRunProp, false);
         else if (cellData is Paragraph)
            para = (Paragraph)cellData;


         // Create a cell with justified text.
         cell.Append(para);

         return cell;

      }





   }
}
