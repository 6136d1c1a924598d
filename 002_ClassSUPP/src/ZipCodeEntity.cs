namespace Class_SUPP
{
    /// <summary>
    /// 郵遞區號: 3-digit zip code with its 縣市 and 鄉鎮市區 (base data).
    /// </summary>
    public class ZipCodeEntity
    {
        public string 郵遞區號 { get; set; }

        public string 縣市名稱 { get; set; }

        public string 鄉鎮市區 { get; set; }
    }
}
