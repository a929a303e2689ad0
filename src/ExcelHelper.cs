using Spire.Xls;
using System;
using System.Linq;

namespace 极耳切割
{
    public class ExcelHelper
    {
        private Workbook workbook;
        public Worksheet sheet1;
        public Worksheet sheet2;
        private string path;
        /// <summary>
        /// Load errors are not caught here and reach the caller. With no worksheets, sheet1 and
        /// sheet2 stay null, and with one, sheet2 does.
        /// </summary>
        public ExcelHelper(string FilePath)
        {
            path = FilePath;
            workbook = new Workbook();
            workbook.LoadFromFile(FilePath);
            if (workbook.Worksheets.Count > 0)
            {
                sheet1 = workbook.Worksheets[0];
                if (workbook.Worksheets.Count > 1)
                    sheet2 = workbook.Worksheets[1];
            }
        }

        public int Save()
        {
            try
            {
                // This always writes in the 2010 format, whatever the file's extension.
                workbook.SaveToFile(path, ExcelVersion.Version2010);
                return 0;
            }
            catch
            {
                return -1;
            }
        }
        public int SaveAs(string strPath)
        {
            try
            {
                workbook.SaveToFile(strPath, ExcelVersion.Version2010);
                return 0;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// 清空worksheet的内容保留title
        /// </summary>
        /// <param name="ws"></param>
        public void ClearSheetData(Worksheet ws)
        {
            // The delete starts at row 2, so the title in row 1 stays and every row below it goes.
            ws.DeleteRow(2, ws.Rows.Count() - 1);
        }
    }
}
