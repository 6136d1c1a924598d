/*
 * Builds the flat row objects that report printing turns into DataTables. Each class copies and
 * reshapes fields from a SuppEntity or SuppSubEntity into its own properties, and Class_Report_案號
 * takes its three values through its constructor. The usual order is to fill a row with setThis,
 * or to map a whole list with SuppSubEntityToList, and then call one of the ToDataTable overloads,
 * which all pass a list to DataConvert.ListToDataTable. The classes share no state, and every row
 * is a separate instance.
 */
using System.Collections.Generic;

using Class_SUPP;
using System.Data;
using gClassSystemModel;

namespace SuppDoc
{
    /// <summary>
    /// Supp案號所需的資訊: the case number, name and bid year printed at the head of every report.
    /// </summary>
    public class Class_Report_案號
    {
        public string TitleNo { get; set; }
        public string TitleName { get; set; }
        public string BidYear { get; set; }

        /// <summary>
        /// Stores the three strings exactly as given, with no check for null or empty values.
        /// </summary>
        public Class_Report_案號(string strTitleNo, string strTitleName, string strBidYear)
        {
            TitleNo = strTitleNo;
            TitleName = strTitleName;
            BidYear = strBidYear;
        }

        /// <summary>
        /// Wraps this single instance in a one-element list so the report gets exactly one row.
        /// </summary>
        public DataTable ToDataTable()
        {
            IList<Class_Report_案號> ilCr = new List<Class_Report_案號>();
            ilCr.Add(this);
            // The list holds only this instance, so later changes to the object are not seen by a
            // table that has already been built.
            return DataConvert.ListToDataTable<Class_Report_案號>(ilCr);
        }
    }
    /// <summary>
    /// Supp資格表所需的資訊
    /// </summary>
    public class Class_Report_資格表
    {
        public string 廠商統編 { get; set; }
        public string 廠商中文全名 { get; set; }
        public string 負責人 { get; set; }
        public string 郵遞區號 { get; set; }
        public string 地址 { get; set; }
        public string 電話 { get; set; }
        public string 電話分機 { get; set; }
        public string 傳真 { get; set; }
        public string 連絡人EMail { get; set; }
        public string 連絡人 { get; set; }
        public string 匯款銀行名稱 { get; set; }
        public string 匯款銀行帳號 { get; set; }
        public Enum押標金類別 押標金類別 { get; set; }
        public string 押標金支付單位 { get; set; }
        public string 押標金支付票據號碼 { get; set; }

        public string 列印資格驗證序號 { get; set; }
        public string 列印投標品項申請表驗證序號 { get; set; }

        /// <summary>
        /// Copies the supplier-level fields one to one from the entity, including the two print
        /// verification numbers. The deposit type keeps its enum type rather than being turned into
        /// text.
        /// </summary>
        public void setThis(SuppEntity supp)
        {

           廠商統編 = supp.廠商統編;
           廠商中文全名 = supp.廠商中文全名;
           負責人 = supp.負責人;
           郵遞區號 = supp.郵遞區號;
           地址 = supp.地址;
           電話 = supp.電話;
           電話分機 = supp.電話分機;
           傳真 = supp.傳真;
           連絡人EMail = supp.連絡人EMail;
           連絡人 = supp.連絡人;
           匯款銀行名稱 = supp.匯款銀行名稱;
           匯款銀行帳號 = supp.匯款銀行帳號;
           押標金類別 = supp.押標金類別;
           押標金支付單位 = supp.押標金支付單位;
           押標金支付票據號碼 = supp.押標金支付票據號碼;

           列印資格驗證序號 = supp.列印資格驗證序號;
           列印投標品項申請表驗證序號 = supp.列印投標品項申請表驗證序號;
        }

     

        /// <summary>
        /// Does not read the instance it is called on, so any instance, even an empty new one, can
        /// build the table for a whole list.
        /// </summary>
        public DataTable ToDataTable(IList<Class_Report_資格表> ilCr)
        {
            return DataConvert.ListToDataTable<Class_Report_資格表>(ilCr);
        }

        /// <summary>
        /// Wraps this filled-in instance alone, which gives a table for the single supplier whose
        /// values setThis copied.
        /// </summary>
        public DataTable ToDataTable()
        {
            IList<Class_Report_資格表> ilCr = new List<Class_Report_資格表>();


            ilCr.Add(this);
            return DataConvert.ListToDataTable<Class_Report_資格表>(ilCr);


        }
    }
    /// <summary>
    /// Supp規格表所需的資訊
    /// </summary>
    public class Class_Report_規格表
    {

        public string 聯採項次 { get; set; }
        public string 英文商品名 { get; set; }
        public string 中文商品名 { get; set; }
        public string 成分 { get; set; }
        public string 成分含量 { get; set; }
        public string 規格量 { get; set; }
        public string 劑型 { get; set; }
        public string 控制釋出劑型 { get; set; }
        public string 廠牌 { get; set; }
        public string 許可證字號 { get; set; }
        public string 許可證到期日 { get; set; }
        public string 健保代碼 { get; set; }
        public decimal 健保價 { get; set; }
        public string 是否健保核價品項 { get; set; }
        public string 產地 { get; set; }
        public string 包裝 { get; set; }
        public decimal 預算單價 { get; set; }

        public string 列印規格驗證序號 { get; set; }
        // 所有欄位複製SuppSubEntity
        public void setThis(SuppSubEntity supp)
        {
            聯採項次 = supp.聯採項次;
            英文商品名 = supp.英文商品名;
            中文商品名 = supp.中文商品名;
            成分 = supp.成分;
            成分含量 = supp.成分含量;
            規格量 = supp.規格量;
            劑型 = supp.劑型;
            控制釋出劑型 = supp.控制釋出劑型;
            廠牌 = supp.廠牌;
            // Joins the two licence parts into one reference. For example, 許可證字 "A" and 許可證號 "123"
            // give "A字第123號". A null part is joined as an empty string, so if both parts are null
            // the result is just "字第號".
            許可證字號 = supp.許可證字 + "字第" + supp.許可證號 + "號";
            許可證到期日 = supp.許可證到期日;
            健保代碼 = supp.健保代碼;
            // 健保價 stays a decimal in this row, while Class_Report_申請品項總表 stores the same value as
            // text.
            健保價 = supp.健保價;
            是否健保核價品項 = supp.是否健保核價品項;
            產地 = supp.產地;
            // The report's 包裝 column is filled from the entity's 出貨包裝數量, not from a field of the
            // same name.
            包裝 = supp.出貨包裝數量;
            預算單價 = supp.預算單價;
            列印規格驗證序號 = supp.列印規格驗證序號;
        }

        /// <summary>
        /// Like the other list overloads, this ignores the instance's own fields and only passes
        /// the given list through.
        /// </summary>
        public DataTable ToDataTable(IList<Class_Report_規格表> ilCr)
        {
            return DataConvert.ListToDataTable<Class_Report_規格表>(ilCr);
        }

        public DataTable ToDataTable()
        {
            IList<Class_Report_規格表> ilCr = new List<Class_Report_規格表>();


            ilCr.Add(this);
            return DataConvert.ListToDataTable<Class_Report_規格表>(ilCr);


        }

        /// <summary>
        /// Maps each SuppSubEntity to a new row through setThis and keeps the input order. An empty
        /// list gives an empty result, and a null list throws when the foreach begins.
        /// </summary>
        public IList<Class_Report_規格表> SuppSubEntityToList(IList<SuppSubEntity> ilCr)
        {
            IList<Class_Report_規格表> ilCr1 = new List<Class_Report_規格表>();
            foreach (SuppSubEntity supp in ilCr)
            {
                Class_Report_規格表 Cr = new Class_Report_規格表();
                Cr.setThis(supp);

                ilCr1.Add(Cr);

            }

            return ilCr1;
        }
    }
    /// <summary>
    /// Supp服務建議書所需的資訊
    /// </summary>
    public class Class_Report_服務建議書
    {
        public string 聯採項次 { get; set; }
        public string 英文商品名 { get; set; }
        public string 中文商品名 { get; set; }

        public string 藥品分類 { get; set; }
        public string 藥品品質條件 { get; set; }
        public string 製造產地 { get; set; }
        public string 國軍醫院使用經驗 { get; set; }
        public string 醫學中心使用經驗 { get; set; }
        public string 其他區域醫院或地區醫院之使用經驗 { get; set; }
        public string 投標折讓X { get; set; }
        public string 單次訂購達優惠數量是否願意提供折讓 { get; set; }
        public string 投標折讓以外之優惠Y { get; set; }
        public string 健保藥價調降時之契約價金調整承諾優惠A { get; set; }

        public string 藥品分類_檢附資料 { get; set; }
        public string 藥品品質條件_檢附資料 { get; set; }
        public string 製造產地_檢附資料 { get; set; }
        public string 國軍醫院使用經驗_檢附資料 { get; set; }
        public string 醫學中心使用經驗_檢附資料 { get; set; }
        public string 其他區域醫院或地區醫院之使用經驗_檢附資料 { get; set; }
        public string 投標折讓X_檢附資料 { get; set; }
        public string 單次訂購達優惠數量是否願意提供折讓_檢附資料 { get; set; }
        public string 投標折讓以外之優惠Y_檢附資料 { get; set; }
        public string 健保藥價調降時之契約價金調整承諾優惠A_檢附資料 { get; set; }
        public string PicS發文日期 { get; set; }
        public string PicS發文字號 { get; set; }
        public string PicS有效期限 { get; set; }

        public string 列印服務建議書驗證序號 { get; set; }
        /// <summary>
        /// Copies the evaluation criteria and their matching _檢附資料 attachment fields pair by pair,
        /// so the two stay in step when a criterion is added.
        /// </summary>
        public void setThis(SuppSubEntity supp)
        {
            聯採項次 = supp.聯採項次;
            英文商品名 = supp.英文商品名;
            中文商品名 = supp.中文商品名;
            藥品分類 = supp.藥品分類;
            藥品品質條件 = supp.藥品品質條件;
            製造產地 = supp.製造產地;
            國軍醫院使用經驗 = supp.國軍醫院使用經驗;
            其他區域醫院或地區醫院之使用經驗 = supp.其他區域醫院或地區醫院之使用經驗;
            醫學中心使用經驗 = supp.醫學中心使用經驗;
            投標折讓X = supp.投標折讓X;
            單次訂購達優惠數量是否願意提供折讓 = supp.單次訂購達優惠數量是否願意提供折讓;
            投標折讓以外之優惠Y = supp.投標折讓以外之優惠Y;
            健保藥價調降時之契約價金調整承諾優惠A = supp.健保藥價調降時之契約價金調整承諾優惠A;

            藥品分類_檢附資料 = supp.藥品分類_檢附資料;
            藥品品質條件_檢附資料 = supp.藥品品質條件_檢附資料;
            製造產地_檢附資料 = supp.製造產地_檢附資料;
            國軍醫院使用經驗_檢附資料 = supp.國軍醫院使用經驗_檢附資料;
            其他區域醫院或地區醫院之使用經驗_檢附資料 = supp.其他區域醫院或地區醫院之使用經驗_檢附資料;
            醫學中心使用經驗_檢附資料 = supp.醫學中心使用經驗_檢附資料;
            投標折讓X_檢附資料 = supp.投標折讓X_檢附資料;
            單次訂購達優惠數量是否願意提供折讓_檢附資料 = supp.單次訂購達優惠數量是否願意提供折讓_檢附資料;
            投標折讓以外之優惠Y_檢附資料 = supp.投標折讓以外之優惠Y_檢附資料;
            健保藥價調降時之契約價金調整承諾優惠A_檢附資料 = supp.健保藥價調降時之契約價金調整承諾優惠A_檢附資料;
            PicS發文日期 = supp.PicS發文日期;
            // Builds the PIC/S document number the same way as the licence number. For example,
            // "B" and "45" give "B字第45號", and null parts become empty text.
            PicS發文字號 = supp.PicS發文字 + "字第" + supp.PicS發文號 + "號";
            PicS有效期限 = supp.PicS有效期限;
            列印服務建議書驗證序號 = supp.列印服務建議書驗證序號;
        }
        public DataTable ToDataTable(IList<Class_Report_服務建議書> ilCr)
        {
            return DataConvert.ListToDataTable<Class_Report_服務建議書>(ilCr);
        }

        public DataTable ToDataTable() 
        {
            IList<Class_Report_服務建議書> ilCr = new List<Class_Report_服務建議書>();


            ilCr.Add(this);
            

              return  DataConvert.ListToDataTable<Class_Report_服務建議書>(ilCr);

       
        }

        /// <summary>
        /// Produces one proposal row per item in the same order. A null input list fails at the
        /// foreach.
        /// </summary>
        public IList<Class_Report_服務建議書> SuppSubEntityToList(IList<SuppSubEntity> ilCr)

        {
            IList<Class_Report_服務建議書> ilCr1 = new List<Class_Report_服務建議書>();
            foreach (SuppSubEntity supp in ilCr)
            {
                Class_Report_服務建議書 Cr = new Class_Report_服務建議書();
                Cr.setThis(supp);

                ilCr1.Add(Cr);
            }

            return ilCr1;
        }

    }
    /// <summary>
    /// Holds one row of the summary of all applied items. It combines specification fields,
    /// proposal fields and the deposit receipt number, with every value kept as a string.
    /// </summary>
    public class Class_Report_申請品項總表
    {
        public string 聯採項次 { get; set; }
        public string 押標金收據編號 { get; set; }
        public string 英文商品名 { get; set; }
        public string 中文商品名 { get; set; }
        public string 劑型 { get; set; }
        public string 健保碼 { get; set; }
        public string 健保價 { get; set; }
        public string 廠牌 { get; set; }
        public string 產地 { get; set; }
        public string 包裝 { get; set; }
        public string 許可證字號 { get; set; }
        public string PicS發文日期 { get; set; }
        public string PicS發文字號 { get; set; }
        public string PicS有效期限 { get; set; }
        public string 藥品分類 { get; set; }
        public string 藥品品質條件 { get; set; }
        public string 製造產地 { get; set; }
        public string 國軍醫院使用經驗 { get; set; }
        public string 醫學中心使用經驗 { get; set; }
        public string 其他區域醫院或地區醫院之使用經驗 { get; set; }
        public string 投標折讓X { get; set; }
        public string 單次訂購達優惠數量是否願意提供折讓 { get; set; }
        public string 投標折讓以外之優惠Y { get; set; }
        public string 健保藥價調降時之契約價金調整承諾優惠A { get; set; }
        public string 廠商吸收健保價差之比率A { get; set; }

        /// <summary>
        /// Copies all 25 properties from another row of the same type without changing them. This
        /// gives a shallow field-by-field copy.
        /// </summary>
        public void setThis(Class_Report_申請品項總表 supp)
        {
            聯採項次 = supp.聯採項次;
            押標金收據編號 = supp.押標金收據編號;
            英文商品名 = supp.英文商品名;
            中文商品名 = supp.中文商品名;
            劑型 = supp.劑型;
            健保碼 = supp.健保碼;
            健保價 = supp.健保價;
            廠牌 = supp.廠牌;
            產地 = supp.產地;
            包裝 = supp.包裝;
            許可證字號 = supp.許可證字號;
            PicS發文日期 = supp.PicS發文日期;
            PicS發文字號 = supp.PicS發文字號;
            PicS有效期限 = supp.PicS有效期限;
            藥品分類 = supp.藥品分類;
            藥品品質條件 = supp.藥品品質條件;
            製造產地 = supp.製造產地;
            國軍醫院使用經驗 = supp.國軍醫院使用經驗;
            其他區域醫院或地區醫院之使用經驗 = supp.其他區域醫院或地區醫院之使用經驗;
            醫學中心使用經驗 = supp.醫學中心使用經驗;
            投標折讓X = supp.投標折讓X;
            單次訂購達優惠數量是否願意提供折讓 = supp.單次訂購達優惠數量是否願意提供折讓;
            投標折讓以外之優惠Y = supp.投標折讓以外之優惠Y;
            健保藥價調降時之契約價金調整承諾優惠A = supp.健保藥價調降時之契約價金調整承諾優惠A;
            廠商吸收健保價差之比率A = supp.廠商吸收健保價差之比率A;

        }
        /// <summary>
        /// Converts an entity into the summary row. It applies the same 字第…號 joining as the other
        /// report classes and turns the decimal 健保價 into text.
        /// </summary>
        public void setThis(SuppSubEntity supp)
        {
            聯採項次 = supp.聯採項次;
            押標金收據編號 = supp.押標金收據編號;
            英文商品名 = supp.英文商品名;
            中文商品名 = supp.中文商品名;
            劑型 = supp.劑型;
            健保碼 = supp.健保代碼;
            // decimal.ToString() uses the current culture, so the decimal separator in the report
            // follows the machine's settings.
            健保價 = supp.健保價.ToString();
            廠牌 = supp.廠牌;
            產地 = supp.產地;
            包裝 = supp.出貨包裝數量;
            許可證字號 = supp.許可證字 + "字第" + supp.許可證號 + "號";
            PicS發文日期 = supp.PicS發文日期;
            PicS發文字號 = supp.PicS發文字 +"字第"+ supp.PicS發文號 + "號";
            PicS有效期限 = supp.PicS有效期限;
            藥品分類 = supp.藥品分類;
            藥品品質條件 = supp.藥品品質條件;
            製造產地 = supp.製造產地;
            國軍醫院使用經驗 = supp.國軍醫院使用經驗;
            其他區域醫院或地區醫院之使用經驗 = supp.其他區域醫院或地區醫院之使用經驗;
            醫學中心使用經驗 = supp.醫學中心使用經驗;
            投標折讓X = supp.投標折讓X;
            單次訂購達優惠數量是否願意提供折讓 = supp.單次訂購達優惠數量是否願意提供折讓;
            投標折讓以外之優惠Y = supp.投標折讓以外之優惠Y;
            健保藥價調降時之契約價金調整承諾優惠A = supp.健保藥價調降時之契約價金調整承諾優惠A;
            // The ratio column repeats 優惠A only when IsDecimalNumber accepts it; otherwise it is
            // set to an empty string. 優惠A itself, on the line above, is always copied as it is.
            廠商吸收健保價差之比率A = supp.健保藥價調降時之契約價金調整承諾優惠A.IsDecimalNumber() ? supp.健保藥價調降時之契約價金調整承諾優惠A : "";

        }
        /// <summary>
        /// Only builds a table from the list passed in; the fields of the instance used for the
        /// call are not read.
        /// </summary>
        public DataTable ToDataTable(IList<Class_Report_申請品項總表> ilCr)
        {
            return DataConvert.ListToDataTable<Class_Report_申請品項總表>(ilCr);
        }

        public DataTable ToDataTable()
        {
            IList<Class_Report_申請品項總表> ilCr = new List<Class_Report_申請品項總表>();


            ilCr.Add(this);
            return DataConvert.ListToDataTable<Class_Report_申請品項總表>(ilCr);


        }

        /// <summary>
        /// Builds one summary row per SuppSubEntity through the entity overload of setThis, so
        /// every row gets the joined reference numbers and the checked ratio column.
        /// </summary>
        public IList<Class_Report_申請品項總表> SuppSubEntityToList(IList<SuppSubEntity> ilCr)
        {
            IList<Class_Report_申請品項總表> ilCr1 = new List<Class_Report_申請品項總表>();
            foreach (SuppSubEntity supp in ilCr)
            {
                Class_Report_申請品項總表 Cr = new Class_Report_申請品項總表();
                Cr.setThis(supp);

                ilCr1.Add(Cr);
                
            }

            return ilCr1;
        }
    }
}
