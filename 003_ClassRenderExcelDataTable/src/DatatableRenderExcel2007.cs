using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using OfficeOpenXml;

namespace ClassRenderExcelDataTable
{
    /// <summary>
    /// 主要用來處理Datatables 與 Excel部分
    /// 將Excel 檔案轉換出DataTable
    /// 需要EPPlus 的擴充套件
    /// 2020/11/09
    /// 因為記憶已經記不清楚，2021/09/17再次寫入筆記 
    /// </summary>
    public class DatatableRenderExcel2007
    {
        /// <summary>
        /// 將DataTable 輸出到 Excel file 內
        /// 此功能為2007 以後 採用 OpenXML2.8 套件 
        /// </summary>
        /// <param name="SourceTable"></param>
        /// <param name="excelFilePath"></param>
        public static bool RenderDataTableToExcel2007File(DataTable SourceTable, string excelFilePath)
        {
            // A table with a blank TableName is written to a sheet called "$Sheet1".
            string sheetName = (String.IsNullOrWhiteSpace(SourceTable?.TableName) ? "$Sheet1" : SourceTable.TableName);
            return RenderDataTableToExcel2007File(SourceTable, excelFilePath, sheetName);
        }

        /// <summary>
        /// 將DataTable 輸出到 Excel file 內
        /// 此功能為2007 以後 採用 OpenXML2.8 套件 
        /// </summary>
        /// <param name="SourceTable"></param>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetName"></param>
        public static bool RenderDataTableToExcel2007File(DataTable SourceTable, string excelFilePath, string sheetName)
        {
             // An empty Address becomes "A1" further down, so output starts at the top-left cell
             // with a header row.
             return RenderDataTableToExcel2007File(SourceTable, excelFilePath, sheetName, "");
        }

        /// <summary>
        /// 依照Address 預設 A1 將DataTable 輸出到 Excel file 內
        /// 此功能為2007 以後 採用 OpenXML2.8 套件 
        /// </summary>
        /// <param name="SourceTable"></param>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetName"></param>
        /// <param name="Address"></param>
        public static bool RenderDataTableToExcel2007File(DataTable SourceTable, string excelFilePath, string sheetName,string Address)
        {
             return RenderDataTableToExcel2007File(SourceTable, excelFilePath, sheetName, Address,true);
        }

       
        /// <summary>
        /// 依照起始位置及起始欄位開始生成
        /// 此功能為2007 以後 採用 OpenXML2.8 套件 
        /// </summary>
        /// <param name="SourceTable"></param>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetName"></param>
        /// <param name="intRow"></param>
        /// <param name="intCol"></param>
        public static bool RenderDataTableToExcel2007File(DataTable SourceTable, string excelFilePath, string sheetName, int intRow,int intCol)
        {
            return RenderDataTableToExcel2007File(SourceTable, excelFilePath, sheetName, intRow,intCol,true);
        }

       /// <summary>
       /// 比照Address 預設A1 依照 bPrintHeader 參數 來決定是否要帶出標題
        /// 此功能為2007 以後 採用 OpenXML2.8 套件 
       /// </summary>
       /// <param name="SourceTable"></param>
       /// <param name="excelFilePath"></param>
       /// <param name="Address"></param>
       /// <param name="bPrintHeader"></param>
        public static bool RenderDataTableToExcel2007File(DataTable SourceTable, string excelFilePath, string Address,bool bPrintHeader)
       {
           string sheetName = (String.IsNullOrWhiteSpace(SourceTable?.TableName) ? "$Sheet1" : SourceTable.TableName);
            // An empty Address is replaced by "A1" in the called overload.
            return RenderDataTableToExcel2007File(SourceTable, excelFilePath, sheetName, Address, bPrintHeader);
       }

       /// <summary>
       /// DataTable Name 為預設Sheet列
       /// </summary>
       /// <param name="SourceTable"></param>
       /// <param name="excelFilePath"></param>
       /// <param name="intRow"></param>
       /// <param name="intCol"></param>
       /// <param name="bPrintHeader"></param>
        public static bool RenderDataTableToExcel2007File(DataTable SourceTable, string excelFilePath, int intRow, int intCol, bool bPrintHeader)
       {
           string sheetName = (String.IsNullOrWhiteSpace(SourceTable?.TableName) ? "$Sheet1" : SourceTable.TableName);
            return RenderDataTableToExcel2007File(SourceTable, excelFilePath, sheetName, intRow, intCol, bPrintHeader);
       }


        /// <summary>
        /// sheetName 為指定名稱，不爲指定時使用 $Sheet1
        /// 此功能為2007 以後 採用 OpenXML2.8 套件 
        /// Address 為儲存格位置
        /// bPrintHeader ：為是否輸出標題
        /// </summary>
        /// <param name="SourceTable"></param>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetName"></param>
        /// <param name="Address"></param>
        /// <param name="bPrintHeader"></param>
        public static bool RenderDataTableToExcel2007File(DataTable SourceTable, string excelFilePath, string sheetName, string Address, bool bPrintHeader)
        {
            // A null table or a table with no rows returns false, and no file is created or
            // changed.
            if (SourceTable == null)
            {
                return false;
            }
            else if (SourceTable.Rows.Count == 0)
            {
                return false;
            }

            // A blank or whitespace Address starts the output at A1.
            string range = (String.IsNullOrWhiteSpace(Address) ? "A1" : Address);
            // Only an exact empty string is replaced by "$Sheet1". A whitespace-only name is
            // passed to Add as it is.
            string sName = (sheetName == "" ? "$Sheet1" : sheetName);

            try
            {
                using (ExcelPackage package = new ExcelPackage(new FileInfo(excelFilePath)))
                {

                    // This always adds a new sheet. If the file already has a sheet with this
                    // name, Add fails and the exception propagates from the catch below.
                    ExcelWorksheet worksheet = package.Workbook.Worksheets.Add(sName);
                    // With bPrintHeader true, the column names fill the first row at the given
                    // cell and the data starts one row lower.
                    worksheet.Cells[range].LoadFromDataTable(SourceTable, bPrintHeader);
                    package.Save();
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 使用附加模式進行
        /// 如果找不到Excel 指定工作表時會自動生成
        /// 如果檔案不存在會自動生成
        /// </summary>
        /// <param name="SourceTable"></param>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetName"></param>
        /// <param name="Address"></param>
        /// <param name="bPrintHeader"></param>
        /// <returns></returns>
        public static bool RenderDataTableToExcel2007FileAppend(DataTable SourceTable, string excelFilePath, string sheetName, string Address, bool bPrintHeader)
        {

            // A null or empty table returns false before the file is opened, so append never
            // creates an empty workbook.
            if (SourceTable == null)
            {
                return false;
            }
            else if (SourceTable.Rows.Count == 0)
            {
                return false;
            }

            string range = (String.IsNullOrWhiteSpace(Address) ? "A1" : Address);
            // Here a whitespace-only sheet name also falls back to "$Sheet1".
            string sName = (string.IsNullOrWhiteSpace(sheetName) ? "$Sheet1" : sheetName);

            try
            {
                FileInfo file = new FileInfo(excelFilePath);
                using (ExcelPackage package = new ExcelPackage(file))
                {
                    ExcelWorksheet worksheet;
                    //注意如果檔案不存在時應直接建立 Worksheets.Add
                    if (!file.Exists)
                    {
                        worksheet = package.Workbook.Worksheets.Add(sName);
                    }
                    else
                    {
                         // An existing sheet is reused, and cells from the given address onward
                         // are overwritten, not shifted down.
                         worksheet = package.Workbook.Worksheets[sName] ?? package.Workbook.Worksheets.Add(sName);
                        
                    }
                    worksheet.Cells[range].LoadFromDataTable(SourceTable, bPrintHeader);
                    package.Save();
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 依照intRow 起始位置及 intCol 起始欄位開始生成
        /// 此功能為2007 以後 採用 OpenXML2.8 套件 
        /// sheetName 為指定名稱，不爲指定時使用 $Sheet1
        /// bPrintHeader ：為是否輸出標題
        /// </summary>
        /// <param name="SourceTable"></param>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetName"></param>
        /// <param name="intRow"></param>
        /// <param name="intCol"></param>
        /// <param name="bPrintHeader"></param>
        public static bool RenderDataTableToExcel2007File(DataTable SourceTable, string excelFilePath, string sheetName,int intRow,int intCol, bool bPrintHeader)
        {
            if (SourceTable == null)
            {
                return false;
            }
            else if (SourceTable.Rows.Count == 0)
            {
                return false;
            }

            // Row and column are 1-based in EPPlus. A zero or negative value returns false before
            // the file is opened.
            if (intRow <= 0 || intCol <= 0)
            {
                return false;
            }

  
            string sName = (String.IsNullOrWhiteSpace(sheetName)? "$Sheet1" : sheetName);

            try
            {
                using (ExcelPackage package = new ExcelPackage(new FileInfo(excelFilePath)))
                {

                    // This adds a new sheet, so the name must not already exist in the file.
                    ExcelWorksheet worksheet = package.Workbook.Worksheets.Add(sName);
                    worksheet.Cells[intRow, intCol].LoadFromDataTable(SourceTable, bPrintHeader);
                    package.Save();
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 依照intRow 起始位置及 intCol 起始欄位開始生成
        /// 此功能為2007 以後 採用 OpenXML2.8 套件 
        /// sheetName 為指定名稱，不爲指定時使用 $Sheet1
        /// bPrintHeader ：為是否輸出標題
        /// </summary>
        /// <param name="SourceTable"></param>
        /// <param name="excelFilePath"></param>
        /// <param name="sheetName"></param>
        /// <param name="intRow"></param>
        /// <param name="intCol"></param>
        /// <param name="bPrintHeader"></param>
        public static bool RenderDataTableToExcel2007FileAppend(DataTable SourceTable, string excelFilePath, string sheetName, int intRow, int intCol, bool bPrintHeader)
        {
            if (SourceTable == null)
            {
                return false;
            }
            else if (SourceTable.Rows.Count == 0)
            {
                return false;
            }

            // Both start coordinates must be at least 1. Otherwise the method returns false and
            // leaves the file untouched.
            if (intRow <= 0 || intCol <= 0)
            {
                return false;
            }


            string sName = (String.IsNullOrWhiteSpace(sheetName) ? "$Sheet1" : sheetName);

            try
            {
                FileInfo file = new FileInfo(excelFilePath);

                using (ExcelPackage package = new ExcelPackage(file))
                {
                    ExcelWorksheet worksheet;
                    //注意如果檔案不存在時應直接建立 Worksheets.Add
                    if (!file.Exists)
                    {
                        worksheet = package.Workbook.Worksheets.Add(sName);
                    }
                    else
                    {
                        // If the file exists, a sheet with this name is reused, and the data
                        // overwrites cells starting at the given row and column.
                        worksheet = package.Workbook.Worksheets[sName] ?? package.Workbook.Worksheets.Add(sName);

                    }
                    worksheet.Cells[intRow, intCol].LoadFromDataTable(SourceTable, bPrintHeader);
                    package.Save();
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 用來Import Exel 檔案轉成 DataTable 
        /// 加上using OfficeOpenXml; 兩個參考
        /// </summary>
        /// <param name="excelFilePath">Excel 檔案來源, 直接使用此函數不帶參數的情況無法正常運作</param>
        /// <returns></returns>
        public static System.Data.DataTable RenderDataTableFromExcel2007File(string excelFilePath)
        {
            // An empty TableName makes the table take the name of the first worksheet.
            return RenderDataTableFromExcel2007File(excelFilePath, "");
        }

        /// <summary>
        /// 用來Import Exel 檔案轉成 DataTable 
        /// 加上using OfficeOpenXml; 兩個參考
        /// </summary>
        /// <param name="excelFilePath">Excel 檔案來源, 直接使用此函數不帶參數的情況無法正常運作</param>
        /// <param name="TableName">建立 DataTable名稱</param>
        /// <returns></returns>
        public static System.Data.DataTable RenderDataTableFromExcel2007File(string excelFilePath,string TableName)
        {
           
            using (ExcelPackage package = new ExcelPackage())
            {
                using (var stream = File.OpenRead(excelFilePath))
                {
                    package.Load(stream);
                }


                // Only the first worksheet is read, and every other sheet is ignored.
                var worksheet = package.Workbook.Worksheets.First();

                DataTable table = new DataTable();
                if (TableName == "")
                {
                    table.TableName = worksheet.Name;
                }
                else
                {
                    table.TableName = TableName;
                }

                // A first worksheet with no used cells has no Dimension, and gives a table with no
                // columns and no rows.
                if (worksheet.Dimension == null)
                {
                    return table;
                }

                bool hasHeader = true;

                // Row 1 supplies the column names. Reading stops at the first blank header cell,
                // or at a column skipped because its header cell was never written, so columns
                // after a gap are not imported. A header text that an earlier column already has
                // gives the name "Column n" instead, n being its sheet column.
                foreach (var firstRowCell in worksheet.Cells[1, 1, 1, worksheet.Dimension.End.Column])
                {
                    if (firstRowCell.Start.Column > table.Columns.Count + 1 || ((hasHeader) ? firstRowCell.Text : string.Format("Column {0}", firstRowCell.Start.Column)).Trim().Length == 0)
                    {
                        break;
                    }

                    table.Columns.Add
                    (
                        (hasHeader && !table.Columns.Cast<DataColumn>().Any(c => c.ColumnName == firstRowCell.Text)) ? firstRowCell.Text
                            : string.Format("Column {0}", firstRowCell.Start.Column)
                   );
                }

                // Because hasHeader is always true, data starts at row 2.
                int startRow = hasHeader ? 2 : 1;
                for (int rowNum = startRow; rowNum <= worksheet.Dimension.End.Row; rowNum++)
                {
                    // Rows are read until the first row whose column A text is blank. Rows below
                    // such a gap are dropped.
                    if (worksheet.Cells[rowNum, 1, rowNum, 1].Text.Trim().Length == 0)
                    {
                        break;
                    }

                    // Only as many columns as there are headers are read from each row.
                    var wsRow = worksheet.Cells[rowNum, 1, rowNum, table.Columns.Count];
                    DataRow row = table.NewRow();
                    foreach (var cell in wsRow)
                    {
                        // Values are stored as the cell's displayed Text, so numbers and dates
                        // arrive as formatted strings.
                        row[cell.Start.Column - 1] = cell.Text;
                    }
                    table.Rows.Add(row);
                }
                return table;

            }
        }

       /// <summary>
       /// 用來Import Exel 檔案轉成 DataTable 
       /// 由上面的函數改寫 函數名稱改為 RenderDataTableFromExcel2007File
       /// 加上using OfficeOpenXml; 兩個參考
       /// </summary>
       /// <typeparam name="T">模型</typeparam>
       /// <param name="path">檔案路徑</param>
       /// <param name="fromRow">從哪一列開始建立</param>
       /// <param name="fromColumn">從哪一欄開始建立</param>
       /// <returns></returns>
        public static List<T> RenderDataTableFromExcel2007File<T>(string path, int fromRow, int fromColumn) where T :class
        {
            // A toColumn of 0 means the end column is taken from the property count of T.
            return RenderDataTableFromExcel2007File<T>(path, fromRow, fromColumn, 0);
        }

        /// <summary>
        /// 用來Import Exel 檔案轉成 DataTable 
        /// 由上面的函數改寫 函數名稱改為 RenderDataTableFromExcel2007File
        /// 加上using OfficeOpenXml; 兩個參考
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="path"></param>
        /// <param name="fromRow"></param>
        /// <param name="fromColumn"></param>
        /// <param name="toColumn">到哪一欄結束建立，預設為模型的欄位數</param>
        /// <returns></returns>
        public static List<T> RenderDataTableFromExcel2007File<T>(string path, int fromRow, int fromColumn, int toColumn) where T : class
        {

            using (ExcelPackage package = new ExcelPackage())
            {
                List<T> list = new List<T>();
                using (var stream = File.OpenRead(path))
                {
                    package.Load(stream);
                }

                // Only the first worksheet is read.
                var worksheet = package.Workbook.Worksheets.First();

                // For example, a model with 4 public properties gives toColumn 4 from column 1, or
                // 5 from column 2.
                toColumn = toColumn == 0 ? fromColumn - 1 + typeof(T).GetProperties().Count() : toColumn;//如果不設定欄位為0，則以模型的欄位數為主

                // Every row from fromRow up to the sheet's last used row creates one object,
                // including blank rows. There is no stop at empty cells. A sheet with no used cells
                // has no Dimension and gives an empty list.
                for (int rowNum = fromRow; rowNum <= (worksheet.Dimension?.End.Row ?? 0); rowNum++)
                {
                    // T needs a public parameterless constructor for Activator.CreateInstance.
                    T instance = Activator.CreateInstance<T>();
                    PropertyInfo[] Properties = typeof(T).GetProperties();

                    var wsRow = worksheet.Cells[rowNum, fromColumn, rowNum, toColumn];

                    // Properties are matched by position: property i reads column fromColumn + i.
                    // With fromColumn 2, the first property reads column B, the second reads
                    // column C, and so on.
                    // Properties whose column lies past toColumn are left unset.
                    for (int i = 0; i < Properties.Count() && fromColumn + i <= toColumn; i++)
                    {
                        var cell = wsRow[rowNum, fromColumn + i];
                        // The cell text is assigned as a string, so each property of T has to
                        // accept a string value.
                        Properties[i].SetValue(instance, cell.Text, null);
                    }

                    list.Add(instance);
                }

                return list;
            }
        }

    }
}
