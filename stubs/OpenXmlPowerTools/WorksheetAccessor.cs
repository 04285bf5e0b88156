// Replacement for OpenXmlPowerTools: WorksheetAccessor, which adds worksheets, writes cells, defines named
// ranges and builds a pivot table over a named range. Own code; hands on to DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace OpenXmlPowerTools
{
    /// <summary>
    /// Writes worksheets, cells, named ranges and a pivot table straight into the element tree of
    /// an open SpreadsheetDocument, saving each part it changes, and keeps rows and cells in sorted
    /// order as it inserts them. SetRange writes a defined name that ReadRange later parses back
    /// into a grid of cells. CreatePivotTable reads that grid to build a cache definition that is
    /// refreshed on load and stores no records, plus an empty table on the given sheet.
    /// AddPivotAxis and AddDataValue must follow CreatePivotTable on the same sheet; before it they
    /// throw InvalidOperationException. They find their field by its header text.
    /// </summary>
    public static class WorksheetAccessor
    {
        public enum PivotAxis { Row, Column, Page }

        /// <summary>Row of the pivot table's top left cell; the rows above hold a title and up to two page fields.</summary>
        private const int pivotFirstRow = 6;

        #region sheets and cells
        public static WorksheetPart AddWorksheet(SpreadsheetDocument pDocument, string pName)
        {
            WorkbookPart workbookPart = pDocument.WorkbookPart;
            WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
            worksheetPart.Worksheet = new Worksheet(new SheetData());
            worksheetPart.Worksheet.Save();
            Sheets sheets = workbookPart.Workbook.Sheets ?? (workbookPart.Workbook.Sheets = new Sheets());
            uint sheetId = sheets.Elements<Sheet>().Select(s => s.SheetId.Value).DefaultIfEmpty(0u).Max() + 1;
            sheets.Append(new Sheet { Name = pName, SheetId = sheetId, Id = workbookPart.GetIdOfPart(worksheetPart) });
            workbookPart.Workbook.Save();
            return worksheetPart;
        }

        public static void SetCellValue(SpreadsheetDocument pDocument, WorksheetPart pWorksheet, int pRow, int pColumn, string pValue)
        {
            Cell cell = GetOrCreateCell(pWorksheet, pRow, pColumn);
            cell.RemoveAllChildren();
            cell.DataType = CellValues.InlineString;
            cell.Append(new InlineString(new Text(pValue ?? string.Empty) { Space = SpaceProcessingModeValues.Preserve }));
        }

        public static void SetCellValue(SpreadsheetDocument pDocument, WorksheetPart pWorksheet, int pRow, int pColumn, double pValue)
        {
            Cell cell = GetOrCreateCell(pWorksheet, pRow, pColumn);
            cell.RemoveAllChildren();
            cell.DataType = null;
            cell.Append(new CellValue(pValue.ToString("R", CultureInfo.InvariantCulture)));
        }

        /// <summary>Column letters for a 1-based column number: 1 is A, 27 is AA.</summary>
        public static string GetColumnId(int pColumn)
        {
            string result = string.Empty;
            for (int col = pColumn; col > 0; col = (col - 1) / 26)
            {
                result = (char)('A' + (col - 1) % 26) + result;
            }
            return result;
        }

        /// <summary>Defines the workbook name pName over the block from (pStartRow, pStartColumn) to (pEndRow, pEndColumn) of sheet pSheetName.</summary>
        public static void SetRange(SpreadsheetDocument pDocument, string pName, string pSheetName, int pStartRow, int pStartColumn, int pEndRow, int pEndColumn)
        {
            Workbook workbook = pDocument.WorkbookPart.Workbook;
            DefinedNames names = workbook.DefinedNames ?? (workbook.DefinedNames = new DefinedNames());
            foreach (DefinedName old in names.Elements<DefinedName>().Where(n => n.Name == pName).ToList())
            {
                old.Remove();
            }
            string reference = string.Format("'{0}'!${1}${2}:${3}${4}", pSheetName.Replace("'", "''"),
                GetColumnId(pStartColumn), pStartRow, GetColumnId(pEndColumn), pEndRow);
            names.Append(new DefinedName(reference) { Name = pName });
            workbook.Save();
        }

        private static Cell GetOrCreateCell(WorksheetPart pWorksheet, int pRow, int pColumn)
        {
            SheetData sheetData = pWorksheet.Worksheet.GetFirstChild<SheetData>();
            Row row = sheetData.Elements<Row>().FirstOrDefault(r => r.RowIndex.Value >= (uint)pRow);
            if (row == null || row.RowIndex.Value != (uint)pRow)
            {
                Row newRow = new Row { RowIndex = (uint)pRow };
                if (row == null) sheetData.Append(newRow); else sheetData.InsertBefore(newRow, row);
                row = newRow;
            }
            string reference = GetColumnId(pColumn) + pRow;
            Cell cell = row.Elements<Cell>().FirstOrDefault(c => ColumnNumber(c.CellReference.Value) >= pColumn);
            if (cell == null || cell.CellReference.Value != reference)
            {
                Cell newCell = new Cell { CellReference = reference };
                if (cell == null) row.Append(newCell); else row.InsertBefore(newCell, cell);
                cell = newCell;
            }
            return cell;
        }

        private static int ColumnNumber(string pReference)
        {
            int result = 0;
            foreach (char c in pReference.TakeWhile(char.IsLetter))
            {
                result = result * 26 + (char.ToUpperInvariant(c) - 'A' + 1);
            }
            return result;
        }

        private static string GetCellText(WorkbookPart pWorkbookPart, Cell pCell)
        {
            if (pCell == null) return string.Empty;
            if (pCell.DataType != null && pCell.DataType.Value == CellValues.InlineString)
            {
                return pCell.InlineString != null ? pCell.InlineString.InnerText : string.Empty;
            }
            string value = pCell.CellValue != null ? pCell.CellValue.Text : string.Empty;
            if (pCell.DataType != null && pCell.DataType.Value == CellValues.SharedString && pWorkbookPart.SharedStringTablePart != null)
            {
                return pWorkbookPart.SharedStringTablePart.SharedStringTable.Elements<SharedStringItem>().ElementAt(int.Parse(value)).InnerText;
            }
            return value;
        }
        #endregion

        #region pivot table
        /// <summary>
        /// Creates a pivot cache over the named range pRangeName (first row = field names) and an empty
        /// pivot table on pPivotSheet; AddPivotAxis and AddDataValue then place the fields. Excel refreshes
        /// the table from the range when the file is opened.
        /// </summary>
        public static void CreatePivotTable(SpreadsheetDocument pDocument, string pRangeName, WorksheetPart pPivotSheet)
        {
            WorkbookPart workbookPart = pDocument.WorkbookPart;
            List<List<Cell>> table = ReadRange(workbookPart, pRangeName);
            List<Cell> header = table.Count > 0 ? table[0] : new List<Cell>();

            CacheFields cacheFields = new CacheFields();
            for (int col = 0; col < header.Count; col++)
            {
                List<Cell> columnCells = table.Skip(1).Select(r => r[col]).ToList();
                bool numeric = columnCells.Count > 0 && columnCells.All(c => c != null && c.DataType == null && c.CellValue != null);
                SharedItems items = new SharedItems();
                if (numeric)
                {
                    items.ContainsSemiMixedTypes = false;
                    items.ContainsString = false;
                    items.ContainsNumber = true;
                }
                cacheFields.Append(new CacheField(items) { Name = GetCellText(workbookPart, header[col]), NumberFormatId = 0u });
            }
            cacheFields.Count = (uint)header.Count;

            PivotTableCacheDefinitionPart cachePart = workbookPart.AddNewPart<PivotTableCacheDefinitionPart>();
            cachePart.PivotCacheDefinition = new PivotCacheDefinition(
                new CacheSource(new WorksheetSource { Name = pRangeName }) { Type = SourceValues.Worksheet },
                cacheFields)
            {
                RefreshOnLoad = true,
                SaveData = false,
                CreatedVersion = 3,
                RefreshedVersion = 3,
                MinRefreshableVersion = 3
            };
            cachePart.PivotCacheDefinition.Save();

            Workbook workbook = workbookPart.Workbook;
            PivotCaches caches = workbook.PivotCaches ?? (workbook.PivotCaches = new PivotCaches());
            uint cacheId = caches.Elements<PivotCache>().Select(c => c.CacheId.Value).DefaultIfEmpty(0u).Max() + 1;
            caches.Append(new PivotCache { CacheId = cacheId, Id = workbookPart.GetIdOfPart(cachePart) });
            workbook.Save();

            PivotFields pivotFields = new PivotFields { Count = (uint)header.Count };
            for (int col = 0; col < header.Count; col++)
            {
                pivotFields.Append(new PivotField { ShowAll = false });
            }
            PivotTablePart pivotPart = pPivotSheet.AddNewPart<PivotTablePart>();
            pivotPart.AddPart(cachePart);
            pivotPart.PivotTableDefinition = new PivotTableDefinition(
                new Location { Reference = "A" + pivotFirstRow + ":B" + (pivotFirstRow + 1), FirstHeaderRow = 1u, FirstDataRow = 1u, FirstDataColumn = 1u },
                pivotFields,
                new PivotTableStyle { Name = "PivotStyleLight16", ShowRowHeaders = true, ShowColumnHeaders = true, ShowRowStripes = false, ShowColumnStripes = false, ShowLastColumn = true })
            {
                Name = "PivotTable" + cacheId,
                CacheId = cacheId,
                DataCaption = "Werte",
                ApplyNumberFormats = false,
                ApplyBorderFormats = false,
                ApplyFontFormats = false,
                ApplyPatternFormats = false,
                ApplyAlignmentFormats = false,
                ApplyWidthHeightFormats = true,
                UpdatedVersion = 3,
                MinRefreshableVersion = 3,
                CreatedVersion = 3,
                UseAutoFormatting = true,
                ItemPrintTitles = true,
                Indent = 0u,
                Outline = true,
                OutlineData = true
            };
            pivotPart.PivotTableDefinition.Save();
        }

        /// <summary>Puts the field pFieldName of the pivot table on pPivotSheet on the row, column or page axis.
        /// A name the pivot source does not have throws ArgumentException.</summary>
        public static void AddPivotAxis(SpreadsheetDocument pDocument, WorksheetPart pPivotSheet, string pFieldName, PivotAxis pAxis)
        {
            PivotTableDefinition definition = GetPivotTable(pPivotSheet);
            PivotCacheDefinition cache = definition.PivotTablePart.PivotTableCacheDefinitionPart.PivotCacheDefinition;
            int index = GetFieldIndex(cache, pFieldName);

            // The field's distinct values become the cache's shared items and the pivot field's items.
            WorkbookPart workbookPart = pDocument.WorkbookPart;
            string rangeName = cache.CacheSource.WorksheetSource.Name;
            List<string> values = ReadRange(workbookPart, rangeName).Skip(1)
                .Select(r => GetCellText(workbookPart, r[index])).Distinct().ToList();
            CacheField cacheField = cache.CacheFields.Elements<CacheField>().ElementAt(index);
            SharedItems shared = new SharedItems { Count = (uint)values.Count };
            foreach (string value in values)
            {
                shared.Append(new StringItem { Val = value });
            }
            cacheField.SharedItems = shared;
            cache.Save();

            PivotField pivotField = definition.PivotFields.Elements<PivotField>().ElementAt(index);
            Items items = new Items { Count = (uint)values.Count + 1 };
            for (int i = 0; i < values.Count; i++)
            {
                items.Append(new Item { Index = (uint)i });
            }
            items.Append(new Item { ItemType = ItemValues.Default });
            pivotField.RemoveAllChildren<Items>();
            pivotField.Append(items);

            switch (pAxis)
            {
                case PivotAxis.Row:
                    pivotField.Axis = PivotTableAxisValues.AxisRow;
                    definition.RowFields = AppendField(definition.RowFields ?? new RowFields(), index);
                    definition.RowFields.Count = (uint)definition.RowFields.ChildElements.Count;
                    break;
                case PivotAxis.Column:
                    pivotField.Axis = PivotTableAxisValues.AxisColumn;
                    definition.ColumnFields = AppendField(definition.ColumnFields ?? new ColumnFields(), index);
                    definition.ColumnFields.Count = (uint)definition.ColumnFields.ChildElements.Count;
                    break;
                case PivotAxis.Page:
                    pivotField.Axis = PivotTableAxisValues.AxisPage;
                    PageFields pageFields = definition.PageFields ?? (definition.PageFields = new PageFields());
                    pageFields.Append(new PageField { Field = index, Hierarchy = -1 });
                    pageFields.Count = (uint)pageFields.ChildElements.Count;
                    definition.Location.RowPageCount = pageFields.Count;
                    definition.Location.ColumnsPerPage = 1u;
                    break;
            }
            definition.Save();
        }

        /// <summary>Adds the field pFieldName as a summed value; from the second value on, the values stand side by side as columns.</summary>
        public static void AddDataValue(SpreadsheetDocument pDocument, WorksheetPart pPivotSheet, string pFieldName)
        {
            PivotTableDefinition definition = GetPivotTable(pPivotSheet);
            PivotCacheDefinition cache = definition.PivotTablePart.PivotTableCacheDefinitionPart.PivotCacheDefinition;
            int index = GetFieldIndex(cache, pFieldName);

            definition.PivotFields.Elements<PivotField>().ElementAt(index).DataField = true;
            DataFields dataFields = definition.DataFields ?? (definition.DataFields = new DataFields());
            dataFields.Append(new DataField { Name = "Summe von " + pFieldName, Field = (uint)index, BaseField = 0, BaseItem = 0u });
            dataFields.Count = (uint)dataFields.ChildElements.Count;
            if (dataFields.Count == 2)
            {
                // Index -2 is the "values" pseudo field that lays several data fields out as columns.
                definition.ColumnFields = AppendField(definition.ColumnFields ?? new ColumnFields(), -2);
                definition.ColumnFields.Count = (uint)definition.ColumnFields.ChildElements.Count;
            }
            definition.Save();
        }

        private static T AppendField<T>(T pFields, int pIndex) where T : OpenXmlCompositeElement
        {
            pFields.Append(new Field { Index = pIndex });
            return pFields;
        }

        private static PivotTableDefinition GetPivotTable(WorksheetPart pPivotSheet)
        {
            PivotTablePart part = pPivotSheet.PivotTableParts.FirstOrDefault();
            if (part == null)
            {
                throw new InvalidOperationException("The worksheet has no pivot table; call CreatePivotTable first.");
            }
            return part.PivotTableDefinition;
        }

        private static int GetFieldIndex(PivotCacheDefinition pCache, string pFieldName)
        {
            int index = pCache.CacheFields.Elements<CacheField>().ToList().FindIndex(f => f.Name == pFieldName);
            if (index < 0)
            {
                throw new ArgumentException("The pivot source has no field " + pFieldName, "pFieldName");
            }
            return index;
        }

        /// <summary>The cells of a named range, row by row (missing cells as null).</summary>
        private static List<List<Cell>> ReadRange(WorkbookPart pWorkbookPart, string pRangeName)
        {
            DefinedName name = pWorkbookPart.Workbook.DefinedNames == null ? null
                : pWorkbookPart.Workbook.DefinedNames.Elements<DefinedName>().FirstOrDefault(n => n.Name == pRangeName);
            if (name == null)
            {
                throw new ArgumentException("The workbook has no range " + pRangeName, "pRangeName");
            }
            string text = name.Text;
            int bang = text.LastIndexOf('!');
            string sheetName = text.Substring(0, bang).Trim('\'').Replace("''", "'");
            string[] corners = text.Substring(bang + 1).Replace("$", "").Split(':');
            string last = corners.Length > 1 ? corners[1] : corners[0];
            int startCol = ColumnNumber(corners[0]), endCol = ColumnNumber(last);
            int startRow = int.Parse(corners[0].Substring(corners[0].IndexOfAny("0123456789".ToCharArray())));
            int endRow = int.Parse(last.Substring(last.IndexOfAny("0123456789".ToCharArray())));

            Sheet sheet = pWorkbookPart.Workbook.Sheets.Elements<Sheet>().First(s => s.Name == sheetName);
            WorksheetPart worksheet = (WorksheetPart)pWorkbookPart.GetPartById(sheet.Id);
            Dictionary<string, Cell> cells = worksheet.Worksheet.Descendants<Cell>().ToDictionary(c => c.CellReference.Value);
            List<List<Cell>> result = new List<List<Cell>>();
            for (int row = startRow; row <= endRow; row++)
            {
                List<Cell> line = new List<Cell>();
                for (int col = startCol; col <= endCol; col++)
                {
                    Cell cell;
                    cells.TryGetValue(GetColumnId(col) + row, out cell);
                    line.Add(cell);
                }
                result.Add(line);
            }
            return result;
        }
        #endregion
    }
}
