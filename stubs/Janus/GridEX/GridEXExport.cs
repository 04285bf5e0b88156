// Stand-in for the Janus GridEX control library: GridEXExporter (Janus.Windows.GridEX.Export) writes the
// rows as an Excel XML spreadsheet; GridEXPrintDocument prints them as a table.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Xml;

namespace Janus.Windows.GridEX
{
    public enum FitColumnsMode { NoFit, SizingColumns, FitPageWidth, Zooming }

    /// <summary>Prints the shown rows of a grid in its visible columns, page by page.</summary>
    public class GridEXPrintDocument : PrintDocument
    {
        private int nextRow;

        public GridEXPrintDocument() { FitColumns = FitColumnsMode.FitPageWidth; }
        public GridEXPrintDocument(IContainer container) : this() { container?.Add(this); }

        public GridEX GridEX { get; set; }
        public FitColumnsMode FitColumns { get; set; }
        public ExportMode ExportMode { get; set; }

        protected override void OnBeginPrint(PrintEventArgs e) { nextRow = 0; base.OnBeginPrint(e); }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            if (GridEX == null) { e.HasMorePages = false; return; }
            Font font = GridEX.Font ?? SystemFonts.DefaultFont;
            Rectangle area = e.MarginBounds;
            // A printed page is drawn in points: Mono's printer graphics places text in points whatever the page unit.
            if (!PrintController.IsPreview)
            {
                e.Graphics.PageUnit = GraphicsUnit.Point;
                area = new Rectangle(area.X * 72 / 100, area.Y * 72 / 100, area.Width * 72 / 100, area.Height * 72 / 100);
            }
            GridEXColumn[] cols = Export.GridEXExporter.VisibleColumns(GridEX);
            int total = 0;
            foreach (GridEXColumn c in cols) total += Math.Max(c.Width, 1);
            float scale = FitColumns == FitColumnsMode.FitPageWidth && total > 0 ? (float)area.Width / total : 1f;
            float lineH = font.GetHeight(e.Graphics) + 4;
            float y = area.Top;
            StringFormat sf = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter };
            using (Font bold = new Font(font, FontStyle.Bold))
            {
                // The column headers head every page.
                {
                    float x = area.Left;
                    foreach (GridEXColumn c in cols)
                    {
                        float w = c.Width * scale;
                        e.Graphics.DrawString(c.Caption ?? string.Empty, bold, Brushes.Black, new RectangleF(x, y, w, lineH), sf);
                        x += w;
                    }
                    y += lineH;
                    e.Graphics.DrawLine(Pens.Black, area.Left, y - 2, area.Right, y - 2);
                }
                GridEXRow[] rows = GridEX.GetRowsForExport(ExportMode);
                while (nextRow < rows.Length && y + lineH <= area.Bottom)
                {
                    GridEXRow r = rows[nextRow++];
                    float x = area.Left;
                    if (r.RowType == RowType.GroupHeader)
                        e.Graphics.DrawString(r.GroupCaption ?? string.Empty, bold, Brushes.Black, x, y);
                    else
                        foreach (GridEXColumn c in cols)
                        {
                            float w = c.Width * scale;
                            e.Graphics.DrawString(r.GetText(c) ?? string.Empty, font, Brushes.Black, new RectangleF(x, y, w, lineH), sf);
                            x += w;
                        }
                    y += lineH;
                }
                e.HasMorePages = nextRow < rows.Length;
            }
        }
    }
}

namespace Janus.Windows.GridEX.Export
{
    /// <summary>Writes the rows of a grid as an Excel XML spreadsheet (one worksheet, headers first).</summary>
    public class GridEXExporter : Component
    {
        public GridEXExporter() { IncludeHeaders = true; SheetName = "Sheet1"; }
        public GridEXExporter(IContainer container) : this() { container?.Add(this); }

        public GridEX GridEX { get; set; }
        public bool IncludeHeaders { get; set; }
        public bool IncludeFormatStyle { get; set; }
        public bool IncludeChildTables { get; set; }
        public bool IncludeExcelProcessingInstruction { get; set; }
        public ExportMode ExportMode { get; set; }
        public string SheetName { get; set; }

        internal static GridEXColumn[] VisibleColumns(GridEX pGrid)
        {
            System.Collections.Generic.List<GridEXColumn> list = new System.Collections.Generic.List<GridEXColumn>();
            foreach (GridEXColumn c in pGrid.RootTable.Columns.GetColumnsByPosition()) if (c.Visible) list.Add(c);
            return list.ToArray();
        }

        public void Export(Stream pStream)
        {
            if (GridEX == null) throw new InvalidOperationException("GridEX is not set.");
            XmlWriterSettings settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true, CloseOutput = false };
            using (XmlWriter w = XmlWriter.Create(pStream, settings))
            {
                const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
                w.WriteStartDocument();
                if (IncludeExcelProcessingInstruction) w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("Workbook", ss);
                w.WriteAttributeString("xmlns", "ss", null, ss);
                w.WriteStartElement("Styles", ss);
                w.WriteStartElement("Style", ss); w.WriteAttributeString("ss", "ID", ss, "h");
                w.WriteStartElement("Font", ss); w.WriteAttributeString("ss", "Bold", ss, "1"); w.WriteEndElement();
                w.WriteEndElement();
                w.WriteStartElement("Style", ss); w.WriteAttributeString("ss", "ID", ss, "d");
                w.WriteStartElement("NumberFormat", ss); w.WriteAttributeString("ss", "Format", ss, "General Date"); w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteStartElement("Worksheet", ss);
                w.WriteAttributeString("ss", "Name", ss, string.IsNullOrEmpty(SheetName) ? "Sheet1" : SheetName);
                w.WriteStartElement("Table", ss);
                GridEXColumn[] cols = VisibleColumns(GridEX);
                // grouped rows are indented: one leading column per group, a header in its group's column
                int lead = GridEX.RootTable.Groups.Count;
                foreach (GridEXColumn c in cols)
                {
                    w.WriteStartElement("Column", ss);
                    w.WriteAttributeString("ss", "Width", ss, Math.Max(c.Width * 3 / 4, 10).ToString(System.Globalization.CultureInfo.InvariantCulture));
                    w.WriteEndElement();
                }
                if (IncludeHeaders)
                {
                    w.WriteStartElement("Row", ss);
                    for (int i = 0; i < lead; i++) WriteCell(w, ss, "String", string.Empty, null);
                    foreach (GridEXColumn c in cols) WriteCell(w, ss, "String", c.Caption ?? c.Key, "h");
                    w.WriteEndElement();
                }
                foreach (GridEXRow r in GridEX.GetRowsForExport(ExportMode))
                {
                    w.WriteStartElement("Row", ss);
                    for (int i = 0; i < (r.RowType == RowType.GroupHeader ? Math.Min(r.Level, lead) : lead); i++) WriteCell(w, ss, "String", string.Empty, null);
                    if (r.RowType == RowType.GroupHeader) WriteCell(w, ss, "String", r.GroupCaption, "h");
                    else
                        foreach (GridEXColumn c in cols)
                        {
                            object v = r.GetValue(c);
                            if (v == null || v == DBNull.Value) { WriteCell(w, ss, "String", r.GetText(c), null); continue; }
                            if (c.HasValueList || v is string || v is Guid || v is System.Drawing.Image) { WriteCell(w, ss, "String", v is System.Drawing.Image ? string.Empty : r.GetText(c), null); continue; }
                            if (v is DateTime) { WriteCell(w, ss, "DateTime", ((DateTime)v).ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture), "d"); continue; }
                            if (v is bool) { WriteCell(w, ss, "Boolean", (bool)v ? "1" : "0", null); continue; }
                            if (v is IConvertible && IsNumber(v)) { WriteCell(w, ss, "Number", Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture), null); continue; }
                            WriteCell(w, ss, "String", r.GetText(c), null);
                        }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
        }

        private static bool IsNumber(object v)
        {
            return v is byte || v is short || v is int || v is long || v is float || v is double || v is decimal || v is ushort || v is uint || v is ulong || v is sbyte;
        }

        private static void WriteCell(XmlWriter w, string ss, string pType, string pText, string pStyle)
        {
            w.WriteStartElement("Cell", ss);
            if (pStyle != null) w.WriteAttributeString("ss", "StyleID", ss, pStyle);
            w.WriteStartElement("Data", ss);
            w.WriteAttributeString("ss", "Type", ss, pType);
            w.WriteString(pText ?? string.Empty);
            w.WriteEndElement();
            w.WriteEndElement();
        }
    }
}
