namespace Class_SUPP
{
    /// <summary>
    /// 投標品項: one item of the tender list (base data), looked up by its 4-digit 項次.
    /// </summary>
    public class ITEMEntity
    {
        public string 項次 { get; set; }//投標項次(4碼)

        public string 成分 { get; set; }//成分

        public string 成分含量 { get; set; }//成分含量

        public string 規格量 { get; set; }//規格量

        public string 劑型 { get; set; }//劑型

        public decimal 預算單價 { get; set; }//公告預算單價

        public string 是否健保核價品項 { get; set; }//"1" 是, "0" 否

        public string 是否控制釋出劑型 { get; set; }//"1" 是, "0" 否

        public ITEMEntity()
        {
            項次 = "";
            成分 = "";
            成分含量 = "";
            規格量 = "";
            劑型 = "";
            預算單價 = 0;
            是否健保核價品項 = "";
            是否控制釋出劑型 = "";
        }
    }
}
