/*
 * Writes DataTables to legacy .xls workbooks through NPOI's HSSF model and reads the first sheet
 * of such a workbook back into a DataTable. The two short write overloads only fill in defaults
 * (sheet name, start row 0, header on) and pass them down to the five-argument overload. That
 * overload and the append variant differ in one way: the first always starts a new workbook, while
 * the append variant loads the existing file if there is one. Both pass the sheet to
 * WriteDataTable and then to SaveWorkbook. Reading runs on its own: the first row gives the column
 * names, and the rows below are read as formatted text until the first gap.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace ClassRenderExcelDataTable
{
    /// <summary>
    /// 主要用來處理Datatables 與 Excel部分 (2003 .xls 格式)
    /// 需要NPOI 的擴充套件 (HSSF)
    /// 列的位置由0 開始 (0 為工作表第一列)
    /// </summary>
    public class DataTableRenderExcel
    {
        #region 輸出 DataTable 到 Excel

        /// <summary>
        /// 將DataTable 輸出到 Excel file 內，工作表名稱為 TableName，沒有時使用 $Sheet1
        /// </summary>
        /// <param name="SourceTable"></param>
        /// <param name="excelFilePath"></param>
        public static bool RenderDataTableToExcelFile(DataTable SourceTable, string excelFilePath)
        {
            // A null table still reaches the five-argument overload, where its null check returns
            // false. The "$Sheet1" fallback only matters when the table exists but has a blank
            // TableName.
            string sheetName = (SourceTable == null || String.IsNullOrWhiteSpace(SourceTable.TableName) ? "$Sheet1" : SourceTable.TableName);
            return RenderDataTableToExcelFile(SourceTable, excelFilePath, sheetName);
        }

        /// <summary>
        /// 將DataTable 輸出到 Excel file 內，由第一列開始並帶出標題
        /// </summary>
        /// <param name="SourceTable"></param>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetName"></param>
        public static bool RenderDataTableToExcelFile(DataTable SourceTable, string excelFilePath, string sheetName)
        {
            // Row 0 with a header means the header goes into the sheet's first row and the data
            // starts in row 1.
            return RenderDataTableToExcelFile(SourceTable, excelFilePath, sheetName, 0, true);
        }

        /// <summary>
        /// 依照 intRow (由0 開始) 起始列將DataTable 輸出到新的 Excel file 內，已存在的檔案會被覆蓋
        /// bPrintHeader ：為是否輸出標題
        /// </summary>
        /// <param name="SourceTable"></param>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetName"></param>
        /// <param name="intRow"></param>
        /// <param name="bPrintHeader"></param>
        public static bool RenderDataTableToExcelFile(DataTable SourceTable, string excelFilePath, string sheetName, int intRow, bool bPrintHeader)
        {
            // The check comes before any workbook is made, so an empty or null table leaves an
            // existing file at excelFilePath untouched.
            if (SourceTable == null || SourceTable.Rows.Count == 0)
            {
                return false;
            }

            // A new workbook is always created here, and SaveWorkbook opens the path with
            // FileMode.Create, so any existing file is replaced, including its other sheets.
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(String.IsNullOrWhiteSpace(sheetName) ? "$Sheet1" : sheetName);
            WriteDataTable(sheet, SourceTable, intRow, bPrintHeader);
            SaveWorkbook(workbook, excelFilePath);
            return true;
        }

        /// <summary>
        /// 使用附加模式進行，intRow 由0 開始
        /// 如果找不到Excel 指定工作表時會自動生成
        /// 如果檔案不存在會自動生成
        /// </summary>
        /// <param name="SourceTable"></param>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetName"></param>
        /// <param name="intRow"></param>
        /// <param name="bPrintHeader"></param>
        public static bool RenderDataTableToExcelFileAppend(DataTable SourceTable, string excelFilePath, string sheetName, int intRow, bool bPrintHeader)
        {
            // The check happens before the file is opened, so a rejected table never rewrites the
            // workbook.
            if (SourceTable == null || SourceTable.Rows.Count == 0)
            {
                return false;
            }

            string sName = (String.IsNullOrWhiteSpace(sheetName) ? "$Sheet1" : sheetName);
            HSSFWorkbook workbook;
            // When the file exists, its sheets are loaded so that SaveWorkbook writes them back
            // together with the new cells. Otherwise an empty workbook is started.
            if (File.Exists(excelFilePath))
            {
                // The read stream closes at the end of this block, before SaveWorkbook opens the
                // same path for writing. If the read handle were still open, that write open would
                // collide with it.
                using (FileStream fs = File.OpenRead(excelFilePath))
                {
                    workbook = new HSSFWorkbook(fs);
                }
            }
            else
            {
                workbook = new HSSFWorkbook();
            }
            //已存在的工作表沿用，由起始列開始覆蓋內容 (只覆蓋寫入的儲存格)
            ISheet sheet = workbook.GetSheet(sName) ?? workbook.CreateSheet(sName);
            WriteDataTable(sheet, SourceTable, intRow, bPrintHeader);
            SaveWorkbook(workbook, excelFilePath);
            return true;
        }

        /// <summary>
        /// 將DataTable 寫入工作表，值都以文字寫入
        /// </summary>
        private static void WriteDataTable(ISheet sheet, DataTable SourceTable, int intRow, bool bPrintHeader)
        {
            // rowIndex moves down one row per header or data row. For example, intRow 0 with a
            // header puts the header in row 0 and two data rows in rows 1 and 2; without a header
            // the data fills rows 0 and 1.
            int rowIndex = intRow;
            if (bPrintHeader)
            {
                // An existing row is reused rather than replaced. Cells of that row outside the
                // table's columns keep their contents, which is what lets the append mode
                // overwrite only what it writes.
                IRow headerRow = sheet.GetRow(rowIndex) ?? sheet.CreateRow(rowIndex);
                rowIndex++;
                foreach (DataColumn column in SourceTable.Columns)
                {
                    // The cell index is the column's Ordinal, so output always starts in sheet
                    // column 0 whatever the start row.
                    headerRow.CreateCell(column.Ordinal).SetCellValue(column.ColumnName);
                }
            }
            foreach (DataRow row in SourceTable.Rows)
            {
                IRow dataRow = sheet.GetRow(rowIndex) ?? sheet.CreateRow(rowIndex);
                rowIndex++;
                foreach (DataColumn column in SourceTable.Columns)
                {
                    // Every value is written as text through ToString, so numbers and dates lose
                    // their type. A DBNull value becomes an empty string.
                    dataRow.CreateCell(column.Ordinal).SetCellValue(row[column].ToString());
                }
            }
        }

        private static void SaveWorkbook(HSSFWorkbook workbook, string excelFilePath)
        {
            // FileMode.Create truncates an existing file, so the whole workbook in memory is
            // written out each time.
            using (FileStream fs = new FileStream(excelFilePath, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(fs);
            }
        }

        #endregion

        #region 由 Excel 讀入 DataTable

        /// <summary>
        /// 用來Import Excel 檔案轉成 DataTable，DataTable 名稱為第一個工作表名稱
        /// </summary>
        /// <param name="excelFilePath"></param>
        /// <returns></returns>
        public static DataTable RenderDataTableFromExcelFile(string excelFilePath)
        {
            // An empty TableName makes the import name the table after the first sheet.
            return ImportDataTableFromExcelFile(excelFilePath, "");
        }

        /// <summary>
        /// 用來Import Excel 檔案轉成 DataTable
        /// 只讀第一個工作表，第一列為標題，讀到第一個空白標題或第一欄空白的列為止
        /// 重複的標題改名為 Column n (n 為工作表的欄號)
        /// </summary>
        /// <param name="excelFilePath"></param>
        /// <param name="TableName">建立 DataTable名稱, 空白時為工作表名稱</param>
        /// <returns></returns>
        public static DataTable ImportDataTableFromExcelFile(string excelFilePath, string TableName)
        {
            IWorkbook workbook;
            using (FileStream fs = File.OpenRead(excelFilePath))
            {
                // The file is parsed as the .xls (HSSF) format only.
                workbook = new HSSFWorkbook(fs);
            }
            // Only the first sheet is read, whatever the number of sheets.
            ISheet sheet = workbook.GetSheetAt(0);
            DataTable table = new DataTable(TableName == "" ? sheet.SheetName : TableName);
            // DataFormatter returns each cell's displayed text, and an empty string for a missing
            // cell. The blank checks below depend on that.
            DataFormatter formatter = new DataFormatter();

            IRow headerRow = sheet.GetRow(0);
            // A sheet with no first row gives a table with no columns and no rows.
            if (headerRow == null)
            {
                return table;
            }
            // LastCellNum is one past the last cell index. The loop stops at the first blank
            // header, so columns to the right of a gap are never read.
            for (int i = 0; i < headerRow.LastCellNum; i++)
            {
                string header = formatter.FormatCellValue(headerRow.GetCell(i));
                if (header.Trim().Length == 0)
                {
                    break;
                }
                // A repeated header is named after its 1-based sheet column. For example, headers
                // 項次, 成分, 項次, 成分 become 項次, 成分, Column 3, Column 4.
                table.Columns.Add(table.Columns.Cast<DataColumn>().Any(c => c.ColumnName == header) ? string.Format("Column {0}", i + 1) : header);
            }

            // LastRowNum is the 0-based index of the last row, hence <=. Row 0 was the header, so
            // data starts at 1.
            for (int rowNum = 1; rowNum <= sheet.LastRowNum; rowNum++)
            {
                IRow sheetRow = sheet.GetRow(rowNum);
                // Reading stops at the first missing row or the first row whose first cell is
                // blank, so rows after such a gap are left out.
                if (sheetRow == null || formatter.FormatCellValue(sheetRow.GetCell(0)).Trim().Length == 0)
                {
                    break;
                }
                DataRow row = table.NewRow();
                // Only as many cells are read as there are header columns, so data to the right of
                // the last header is ignored.
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    row[i] = formatter.FormatCellValue(sheetRow.GetCell(i));
                }
                table.Rows.Add(row);
            }
            return table;
        }

        #endregion
    }
}
