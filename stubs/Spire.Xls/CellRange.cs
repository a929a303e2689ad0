// Stand-in for Spire.Xls: the CellRange members this program calls (the [row, column] indexer and Value), handed on to NPOI.
using System;
using System.Globalization;
using NPOI.SS.UserModel;

namespace Spire.Xls
{
    /// <summary>A rectangular block of cells on a worksheet (1-based coordinates).</summary>
    public class CellRange
    {
        private readonly ISheet sheet;
        // 0-based bounds, inclusive.
        private readonly int firstRow, firstCol, lastRow, lastCol;

        internal CellRange(ISheet sheet, int firstRow, int firstCol, int lastRow, int lastCol)
        {
            this.sheet = sheet;
            this.firstRow = firstRow;
            this.firstCol = firstCol;
            this.lastRow = lastRow;
            this.lastCol = lastCol;
        }

        /// <summary>
        /// The single cell at the 1-based <paramref name="row"/> and <paramref name="column"/> of
        /// the worksheet (absolute coordinates, not relative to this range).
        /// </summary>
        public CellRange this[int row, int column]
        {
            get
            {
                if (row < 1)
                    throw new ArgumentOutOfRangeException("row", row, "Rows are numbered from 1.");
                if (column < 1)
                    throw new ArgumentOutOfRangeException("column", column, "Columns are numbered from 1.");
                return new CellRange(sheet, row - 1, column - 1, row - 1, column - 1);
            }
        }

        /// <summary>
        /// The text of the top-left cell (empty string when it is empty). Setting it writes every
        /// cell of the range: null or "" empties the cells, text that parses as a number in the
        /// current culture is stored as a number, and any other text as a string.
        /// </summary>
        public string Value
        {
            get
            {
                IRow row = sheet.GetRow(firstRow);
                return row == null ? string.Empty : CellText.Get(row.GetCell(firstCol));
            }
            set
            {
                double number;
                bool isNumber = !string.IsNullOrEmpty(value)
                    && double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out number)
                    && !double.IsNaN(number) && !double.IsInfinity(number);
                for (int r = firstRow; r <= lastRow; r++)
                {
                    IRow row = sheet.GetRow(r) ?? sheet.CreateRow(r);
                    for (int c = firstCol; c <= lastCol; c++)
                    {
                        ICell cell = row.GetCell(c) ?? row.CreateCell(c);
                        if (cell.CellType == CellType.Formula)
                            cell.RemoveFormula();
                        if (string.IsNullOrEmpty(value))
                            cell.SetBlank();
                        else if (isNumber)
                            cell.SetCellValue(double.Parse(value, NumberStyles.Float, CultureInfo.CurrentCulture));
                        else
                            cell.SetCellValue(value);
                    }
                }
            }
        }
    }
}
