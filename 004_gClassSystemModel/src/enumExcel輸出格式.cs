namespace gClassSystemModel
{
    /// <summary>
    /// 類別enumExcel輸出格式 excel格式_舊格式或新格式。
    /// </summary>
    public enum enumExcel輸出格式
    {
        ///<summary>
        ///輸出xls
        /// </summary>
        Excel2003 = 1,
        ///<summary>
        ///輸出xlsx
        /// </summary>
        Excel2007 = 2,
    }
}
