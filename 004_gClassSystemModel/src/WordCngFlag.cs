namespace gClassSystemModel
{
    /// <summary>
    /// 轉換設定
    /// </summary>
    public enum WordCngFlag
    {
        /// <summary>
        ///  數字轉為中文01233
        /// </summary>
        flag數字轉為0國字數字 = 0,

        /// <summary>
        ///  數字轉為112月份
        /// </summary> 
        flag數字轉為1月份 = 1,

        /// <summary>
        ///  數字轉為114年度
        /// </summary>
        flag數字轉為2年度 = 2,

        /// <summary>
        ///  數字轉為簡體金錢118
        /// </summary>
        flag數字轉為3簡字金錢 = 3,

        /// <summary>
        ///  數字轉為中文完整金錢1630
        /// </summary>
        flag數字轉為4國字金錢 = 4,

        /// <summary>
        ///  數字轉為日期之年月
        /// </summary>
        flag數字轉為5日期之年月=5,

        /// <summary>
        ///  數字轉為國字日期之年月日
        /// </summary>
        flag數字轉為6國字日期之年月日=6,

        /// <summary>
        ///  數字轉為日期之年月日
        /// </summary>
        flag數字轉為7日期之年月日 = 7,

        /// <summary>
        ///  數字轉為符合CNS 的國字數字, 零為〇 例:105 => 一〇五
        /// </summary>
        符合CNS = 8
    }
}
