namespace Class_SUPP
{
    /// <summary>
    /// One choice of a code list bound to a ComboBox (許可證字, 產地, 控制釋出劑型): No is the value,
    /// Name the text shown. The free-text choice 其他 has No ILOther, ISOther or ICOther.
    /// </summary>
    public class NoNameEntity
    {
        public string No { get; set; }

        public string Name { get; set; }
    }
}
