using System.Drawing;
using OfficeOpenXml;
using OfficeOpenXml.Style;

//2024/07/21
namespace ClassRenderExcelDataTable
{
    /// <summary>
    /// 填入Excelcell字體內容與背景色
    /// </summary>
    public class MExcelCell
    {
        /// <summary>
        /// 填入Excelcell字體內容 預設是空白
        /// <para>Add 2024/01/17</para>
        /// </summary>
        public object Content { get; set; } = string.Empty;
        /// <summary>
        /// 填入Excelcell背景色 預設white
        /// <para>Add 2024/01/17</para>
        /// </summary>
        public Color BackgroundColor { get; set; } =Color.White;
        /// <summary>
        /// 設定數值格式內容 會影像顯示的內容
        /// 2024/07/21
        /// </summary>
        public string NumberFormat { set; get;} = string.Empty;
        /// <summary>
        /// 設定Excel公式
        /// Add 2024/07/21
        /// </summary>
        public string Formula { set; get; } = string.Empty;
        /// <summary>
        /// 設定Excel Cell的樣式 純色背景或是其他的背景を設定した Add 2024/07/21
        /// </summary>
        public ExcelFillStyle PatternType {set;get;}
        /// <summary>
        /// 設定Excel Cell 中間擺放位置 Add 2024/07/21
        /// </summary>
        public ExcelHorizontalAlignment HorAlign {set;get;}

    }
}
