// Stand-in for Spire.Xls: the Workbook members this program calls, handed on to NPOI.
using System;
using System.IO;
using NPOI.XSSF.UserModel;

namespace Spire.Xls
{
    /// <summary>An .xlsx workbook held in memory.</summary>
    public class Workbook
    {
        private XSSFWorkbook book;
        private WorksheetsCollection worksheets;

        /// <summary>Creates an empty workbook with no worksheets.</summary>
        public Workbook()
        {
            SetBook(new XSSFWorkbook());
        }

        /// <summary>The worksheets, in file order.</summary>
        public WorksheetsCollection Worksheets
        {
            get { return worksheets; }
        }

        /// <summary>
        /// Replaces the contents with the .xlsx file at <paramref name="fileName"/>. The file is read
        /// whole and closed again, so it may later be overwritten by <see cref="SaveToFile"/>.
        /// Worksheet objects taken before the call no longer belong to this workbook.
        /// </summary>
        public void LoadFromFile(string fileName)
        {
            if (fileName == null)
                throw new ArgumentNullException("fileName");
            byte[] bytes;
            // FileShare.ReadWrite lets the file be read while another program (Excel) has it open.
            using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var ms = new MemoryStream())
            {
                fs.CopyTo(ms);
                bytes = ms.ToArray();
            }
            using (var ms = new MemoryStream(bytes))
            {
                SetBook(new XSSFWorkbook(ms));
            }
        }

        /// <summary>
        /// Writes the workbook to <paramref name="fileName"/> in the given format. The whole file is
        /// built in memory first, so a failure to open the target (for example a file locked by
        /// Excel) throws without damaging the file that is there.
        /// </summary>
        public void SaveToFile(string fileName, ExcelVersion version)
        {
            if (fileName == null)
                throw new ArgumentNullException("fileName");
            if (version != ExcelVersion.Version2010)
                throw new NotSupportedException("Only ExcelVersion.Version2010 (.xlsx) is supported.");
            byte[] bytes;
            using (var ms = new MemoryStream())
            {
                book.Write(ms, true);
                bytes = ms.ToArray();
            }
            using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                fs.Write(bytes, 0, bytes.Length);
            }
        }

        private void SetBook(XSSFWorkbook newBook)
        {
            book = newBook;
            worksheets = new WorksheetsCollection(newBook);
        }
    }
}
