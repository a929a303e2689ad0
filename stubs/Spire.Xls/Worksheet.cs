// Stand-in for Spire.Xls: the Worksheet members this program calls (ExportDataTable, DeleteRow, Rows, Range), handed on to NPOI.
using System;
using System.Collections.Generic;
using System.Data;
using NPOI.SS.UserModel;

namespace Spire.Xls
{
    /// <summary>
    /// One worksheet. Row and column numbers in this API are 1-based. The used range is the block
    /// from the first to the last row that holds a non-empty cell, and from the first to the last
    /// column that holds one.
    /// </summary>
    public class Worksheet
    {
        private readonly ISheet sheet;

        internal Worksheet(ISheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>
        /// The used range. Index it with absolute 1-based sheet coordinates to reach any cell,
        /// inside the used range or not: <c>Range[row, column].Value</c>. On an empty sheet it is A1.
        /// </summary>
        public CellRange Range
        {
            get
            {
                int firstRow, lastRow, firstCol, lastCol;
                if (!GetUsedRange(out firstRow, out lastRow, out firstCol, out lastCol))
                    return new CellRange(sheet, 0, 0, 0, 0);
                return new CellRange(sheet, firstRow, firstCol, lastRow, lastCol);
            }
        }

        /// <summary>
        /// One range per row of the used range, top to bottom, blank rows inside it included. Empty
        /// for a sheet with no values. For a header row and N data rows below it the length is N + 1.
        /// </summary>
        public CellRange[] Rows
        {
            get
            {
                int firstRow, lastRow, firstCol, lastCol;
                if (!GetUsedRange(out firstRow, out lastRow, out firstCol, out lastCol))
                    return new CellRange[0];
                var rows = new CellRange[lastRow - firstRow + 1];
                for (int r = firstRow; r <= lastRow; r++)
                    rows[r - firstRow] = new CellRange(sheet, r, firstCol, r, lastCol);
                return rows;
            }
        }

        /// <summary>
        /// Deletes <paramref name="count"/> rows starting at the 1-based row <paramref name="index"/>;
        /// the rows below move up. A count of zero or less deletes nothing.
        /// </summary>
        public void DeleteRow(int index, int count)
        {
            if (index < 1)
                throw new ArgumentOutOfRangeException("index", index, "Rows are numbered from 1.");
            if (count <= 0 || sheet.PhysicalNumberOfRows == 0)
                return;
            int start = index - 1;               // 0-based first row to delete
            int end = start + count - 1;         // 0-based last row to delete
            int last = sheet.LastRowNum;
            if (start > last)
                return;
            for (int r = start; r <= Math.Min(end, last); r++)
            {
                IRow row = sheet.GetRow(r);
                if (row != null)
                    sheet.RemoveRow(row);
            }
            if (end < last)
                sheet.ShiftRows(end + 1, last, -count);
        }

        /// <summary>
        /// The used range as a table of text. The first used row (row 1 in an ordinary sheet) gives
        /// the column names and the number of columns (up to its last non-empty cell); every row
        /// below it, down to the last used row, becomes a data row, blank rows included. Every
        /// column is a string column. Numbers are written with <see cref="double.ToString()"/>, so
        /// <see cref="float.Parse(string)"/> in the same culture reads them back; empty cells give
        /// an empty string. A blank or repeated header gets a made-up unique column name.
        /// </summary>
        public DataTable ExportDataTable()
        {
            var table = new DataTable(sheet.SheetName);
            int firstRow, lastRow, firstCol, lastCol;
            if (!GetUsedRange(out firstRow, out lastRow, out firstCol, out lastCol))
                return table;

            // Columns: from column A up to the last non-empty header cell.
            IRow header = sheet.GetRow(firstRow);
            int columnCount = 0;
            if (header != null)
            {
                for (int c = header.LastCellNum - 1; c >= 0; c--)
                {
                    if (CellText.Get(header.GetCell(c)).Length > 0)
                    {
                        columnCount = c + 1;
                        break;
                    }
                }
            }
            for (int c = 0; c < columnCount; c++)
            {
                string name = CellText.Get(header.GetCell(c));
                if (name.Length == 0)
                    name = "Column" + (c + 1);
                string unique = name;
                for (int n = 2; table.Columns.Contains(unique); n++)
                    unique = name + n;
                table.Columns.Add(unique, typeof(string));
            }
            if (columnCount == 0)
                return table;

            var values = new object[columnCount];
            for (int r = firstRow + 1; r <= lastRow; r++)
            {
                IRow row = sheet.GetRow(r);
                for (int c = 0; c < columnCount; c++)
                    values[c] = row == null ? string.Empty : CellText.Get(row.GetCell(c));
                table.Rows.Add(values);
            }
            return table;
        }

        /// <summary>0-based bounds of the used range; false when no cell holds a value.</summary>
        private bool GetUsedRange(out int firstRow, out int lastRow, out int firstCol, out int lastCol)
        {
            firstRow = lastRow = firstCol = lastCol = -1;
            if (sheet.PhysicalNumberOfRows == 0)
                return false;
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null || row.FirstCellNum < 0)
                    continue;
                for (int c = row.FirstCellNum; c < row.LastCellNum; c++)
                {
                    if (CellText.Get(row.GetCell(c)).Length == 0)
                        continue;
                    if (firstRow < 0)
                        firstRow = r;
                    lastRow = r;
                    if (firstCol < 0 || c < firstCol)
                        firstCol = c;
                    if (c > lastCol)
                        lastCol = c;
                }
            }
            return firstRow >= 0;
        }
    }
}
