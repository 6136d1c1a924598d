using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using OfficeOpenXml;

namespace ClassRenderExcelDataTable
{
    /// <summary>
    /// 類別：將DataTable 轉出 Excel File
    /// 如果為副檔名為xlsx 者，則使用OpenXML2.8 Format 格式化，而非為xlsx 者，則使用原先2003 格式化
    /// 適用在共用region 中將呼叫的函數載區分
    /// 2020/11/10  此版就的很久，因為要用的時候好像沒有這功能，所以先新增之
    /// 記得最前面要using 
    /// </summary>
    public class DatatableRenderExcelUseExtension
    {
        //以使用預設出格的方法
        /// <summary>
        /// 將DataTable 輸出到 Excel file 內
        /// </summary>
        /// <param name="SourceTable"></param>
        /// <param name="excelFilePath"></param>
        public static bool DataTableToExcelFile(DataTable SourceTable, string excelFilePath)
        {
            // The extension test matches ".xlsx" in any case, ".XLSX" too. Every other
            // extension goes to the legacy writer, including ".xls" and a path with no
            // extension.
            FileInfo file = new FileInfo(excelFilePath);
            if (String.Equals(file.Extension, ".xlsx", StringComparison.OrdinalIgnoreCase))
            {
                // This uses EPPlus. The sheet name comes from the table's TableName, or "$Sheet1"
                // when that name is blank.
                return DatatableRenderExcel2007.RenderDataTableToExcel2007File(SourceTable, excelFilePath);
            }
            else
            {
                // This uses the legacy writer, which handles every path whose extension is not
                // ".xlsx".
                return DataTableRenderExcel.RenderDataTableToExcelFile(SourceTable, excelFilePath);
            }
        }

        /// <summary>
        /// 將DataTable 輸出到 Excel file 內
        /// </summary>
        /// <param name="SourceTable"></param>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetName"></param>
        /// <returns></returns>
        public static bool DataTableToExcelFile(DataTable SourceTable, string excelFilePath, string sheetName)
        {
            FileInfo file = new FileInfo(excelFilePath);
            // The same extension rule applies here. Only ".xlsx", in any case, selects the EPPlus
            // writer.
            if (String.Equals(file.Extension, ".xlsx", StringComparison.OrdinalIgnoreCase))
            {
                return DatatableRenderExcel2007.RenderDataTableToExcel2007File(SourceTable, excelFilePath, sheetName);
            }
            else
            {
                return DataTableRenderExcel.RenderDataTableToExcelFile(SourceTable, excelFilePath, sheetName);
            }
        }

        /// <summary>
        /// 將DataTable 輸出到 Excel file 內
        /// </summary>
        /// <param name="SourceTable"></param>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetName"></param>
        /// <param name="Address"></param>
        /// <returns></returns>
        public static bool DataTableToExcelFile(DataTable SourceTable, string excelFilePath, string sheetName, string Address)
        {
            // When the header flag is left out, it defaults to true, so the column names are
            // written above the data.
            return DataTableToExcelFile(SourceTable, excelFilePath, sheetName, Address, true);
        }

        
        /// <summary>
        /// 將DataTable 輸出到 Excel file 內
        /// </summary>
        /// <param name="SourceTable"></param>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetName"></param>
        /// <param name="Address"></param>
        /// <param name="bPrintHeader"></param>
        /// <returns></returns>
        public static bool DataTableToExcelFile(DataTable SourceTable, string excelFilePath, string sheetName, string Address, bool bPrintHeader)
        {
            FileInfo file = new FileInfo(excelFilePath);
            if (String.Equals(file.Extension, ".xlsx", StringComparison.OrdinalIgnoreCase))
            {
                // The EPPlus path passes the Address string through unchanged as the cell where
                // the output starts.
                return DatatableRenderExcel2007.RenderDataTableToExcel2007File(SourceTable, excelFilePath, sheetName, Address, bPrintHeader);
            }
            else
            {
                // The legacy writer takes only a zero-based start row, so the column letter of
                // Address is dropped. Only the row is derived from it.
                string rowDigits = "1";
                // The row is the digits after the column letters: "A5" gives 5, "AB12" gives 12,
                // and "" leaves "1".
                if (Address.Trim().Length > 1)
                {
                    rowDigits = new string(Address.SkipWhile(c => !Char.IsDigit(c)).TakeWhile(Char.IsDigit).ToArray());
                }

                int intRow;
                // If no row can be read, the start row falls back to 1, the first sheet row.
                if (!Int32.TryParse(rowDigits, out intRow) || intRow < 1)
                {
                    intRow = 1;
                }
                // The 1-based row becomes the legacy writer's zero-based row: "A5" starts at 4.
                return DataTableRenderExcel.RenderDataTableToExcelFile(SourceTable, excelFilePath, sheetName, intRow - 1, bPrintHeader);
                
            }
        }

        
        /// <summary>
        /// 將DataTable 輸出到 Excel file 內
        /// </summary>
        /// <param name="SourceTable"></param>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetName"></param>
        /// <param name="intRow"></param>
        /// <param name="intCol"></param>
        /// <param name="bPrintHeader"></param>
        /// <returns></returns>
        public static bool DataTableToExcelFile(DataTable SourceTable, string excelFilePath, string sheetName, int intRow, int intCol, bool bPrintHeader)
        {
            FileInfo file = new FileInfo(excelFilePath);
            if (String.Equals(file.Extension, ".xlsx", StringComparison.OrdinalIgnoreCase))
            {
                // The EPPlus path takes 1-based row and column numbers as given. It returns false
                // itself when either number is zero or less.
                return DatatableRenderExcel2007.RenderDataTableToExcel2007File(SourceTable, excelFilePath, sheetName, intRow, intCol, bPrintHeader);
            }
            else
            {
                // Rows are 1-based here. Zero or a negative row returns false before any file is
                // touched.
                if (intRow < 1)
                    return false;
                // This converts to the legacy writer's zero-based row: row 1 becomes 0, and row 5
                // becomes 4. The legacy writer is not passed intCol, so output there always starts
                // in the first column.
                return DataTableRenderExcel.RenderDataTableToExcelFile(SourceTable, excelFilePath, sheetName, intRow - 1, bPrintHeader);
            }
        }

        /// <summary>
        /// 將DataTable 輸出到 Excel file 內，使用附加
        /// 如果檔案不存在，會生成檔案後再繼續撰寫
        /// </summary>
        /// <param name="SourceTable"></param>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetName"></param>
        /// <param name="Address"></param>
        /// <param name="bPrintHeader"></param>
        /// <returns></returns>
        public static bool DataTableToExcelFileAppend(DataTable SourceTable, string excelFilePath, string sheetName, string Address, bool bPrintHeader)
        {

                FileInfo file = new FileInfo(excelFilePath);
                if (String.Equals(file.Extension, ".xlsx", StringComparison.OrdinalIgnoreCase))
                {
                    // In append mode on the EPPlus path, an existing sheet with this name is
                    // reused, and one is created only when it is missing.
                    return DatatableRenderExcel2007.RenderDataTableToExcel2007FileAppend(SourceTable, excelFilePath, sheetName, Address, bPrintHeader);
                }
                else
                {
                    // This is the same Address-to-row rule as the non-append overload: the
                    // digits after the column letters give the row, and otherwise the row is 1.
                    string rowDigits = "1";
                    if (Address.Trim().Length > 1)
                    {
                        rowDigits = new string(Address.SkipWhile(c => !Char.IsDigit(c)).TakeWhile(Char.IsDigit).ToArray());
                    }

                    int intRow;
                    if (!Int32.TryParse(rowDigits, out intRow) || intRow < 1)
                    {
                        intRow = 1;
                    }
                    // The row derived from Address is shifted from 1-based to 0-based for the
                    // legacy append writer, as in the numeric overload.
                    return DataTableRenderExcel.RenderDataTableToExcelFileAppend(SourceTable, excelFilePath, sheetName, intRow - 1, bPrintHeader);

                }
         
        }


        /// <summary>
        /// 將DataTable 輸出到 Excel file 內，使用附加
        /// 如果檔案不存在，會生成檔案後再繼續撰寫
        /// </summary>
        /// <param name="SourceTable"></param>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetName"></param>
        /// <param name="intRow"></param>
        /// <param name="intCol"></param>
        /// <param name="bPrintHeader"></param>
        /// <returns></returns>
        public static bool DataTableToExcelFileAppend(DataTable SourceTable, string excelFilePath, string sheetName, int intRow, int intCol, bool bPrintHeader)
        {
           FileInfo file = new FileInfo(excelFilePath);
                if (String.Equals(file.Extension, ".xlsx", StringComparison.OrdinalIgnoreCase))
                {
                    // Append on the EPPlus path checks that row and column are at least 1 and
                    // returns false otherwise.
                    return DatatableRenderExcel2007.RenderDataTableToExcel2007FileAppend(SourceTable, excelFilePath, sheetName, intRow, intCol, bPrintHeader);
                }
                else
                {
                    // As in the non-append overload, the 1-based row must be at least 1, and
                    // intCol has no effect on the legacy path.
                    if (intRow < 1)
                        return false;
                    // The row is shifted to zero-based for the legacy writer: 3 becomes 2.
                    return DataTableRenderExcel.RenderDataTableToExcelFileAppend(SourceTable, excelFilePath, sheetName, intRow - 1, bPrintHeader);
                }
        }

        //以下為輸入Excel file 之範例
        /// <summary>
        /// 將Excel File的內容轉成DataTable
        /// </summary>
        /// <param name="excelFilePath"></param>
        /// <returns></returns>
        public static DataTable ExcelFileToDataTable(string excelFilePath)
        {
            FileInfo file = new FileInfo(excelFilePath);
            // Reading uses the same extension test, in any case, to choose EPPlus or the legacy
            // reader.
            if (String.Equals(file.Extension, ".xlsx", StringComparison.OrdinalIgnoreCase))
            {
                // The EPPlus reader takes only the first worksheet and names the table after that
                // sheet.
                return ClassRenderExcelDataTable.DatatableRenderExcel2007.RenderDataTableFromExcel2007File(excelFilePath);
            }
            else
            {
                return ClassRenderExcelDataTable.DataTableRenderExcel.RenderDataTableFromExcelFile(excelFilePath);
            }
        }

        /// <summary>
        /// 將Excel File的內容轉成DataTable
        /// </summary>
        /// <param name="excelFilePath"></param>
        /// <param name="TableName"></param>
        /// <returns></returns>
        public static DataTable ExcelFileToDataTable(string excelFilePath, string TableName)
        {
            FileInfo file = new FileInfo(excelFilePath);
            if (String.Equals(file.Extension, ".xlsx", StringComparison.OrdinalIgnoreCase))
            {
                // On the EPPlus path, an empty TableName means the table is named after the first
                // worksheet.
                return ClassRenderExcelDataTable.DatatableRenderExcel2007.RenderDataTableFromExcel2007File(excelFilePath, TableName);
            }
            else
            {
                return ClassRenderExcelDataTable.DataTableRenderExcel.ImportDataTableFromExcelFile(excelFilePath,TableName);
            }
        }

        /// <summary>
        /// Excel File again edit
        /// 如果工作表不存在時，會自動改成其他存在工作表
        /// </summary>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetIndex"></param>
        /// <param name="intHideRow"></param>
        public static void SetExcelFileRowHide(string excelFilePath, int sheetIndex, int intHideRow)
        {
            // EPPlus numbers worksheets from 1 here, so 0 and negative indexes are raised to 1,
            // meaning the first sheet.
            int intSheetIndex = (sheetIndex <= 1 ? 1 : sheetIndex);

            using (ExcelPackage package = new ExcelPackage())
            {
                // The workbook is read from a stream that is closed before SaveAs, so the same
                // path can be overwritten afterwards.
                using (var stream = System.IO.File.OpenRead(excelFilePath))
                {
                    package.Load(stream);
                }

                // An index with no worksheet falls back to the first sheet instead of failing.
                ExcelWorksheet worksheet = package.Workbook.Worksheets.ElementAtOrDefault(intSheetIndex - 1) ?? package.Workbook.Worksheets.First();

                //要隱藏 還是要用
                ExcelRow row = worksheet.Row(intHideRow);
                // Row numbers are 1-based. The row is marked hidden and the whole workbook is
                // written back to the same path.
                if (row != null)
                    row.Hidden = true;

                package.SaveAs(new FileInfo(excelFilePath));
            }
        }


        /// <summary>
        /// Excel File again edit
        /// 如果工作表名稱不存在時，會自動改成其他存在工作表
        /// </summary>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetName"></param>
        /// <param name="intHideRow"></param>
        public static void SetExcelFileRowHide(string excelFilePath, string sheetName, int intHideRow)
        {
            using (ExcelPackage package = new ExcelPackage())
            {
                using (var stream = System.IO.File.OpenRead(excelFilePath))
                {
                    package.Load(stream);
                }

                // A sheet name that does not exist falls back to the first worksheet.
                ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName] ?? package.Workbook.Worksheets.First();

                //要隱藏 還是要用
                ExcelRow row = worksheet.Row(intHideRow);
                if (row != null)
                    row.Hidden = true;

                package.SaveAs(new FileInfo(excelFilePath));
            }
        }

        
        /// <summary>
        /// Excel File again edit
        /// 如果工作表不存在時，會自動改成其他存在工作表
        /// </summary>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetIndex"></param>
        /// <param name="HideRow"></param>
        public static void SetExcelFileRowHide(string excelFilePath, int sheetIndex, List<int> HideRow)
        {
            // An empty list returns before the file is opened, so the workbook is left untouched.
            if (HideRow.Count == 0)
            {
                return;
            }

            // Indexes below 1 are treated as the first sheet, just as in the single-row overload.
            int intSheetIndex = (sheetIndex <= 1 ? 1 : sheetIndex);

            using (ExcelPackage package = new ExcelPackage())
            {
                using (var stream = System.IO.File.OpenRead(excelFilePath))
                {
                    package.Load(stream);
                }

                ExcelWorksheet worksheet = package.Workbook.Worksheets.ElementAtOrDefault(intSheetIndex - 1) ?? package.Workbook.Worksheets.First();

                // All rows are hidden in one load and save, so the list costs one rewrite of the
                // file, not one per row. Repeating a row in the list has no further effect.
                foreach (var intHideRow in HideRow)
                {

                    //要隱藏 還是要用
                    ExcelRow row = worksheet.Row(intHideRow);
                    if (row != null)
                        row.Hidden = true;
                }

                package.SaveAs(new FileInfo(excelFilePath));
            }
        }
        
        
        /// <summary>
        /// Excel File again edit
        /// 如果工作表名稱不存在時，會自動改成其他存在工作表
        /// </summary>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetName"></param>
        /// <param name="HideRow"></param>
        public static void SetExcelFileRowHide(string excelFilePath, string sheetName, List<int> HideRow)
        {

            // An empty list leaves the file unopened and unchanged.
            if (HideRow.Count == 0)
            {
                return;
            }


            using (ExcelPackage package = new ExcelPackage())
            {
                using (var stream = System.IO.File.OpenRead(excelFilePath))
                {
                    package.Load(stream);
                }

                ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName] ?? package.Workbook.Worksheets.First();

                // Every listed row is hidden on one sheet, and the file is saved once after the
                // loop.
                foreach (var intHideRow in HideRow)
                {

                    //要隱藏 還是要用
                    ExcelRow row = worksheet.Row(intHideRow);
                    if (row != null)
                        row.Hidden = true;
                }

                package.SaveAs(new FileInfo(excelFilePath));
            }
        }


        /// <summary>
        /// Excel File again edit
        /// 如果工作表不存在時，會自動改成其他存在工作表
        /// </summary>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetIndex"></param>
        /// <param name="intHideCol"></param>
        public static void SetExcelFileColHide(string excelFilePath, int sheetIndex, int intHideCol)
        {
            // Sheet indexes are 1-based. Zero and negative values select the first sheet.
            int intSheetIndex = (sheetIndex <= 1 ? 1 : sheetIndex);

            using (ExcelPackage package = new ExcelPackage())
            {
                using (var stream = System.IO.File.OpenRead(excelFilePath))
                {
                    package.Load(stream);
                }

                ExcelWorksheet worksheet = package.Workbook.Worksheets.ElementAtOrDefault(intSheetIndex - 1) ?? package.Workbook.Worksheets.First();

                //要隱藏 還是要用
                ExcelColumn column = worksheet.Column(intHideCol);
                // Column numbers are 1-based, so column 1 is A. The column is hidden and the file
                // is saved in place.
                if (column != null)
                    column.Hidden = true;

                package.SaveAs(new FileInfo(excelFilePath));
            }
        }


        /// <summary>
        /// Excel File again edit
        /// 如果工作表不存在時，會自動改成其他存在工作表
        /// </summary>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetIndex"></param>
        /// <param name="HideCol"></param>
        public static void SetExcelFileColHide(string excelFilePath, int sheetIndex, List<int> HideCol)
        {

            // With no columns listed, the method returns without reading or rewriting the file.
            if (HideCol.Count == 0)
            {
                return;
            }

            int intSheetIndex = (sheetIndex <= 1 ? 1 : sheetIndex);

            using (ExcelPackage package = new ExcelPackage())
            {
                using (var stream = System.IO.File.OpenRead(excelFilePath))
                {
                    package.Load(stream);
                }

                ExcelWorksheet worksheet = package.Workbook.Worksheets.ElementAtOrDefault(intSheetIndex - 1) ?? package.Workbook.Worksheets.First();

                //要隱藏 還是要用
                foreach (var intHideCol in HideCol)
                {

                    ExcelColumn column = worksheet.Column(intHideCol);
                    
                    if (column != null)
                        column.Hidden = true;
                }

                package.SaveAs(new FileInfo(excelFilePath));
            }
        }


        /// <summary>
        /// Excel File again edit
        /// 如果工作表名稱不存在時，會自動改成其他存在工作表
        /// </summary>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetName"></param>
        /// <param name="intHideCol"></param>
        public static void SetExcelFileColHide(string excelFilePath, string sheetName, int intHideCol)
        {
            using (ExcelPackage package = new ExcelPackage())
            {
                using (var stream = System.IO.File.OpenRead(excelFilePath))
                {
                    package.Load(stream);
                }

                // If the named sheet is missing, the first worksheet is used.
                ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName] ?? package.Workbook.Worksheets.First();

                //要隱藏 還是要用
                ExcelColumn column = worksheet.Column(intHideCol);
                if (column != null)
                    column.Hidden = true;

                package.SaveAs(new FileInfo(excelFilePath));
            }
        }


        /// <summary>
        /// Excel File again edit
        /// 如果工作表名稱不存在時，會自動改成其他存在工作表
        /// </summary>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetName"></param>
        /// <param name="HideCol"></param>
        public static void SetExcelFileColHide(string excelFilePath, string sheetName, List<int> HideCol)
        {

            // An empty column list returns early and leaves the file untouched.
            if (HideCol.Count == 0)
            {
                return;
            }


            using (ExcelPackage package = new ExcelPackage())
            {
                using (var stream = System.IO.File.OpenRead(excelFilePath))
                {
                    package.Load(stream);
                }

                // An unknown sheet name falls back to the first worksheet.
                ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName] ?? package.Workbook.Worksheets.First();

                //要隱藏 還是要用
                foreach (var intHideCol in HideCol)
                {

                    ExcelColumn column = worksheet.Column(intHideCol);

                    if (column != null)
                        column.Hidden = true;
                }

                package.SaveAs(new FileInfo(excelFilePath));
            }
        }

    }
}
