/*
 * Builds a legacy .xls workbook in memory with NPOI and saves it to disk. The constructors only
 * store a path and sheet name, and OpenExcel must run before any other method because it creates
 * the workbook, the first sheet, and one shared style and font. The setCell* methods change that
 * shared style. setCellStyle, CellWrite and CellLoadDataTable then assign it to cells of the
 * current sheet, so colours and fonts have to be set before the cells are written. Save and SaveAS
 * write the workbook into a MemoryStream and copy its bytes into a file.
 */
using System;
using System.Linq;

using System.IO;
using System.Data;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;

namespace ClassRenderExcelDataTable
{
    /// <summary>
    /// 請使用2007版.  添加新Sheet懶的Debug
    /// Add 2024/07/18
    /// </summary>
    public class ClassBatchWriteExcel2003
    {
        //建立EXCEL
        private HSSFWorkbook _workbook;
        /// <summary>
        /// Buffer that Save and SaveAS write the workbook into before copying the bytes to disk.
        /// OpenExcel creates it once, and every save reuses it.
        /// </summary>
        private MemoryStream _ms;
        /// <summary>
        /// Target of every write and style call. OpenExcel sets it and AddSheet does not, so
        /// another sheet is written only after it is assigned to Isheet.
        /// </summary>
        private ISheet _sheet;
        //內容
        private ICell _cell;
        //樣式
        private ICellStyle _style;
        /// <summary>
        /// Created alongside _style but not attached to it. A font shows only after it is passed to
        /// setCellFont.
        /// </summary>
        private IFont _font;

        /// <summary>
        /// Scratch row, used together with _cell, that every lookup overwrites. It holds only the
        /// last cell touched.
        /// </summary>
        private IRow _row;

        //文件路徑名稱與Excel Sheet
        private string _FilePathName = "";
        private string _sheetName = "Sheet1";

        public string FilePathName { get { return _FilePathName; } set { _FilePathName = value; } }
        public string sheetName { get { return _sheetName; } set { _sheetName = value; } }


        //公開 IStyle and IFont
        public ICellStyle Istyle { get { return _style; } set { _style = value; } }
        public IFont Ifont { get { return _font; } set { _font = value; } }
        //公開  Isheet 與 IHSSFWorkbook
        public ISheet Isheet { get { return _sheet; } set { _sheet = value; } }
        public HSSFWorkbook IHSSFWorkbook { get { return _workbook; } set { _workbook = value; } }
        public MemoryStream IMemoryStream { get { return _ms; } set { _ms = value; } }

        #region 建構式

        /// <summary>
        /// Nothing is created until OpenExcel, and FilePathName must be set before then because
        /// OpenExcel builds a FileInfo from it.
        /// </summary>
        public ClassBatchWriteExcel2003()
        {

        }
        public ClassBatchWriteExcel2003(string ExcelFileName)
        {
            _FilePathName = ExcelFileName;
        }

        public ClassBatchWriteExcel2003(string ExcelFileName, string sheetName)
        {
            _FilePathName = ExcelFileName;
            this._sheetName = sheetName;
        }
        #endregion

        #region 主要函數  打開  新增Sheet  格式化 寫入  存檔

        /// <summary>
        /// 建立一個Excel 以及Sheet  之後開啟Sheet  不然無法操作Excel
        /// <para>請使用 Isheet 來操作ExcelSheet</para>
        /// <para>2024/07/18 填入.xls副檔名 『已經忘記了 記得要打這個副檔名』</para>
        /// </summary>
        public ISheet OpenExcel()
        {
            //判斷是否有 xls副檔名  若沒有就強制加上 add 2024/07/18
            if (!String.Equals(new FileInfo(_FilePathName).Extension, ".xls", StringComparison.OrdinalIgnoreCase))
            {
                // The check ignores case, so "data" becomes "data.xls", "data.xlsx" becomes
                // "data.xlsx.xls" and "data.XLS" stays as it is.
                _FilePathName += ".xls";
            }


            // Each call starts a new empty workbook and drops any earlier one along with its
            // unsaved content. The path already ends in .xls after the first call, so a second
            // call adds no further extension.
            _workbook = new HSSFWorkbook();
            _ms = new MemoryStream();
            _sheet = _workbook.CreateSheet(_sheetName);
            _style = _workbook.CreateCellStyle();
            _font = _workbook.CreateFont();
            return _sheet;
        }


        /// <summary>
        /// 在新增一個Sheet  Add 0910
        /// <para>要打開新開的Excel 請用IHSSFWorkbook  存檔之類的 請用Save   SaveAS</para>
        /// <para>2024/07/18 填入.xls副檔名 『已經忘記了 記得要打這個副檔名』</para>
        /// </summary>
        public ISheet AddSheet(string SheetName)
        {
            // The new sheet is returned, but _sheet keeps pointing at the earlier sheet. NPOI's
            // CreateSheet throws when the workbook already holds a sheet with that name.
            _sheetName = SheetName;
            return _workbook.CreateSheet(_sheetName);
        }

        /// <summary>
        /// 創一個新的Style 將前一個設定的Style樣式改變 重置
        /// </summary>
        public void setNewStyle()
        {
            // A fresh style and font replace the shared ones. Cells styled earlier keep the old
            // style object, and only later setCellStyle or CellWrite calls get the new one.
            _style = null;
            _font = null;
            _style = _workbook.CreateCellStyle();
            _font = _workbook.CreateFont();
        }

        /// <summary>
        /// 設定內容 改變字型 背景顏色 背景樣式
        /// </summary>
        public void setCellFont(IFont setFont)
        {
            // This changes the shared _style, so the font also shows on cells already given
            // _style, not only on cells written later.
            _style.SetFont(setFont);
        }

        public void setCellColor(short setColor)
        {
            // Only the foreground colour index is stored. The fill pattern of _style is left as it
            // is.
            _style.FillForegroundColor = setColor;
        }

        public void setCellBackgroundColor(short setColor)
        {
            // Stores the fill background colour index on the shared _style, which every cell given
            // _style uses.
            _style.FillBackgroundColor = setColor;
        }

        /// <summary>
        /// 將已經設置的內容貼上到指定的ROW COL
        /// </summary>
        public void setCellStyle(int Row, int Col)
        {
            //先建立行
            try { _row = _sheet.GetRow(Row); }
            catch { _row = _sheet.CreateRow(Row); }
            finally { if (_row == null) { _row = _sheet.CreateRow(Row); } }
            //再建立列
            try { _cell = _row.GetCell(Col); }
            catch { _cell = _row.CreateCell(Col); }
            finally { if (_cell == null) { _cell = _row.CreateCell(Col); } }

            // GetRow and GetCell return null for a missing row or cell, and the finally blocks
            // then create it, so the style always lands on a real cell. An existing row and cell
            // are reused. Row and Col count from zero, so (0, 0) is A1.
            _cell.CellStyle = _style;
        }

        /// <summary>
        /// Uses the same lookup but applies the given style, leaving _style untouched for later
        /// calls.
        /// </summary>
        public void setCellStyle(int Row, int Col, ICellStyle istyle)
        {
            //先建立行
            try { _row = _sheet.GetRow(Row); }
            catch { _row = _sheet.CreateRow(Row); }
            finally { if (_row == null) { _row = _sheet.CreateRow(Row); } }
            //再建立列
            try { _cell = _row.GetCell(Col); }
            catch { _cell = _row.CreateCell(Col); }
            finally { if (_cell == null) { _cell = _row.CreateCell(Col); } }

            _cell.CellStyle = istyle;
        }

        /// <summary>
        /// 指定指定Cell寫入內容
        /// </summary>
        public void CellWrite(int Row, int Col, bool values)
        {
            // setCellStyle already makes the row and cell exist and gives the cell _style, so the
            // lookup below finds that same cell. The value is then written without changing its
            // style.
            setCellStyle(Row, Col);
            //先建立行
            try { _row = _sheet.GetRow(Row); }
            catch { _row = _sheet.CreateRow(Row); }
            finally { if (_row == null) { _row = _sheet.CreateRow(Row); } }
            //再建立列
            try { _cell = _row.GetCell(Col); }
            catch { _cell = _row.CreateCell(Col); }
            finally { if (_cell == null) { _cell = _row.CreateCell(Col); } }

            // Stored as a boolean cell, not as text.
            _cell.SetCellValue(values);
        }

        public void CellWrite(int Row, int Col, string values)
        {
            setCellStyle(Row, Col);
            //先建立行
            try { _row = _sheet.GetRow(Row); }
            catch { _row = _sheet.CreateRow(Row); }
            finally { if (_row == null) { _row = _sheet.CreateRow(Row); } }
            //再建立列
            try { _cell = _row.GetCell(Col); }
            catch { _cell = _row.CreateCell(Col); }
            finally { if (_cell == null) { _cell = _row.CreateCell(Col); } }

            _cell.SetCellValue(values);
        }

        public void CellWrite(int Row, int Col, DateTime values)
        {
            setCellStyle(Row, Col);
            //先建立行
            try { _row = _sheet.GetRow(Row); }
            catch { _row = _sheet.CreateRow(Row); }
            finally { if (_row == null) { _row = _sheet.CreateRow(Row); } }
            //再建立列
            try { _cell = _row.GetCell(Col); }
            catch { _cell = _row.CreateCell(Col); }
            finally { if (_cell == null) { _cell = _row.CreateCell(Col); } }

            // Stored as an Excel date serial number. It shows as a date only when _style carries a
            // date format.
            _cell.SetCellValue(values);
        }

        public void CellWrite(int Row, int Col, double values)
        {
            setCellStyle(Row, Col);
            //先建立行
            try { _row = _sheet.GetRow(Row); }
            catch { _row = _sheet.CreateRow(Row); }
            finally { if (_row == null) { _row = _sheet.CreateRow(Row); } }
            //再建立列
            try { _cell = _row.GetCell(Col); }
            catch { _cell = _row.CreateCell(Col); }
            finally { if (_cell == null) { _cell = _row.CreateCell(Col); } }

            _cell.SetCellValue(values);
        }

        public void CellWrite(int Row, int Col, IRichTextString values)
        {
            setCellStyle(Row, Col);
            //先建立行
            try { _row = _sheet.GetRow(Row); }
            catch { _row = _sheet.CreateRow(Row); }
            finally { if (_row == null) { _row = _sheet.CreateRow(Row); } }
            //再建立列
            try { _cell = _row.GetCell(Col); }
            catch { _cell = _row.CreateCell(Col); }
            finally { if (_cell == null) { _cell = _row.CreateCell(Col); } }

            _cell.SetCellValue(values);
        }

        /// <summary>
        /// 將DataTable載入指定Cell
        /// </summary>
        public void CellLoadDataTable(int Row, int Col, DataTable values, bool PrintHeaders)
        {
            // CreateCell replaces any cell already at that index. setCellStyle then finds the new
            // cell and gives it _style.
            if (PrintHeaders == true)
            {
                //建立行
                IRow hssfrow = _sheet.GetRow(Row) ?? _sheet.CreateRow(Row);
                foreach (DataColumn column in values.Columns)
                {
                    // Cells go to column Col plus the ordinal, so with Col 2 the third column
                    // (ordinal 2) lands at index 4. A row already at that index is written into,
                    // so its other cells stay.
                    hssfrow.CreateCell(Col + column.Ordinal).SetCellValue(column.ColumnName);
                    setCellStyle(Row, Col + column.Ordinal);
                }
            }
            // Data starts below the headers, or at row Row itself without them: Row 0 with two
            // data rows and no headers fills rows 0 and 1.
            int rowIndex = PrintHeaders ? Row + 1 : Row;
            foreach (DataRow row in values.Rows)
            {
                IRow hssfrow = _sheet.GetRow(rowIndex) ?? _sheet.CreateRow(rowIndex);
                foreach (DataColumn column in values.Columns)
                {
                    // Every value goes in as text through ToString, so numbers and dates land as
                    // strings and a DBNull value becomes an empty string.
                    hssfrow.CreateCell(Col + column.Ordinal).SetCellValue(row[column].ToString());
                    setCellStyle(rowIndex, Col + column.Ordinal);
                }
                rowIndex++;
            }
        }

        /// <summary>
        /// 將DataTable載入指定Cell  包含標題欄位顏色
        /// </summary>
        public void CellLoadDataTable(int Row, int Col, DataTable values, bool PrintHeaders, ICellStyle HeaderStyle)
        {
            if (PrintHeaders == true)
            {
                //建立行
                IRow hssfrow = _sheet.GetRow(Row) ?? _sheet.CreateRow(Row);
                foreach (DataColumn column in values.Columns)
                {
                    hssfrow.CreateCell(Col + column.Ordinal).SetCellValue(column.ColumnName);
                    // Only the header cells take HeaderStyle. The data cells below still receive
                    // the shared _style.
                    setCellStyle(Row, Col + column.Ordinal, HeaderStyle);
                }
            }
            int rowIndex = PrintHeaders ? Row + 1 : Row;
            foreach (DataRow row in values.Rows)
            {
                IRow hssfrow = _sheet.GetRow(rowIndex) ?? _sheet.CreateRow(rowIndex);
                foreach (DataColumn column in values.Columns)
                {
                    hssfrow.CreateCell(Col + column.Ordinal).SetCellValue(row[column].ToString());
                    setCellStyle(rowIndex, Col + column.Ordinal);
                }
                rowIndex++;
            }
        }

        /// <summary>
        /// 直接存檔
        /// </summary>
        public void Save()
        {
            try
            {
                // The whole workbook is written into _ms, and the full buffer is copied into
                // _FilePathName, which FileMode.Create makes or overwrites. OpenExcel must have
                // run first, or _workbook and _ms are null.
                _workbook.Write(_ms);
                _ms.Flush();
                _ms.Position = 0;
                FileStream fs = new FileStream(_FilePathName, FileMode.Create, FileAccess.Write);
                byte[] data = _ms.ToArray();
                fs.Write(data, 0, data.Length);
                fs.Flush();
                fs.Close();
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
                _workbook.Write(_ms);
                _ms.Flush();
                _ms.Position = 0;
                // Writes to the path exactly as passed. No .xls is appended here, and FilePathName
                // stays unchanged.
                FileStream fs = new FileStream(FilePathName, FileMode.Create, FileAccess.Write);
                byte[] data = _ms.ToArray();
                fs.Write(data, 0, data.Length);
                fs.Flush();
                fs.Close();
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
            // Only references are dropped and nothing is saved, so Save must come first. OpenExcel
            // is needed again before any other method is called.
            _sheet = null;
            _workbook = null;
            _ms = null;
            _cell = null;
            _style = null;
            _font = null;
            _row = null;
        }

        #endregion

    }
}
