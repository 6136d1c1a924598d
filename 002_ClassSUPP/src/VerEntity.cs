namespace Class_SUPP
{
    /// <summary>
    /// 資料版次 of the base data.
    /// </summary>
    public class VerEntity
    {
        public string 資料版次 { get; set; }
    }
}
