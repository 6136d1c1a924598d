/*
 * Wraps an EPPlus package for writing .xlsx files. The constructors store a path and sheet name,
 * and OpenExcel creates the package and its first worksheet. Every cell method acts on ws, which
 * holds the sheet from OpenExcel or from the latest AddSheet call. Save writes to the path fixed
 * in OpenExcel, and Quit disposes the package, so OpenExcel has to come before all other calls.
 */
using System;

using System.IO;
using System.Data;
using System.Drawing;
using OfficeOpenXml;


///2024/07/18
namespace ClassRenderExcelDataTable
{
    public class ClassBatchWriteExcel2007
    {
        //文件路徑名稱與Excel Sheet
        private string _FilePathName = "";
        private string _sheetName = "Sheet1";

        public string FilePathName { get { return _FilePathName; } set { _FilePathName = value; } }
        public string sheetName { get { return _sheetName; } set { _sheetName = value; } }



        /// <summary>
        /// Path of the package, fixed in OpenExcel. Save writes back to it.
        /// </summary>
        private FileInfo fio;
        private ExcelPackage pck;
        private ExcelWorksheet ws;



        //公開  IExcelPackage 與 IExcelWorksheet
        public ExcelPackage IExcelPackage { get { return pck; } set { pck = value; } }
        public ExcelWorksheet IExcelWorksheet { get { return ws; } set { ws = value; } }



        #region 建構式

        public ClassBatchWriteExcel2007()
        {

        }
        public ClassBatchWriteExcel2007(string ExcelFileName)
        {
            _FilePathName = ExcelFileName;
        }

        public ClassBatchWriteExcel2007(string ExcelFileName, string sheetName)
        {
            _FilePathName = ExcelFileName;
            this._sheetName = sheetName;
        }
        #endregion

        #region 主要函數  打開  新增Sheet  格式化 寫入  存檔

        /// <summary>
        /// 建立一個Excel 以及Sheet  之後開啟Sheet  不然無法操作Excel
        /// <para>2007以上的版本 請使用 IExcelWorksheet 來操作ExcelSheet</para>
        /// <para>!!! 操作結束後 記得存檔</para>
        /// </summary>
        public ExcelWorksheet OpenExcel()
        {
            //判斷是否有 xlsx副檔名  若沒有就強制加上 add 2024/07/18
            if (!String.Equals(new FileInfo(_FilePathName).Extension, ".xlsx", StringComparison.OrdinalIgnoreCase))
            {
                // The check ignores case, so "report" becomes "report.xlsx", "report.xls"
                // becomes "report.xls.xlsx" and "report.XLSX" stays as it is.
                _FilePathName += ".xlsx";
            }

            // If the file already exists, EPPlus loads it, and Worksheets.Add then throws when a
            // sheet named _sheetName is already in it.
            fio = new FileInfo(_FilePathName);
            pck = new ExcelPackage(fio);
            ws = pck.Workbook.Worksheets.Add(_sheetName);
            return ws;
        }

        /// <summary>
        /// 在新增一個Sheet  Add 0910
        /// <para>要打開新開的Excel 請用IExcelPackage  存檔之類的 請用Save   SaveAS</para>
        /// <para>2024/07/18</para>        
        /// </summary>
        public ExcelWorksheet AddSheet(string SheetName)
        {
            _sheetName = SheetName;
            // Unlike ClassBatchWriteExcel2003, ws moves to the new sheet, so later calls write
            // there.
            ws = pck.Workbook.Worksheets.Add(_sheetName);
            return ws;
        }

        /// <summary>
        /// 改變指定ACELL字型樣式
        /// </summary>
        public void setCellFont(string Address, Font setFont)
        {
            // Address is an A1-style reference such as "B2" or a range such as "A1:C3".
            ws.Cells[Address].Style.Font.SetFromFont(setFont);
        }

        public void setCellFont(int Row, int Col, Font  setFont)
        {
            // Row and Col count from one in EPPlus, so (1, 1) is A1. ClassBatchWriteExcel2003
            // counts from zero and would put (1, 1) at B2.
            ws.Cells[Row, Col].Style.Font.SetFromFont(setFont);
        }

        public void setCellFont(int FromRow, int FromCol, int ToRow, int ToCol,Font  setFont)
        {
            ws.Cells[FromRow, FromCol, ToRow, ToCol].Style.Font.SetFromFont(setFont);
        }

        /// <summary>
        /// 改變指定ACELL顏色樣式
        /// </summary>
        public void setCellColor(string Address, Color setColor)
        {
            // EPPlus accepts a fill colour only after the range's Fill.PatternType is set, and
            // these methods leave that to the caller through IExcelWorksheet.
            ws.Cells[Address].Style.Fill.PatternColor.SetColor(setColor);
        }

        public void setCellColor(int Row, int Col, Color setColor)
        {
            ws.Cells[Row, Col].Style.Fill.PatternColor.SetColor(setColor);
        }

        public void setCellColor(int FromRow, int FromCol, int ToRow, int ToCol, Color setColor)
        {
            ws.Cells[FromRow, FromCol, ToRow, ToCol].Style.Fill.PatternColor.SetColor(setColor);
        }

        /// <summary>
        /// 改變指定ACELL背景顏色樣式
        /// </summary>
        public void setCellBackgroundColor(string Address, Color setColor)
        {
            // Same rule as the pattern colour: Fill.PatternType must be set on the range first.
            ws.Cells[Address].Style.Fill.BackgroundColor.SetColor(setColor);
        }

        public void setCellBackgroundColor(int Row, int Col, Color setColor)
        {
            ws.Cells[Row, Col].Style.Fill.BackgroundColor.SetColor(setColor);
        }

        public void setCellBackgroundColor(int FromRow, int FromCol, int ToRow, int ToCol, Color setColor)
        {
            ws.Cells[FromRow, FromCol, ToRow, ToCol].Style.Fill.BackgroundColor.SetColor(setColor);
        }

        /// <summary>
        /// 指定指定Cell寫入內容
        /// </summary>
        public void CellWrite(string Address, object values)
        {
            ws.Cells[Address].Value = values;
        }

        public void CellWrite(int Row, int Col, object values)
        {
            // The object keeps its type, so numbers and dates stay numeric, unlike the ToString
            // text written by ClassBatchWriteExcel2003.
            ws.Cells[Row, Col].Value = values;
        }

        public void CellWrite(int FromRow, int FromCol, int ToRow, int ToCol, object values)
        {
            ws.Cells[FromRow, FromCol, ToRow, ToCol].Value = values;
        }

        /// <summary>
        /// 將DataTable載入指定Cell
        /// </summary>
        public void CellLoadDataTable(string Address, DataTable values, bool PrintHeaders)
        {
            ws.Cells[Address].LoadFromDataTable(values, PrintHeaders);
        }

        public void CellLoadDataTable(int Row, int Col, DataTable values, bool PrintHeaders)
        {
            // When PrintHeaders is true, the header row goes at Row and the data starts at Row +
            // 1. Values keep their column types.
            ws.Cells[Row, Col].LoadFromDataTable(values, PrintHeaders);
        }

        /// <summary>
        /// 直接存檔
        /// </summary>
        public void Save()
        {
            try
            {
                // Writes to the FileInfo fixed in OpenExcel.
                pck.Save();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 存檔之後 關閉檔案格式
        /// </summary>
        public void SaveAS(string FilePathName)
        {
            try
            {
                // No .xlsx is appended to this path.
                pck.SaveAs(new FileInfo(FilePathName));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 中止 把物件設定為空白
        /// </summary>
        public void Quit()
        {
            // Dispose releases the package without saving it. Before OpenExcel, pck is null and
            // this line throws.
            pck.Dispose();
            ws = null;
            pck = null;
            fio = null;


        }

        #endregion

    }
}
