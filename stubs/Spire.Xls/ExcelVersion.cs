// Stand-in for Spire.Xls: the ExcelVersion enum, with the one value this program passes to Workbook.SaveToFile.
namespace Spire.Xls
{
    /// <summary>File format for <see cref="Workbook.SaveToFile(string, ExcelVersion)"/>.</summary>
    public enum ExcelVersion
    {
        /// <summary>Office Open XML workbook (.xlsx).</summary>
        Version2010
    }
}
