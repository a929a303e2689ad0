// Stand-in for Spire.Xls: the worksheet collection members this program calls (Count, index), handed on to NPOI.
using System;
using NPOI.SS.UserModel;

namespace Spire.Xls
{
    /// <summary>The worksheets of a <see cref="Workbook"/>.</summary>
    public class WorksheetsCollection
    {
        private readonly IWorkbook book;
        private readonly Worksheet[] sheets;

        internal WorksheetsCollection(IWorkbook book)
        {
            this.book = book;
            sheets = new Worksheet[book.NumberOfSheets];
        }

        /// <summary>Number of worksheets.</summary>
        public int Count
        {
            get { return sheets.Length; }
        }

        /// <summary>The worksheet at the 0-based <paramref name="index"/>; the same object on every call.</summary>
        public Worksheet this[int index]
        {
            get
            {
                if (index < 0 || index >= sheets.Length)
                    throw new ArgumentOutOfRangeException("index", index,
                        "The workbook has " + sheets.Length + " worksheet(s).");
                if (sheets[index] == null)
                    sheets[index] = new Worksheet(book.GetSheetAt(index));
                return sheets[index];
            }
        }
    }
}
