// Stand-in for Spire.Xls: internal helper that turns an NPOI cell into the text that Value and ExportDataTable give.
using System;
using NPOI.SS.UserModel;

namespace Spire.Xls
{
    internal static class CellText
    {
        /// <summary>
        /// Text of a cell: strings as they are, numbers through <see cref="double.ToString()"/>
        /// (current culture, so float.Parse reads them back), booleans as TRUE/FALSE, errors by
        /// their Excel code, formulas by their cached result, and "" for a missing or blank cell.
        /// </summary>
        internal static string Get(ICell cell)
        {
            if (cell == null)
                return string.Empty;
            CellType type = cell.CellType;
            if (type == CellType.Formula)
                type = cell.CachedFormulaResultType;
            switch (type)
            {
                case CellType.String:
                    return cell.StringCellValue ?? string.Empty;
                case CellType.Numeric:
                    return cell.NumericCellValue.ToString();
                case CellType.Boolean:
                    return cell.BooleanCellValue ? "TRUE" : "FALSE";
                case CellType.Error:
                    return FormulaError.ForInt(cell.ErrorCellValue).String;
                default:
                    return string.Empty;
            }
        }
    }
}
