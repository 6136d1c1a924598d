/*
 * Builds a flat, all-string report row that merges a bid case's number, name and year, a
 * supplier's contact data, and one item's specification and service-proposal data, and turns such
 * rows into DataTables. Each setThis overload fills only the group of properties its source
 * carries, so a full row is assembled by calling several of them on one instance. Where groups
 * overlap, such as 聯採項次 and the two product names, the last call wins. The overloads taking a
 * SuppSubEntity or a 服務建議書 then call setThisUpdate, which formats the X, Y and A rate texts and
 * turns their digits into CNS numerals in XPcent, Y1Pcent and APcent. EntityToList maps a list of
 * SuppSubEntity into rows, and ToDataTable hands rows to DataConvert.ListToDataTable.
 */
using gClassSystemModel;
using System;
using System.Collections.Generic;
using System.Data;

namespace SuppDoc {
    /// <summary>
    /// Every property is a string, prices and rates included; numeric source values are turned into
    /// text by ToString or by setThisUpdate as they are copied in.
    /// </summary>
    public class Class_Report_規格總成 {
        /// <summary>
        /// 案號
        /// </summary>
        public string TitleNo { get; set; }

        /// <summary>
        /// 案名
        /// </summary>
        public string TitleName { get; set; }

        /// <summary>
        /// 標案年
        /// </summary>
        public string BidYear { get; set; }

        // 以上資料來自案號設定
        ///-------------------------
        // 以下資料來自資格表

        /// <summary>
        /// 廠商代號
        /// </summary>
        public string 廠商統編 { get; set; }

        /// <summary>
        /// 廠商名稱
        /// </summary>
        public string 廠商中文全名 { get; set; }

        /// <summary>
        /// 負責人
        /// </summary>
        public string 負責人 { get; set; }

        /// <summary>
        /// 連絡人
        /// </summary>
        public string 聯絡人 { get; set; }

        /// <summary>
        /// 電話
        /// </summary>
        public string 電話 { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string 地址 { get; set; }

        // 資格表

        // 以下資料來自格式表
        /// <summary>
        /// 聯採品名代碼之項次
        /// </summary>
        public string 聯採項次 { get; set; }

        /// <summary>
        /// 廠內品名
        /// </summary>
        public string 英文商品名 { get; set; }

        /// <summary>
        /// 中文商品品名
        /// </summary>
        public string 中文商品名 { get; set; }

        /// <summary>
        /// 成分
        /// </summary>
        public string 成分 { get; set; }

        /// <summary>
        /// 成分含量
        /// </summary>
        public string 成分含量 { get; set; }

        /// <summary>
        /// 規格量
        /// </summary>
        public string 規格量 { get; set; }

        /// <summary>
        /// 劑型
        /// </summary>
        public string 劑型 { get; set; }

        /// <summary>
        /// 是否為控制性釋出劑型
        /// </summary>
        public string 是否控制釋出劑型 { get; set; }

        /// <summary>
        /// 控制釋出劑型
        /// </summary>
        public string 控制釋出劑型 { get; set; }

        /// <summary>
        /// 廠牌名稱
        /// </summary>
        public string 廠牌 { get; set; }

        /// <summary>
        /// 許可證字號
        /// </summary>
        public string 許可證字號 { get; set; }

        /// <summary>
        /// 許可證到期日
        /// </summary>
        public string 許可證到期日 { get; set; }

        /// <summary>
        /// 健保代碼
        /// </summary>
        public string 健保代碼 { get; set; }

        /// <summary>
        /// 健保價
        /// </summary>
        public string 健保價 { get; set; }

        /// <summary>
        /// 是否為健保核價品項
        /// </summary>
        public string 是否健保核價品項 { get; set; }

        /// <summary>
        /// 產地
        /// </summary>
        public string 產地 { get; set; }

        /// <summary>
        /// 出貨包裝數量
        /// </summary>
        public string 包裝 { get; set; }

        /// <summary>
        /// 預算單價
        /// </summary>
        public string 預算單價 { get; set; }

        /// <summary>
        /// PicS發文日期
        /// </summary>
        public string PicS發文日期 { get; set; }

        /// <summary>
        /// PicS發文字
        /// </summary>
        public string PicS發文字號 { get; set; }

        /// <summary>
        /// PicS有效期限
        /// </summary>
        public string PicS有效期限 { get; set; }

        /// <summary>
        /// 藥品分類編碼
        /// </summary>
        public string 藥品分類 { get; set; }

        /// <summary>
        /// 藥品品質條件
        /// </summary>
        public string 藥品品質條件 { get; set; }

        /// <summary>
        /// 製造產地
        /// </summary>
        public string 製造產地 { get; set; }

        /// <summary>
        /// 國軍醫院使用經驗
        /// </summary>
        public string 國軍醫院使用經驗 { get; set; }

        /// <summary>
        /// 醫學中心使用經驗
        /// </summary>
        public string 醫學中心使用經驗 { get; set; }

        /// <summary>
        /// 其他區域醫院或地區醫院之使用經驗
        /// </summary>
        public string 其他區域醫院或地區醫院之使用經驗 { get; set; }
        /// <summary>
        /// Raw rate text for X. setThisUpdate reads it and writes the printable form to XPcent, so
        /// it must be assigned before that call.
        /// </summary>
        public string 投標折讓X { get; set; }
        /// <summary>
        /// Copied as is from SuppSubEntity or 服務建議書 and not used in any rate calculation here.
        /// </summary>
        public string 單次訂購達優惠數量是否願意提供折讓 { get; set; }
        /// <summary>
        /// Raw rate text for Y, which setThisUpdate turns into Y1Pcent the same way X becomes
        /// XPcent.
        /// </summary>
        public string 投標折讓以外之優惠Y { get; set; }

        /// <summary>
        /// 健保藥價調降時之契約價金調整承諾優惠A
        /// </summary>
        public string 健保藥價調降時之契約價金調整承諾優惠A { get; set; }

        // XPcent
        public string XPcent { get; set; }

        /// <summary>
        /// Derived rather than read from a source, except in setThis(Class_Report_規格總成). Holds the
        /// CNS numeral form of 投標折讓以外之優惠Y, or "" when that text is blank or does not format to five
        /// characters.
        /// </summary>
        public string Y1Pcent { get; set; }

        /// <summary>
        /// 對應健保藥價調降(A)優惠費率
        /// </summary>
        public string APcent { get; set; }

        /// <summary>
        /// 文件
        /// </summary>
        public string 藥品分類_檢附資料 { get; set; }

        /// <summary>
        /// 文件
        /// </summary>
        public string 藥品品質條件_檢附資料 { get; set; }

        /// <summary>
        /// 文件
        /// </summary>
        public string 製造產地_檢附資料 { get; set; }

        /// <summary>
        /// 文件
        /// </summary>
        public string 國軍醫院使用經驗_檢附資料 { get; set; }

        /// <summary>
        /// 文件
        /// </summary>
        public string 醫學中心使用經驗_檢附資料 { get; set; }

        /// <summary>
        /// 文件
        /// </summary>
        public string 其他區域醫院或地區醫院之使用經驗_檢附資料 { get; set; }

        /// <summary>
        /// 文件
        /// </summary>
        public string 投標折讓X_檢附資料 { get; set; }

        /// <summary>
        /// 文件
        /// </summary>
        public string 單次訂購達優惠數量是否願意提供折讓_檢附資料 { get; set; }

        /// <summary>
        /// 文件
        /// </summary>
        public string 投標折讓以外之優惠Y_檢附資料 { get; set; }

        /// <summary>
        /// 文件
        /// </summary>
        public string 健保藥價調降時之契約價金調整承諾優惠A_檢附資料 { get; set; }

        /// <summary>
        /// 列印規格驗證序號
        /// </summary>
        public string 列印規格驗證序號 { get; set; }

        /// <summary>
        /// 列印服務建議書驗證序號
        /// </summary>
        public string 列印服務建議書驗證序號 { get; set; }
        // 規格總成
        public void setThis(Class_Report_規格總成 supp) {
            // Copies every property, the already derived XPcent, Y1Pcent and APcent included,
            // without calling setThisUpdate, so the target shows exactly the source's rates.
            // Because strings are immutable, later assignments on supp do not change this
            // instance.
            TitleNo = supp.TitleNo;                                     // 案號
            TitleName = supp.TitleName;                                 // 案名
            BidYear = supp.BidYear;                                     // 標案年
            廠商統編 = supp.廠商統編;                                       // 廠商代號
            廠商中文全名 = supp.廠商中文全名;                                   // 廠商名稱
            負責人 = supp.負責人;                                         // 負責人
            聯絡人 = supp.聯絡人;                                         // 連絡人
            電話 = supp.電話;                                           // 電話
            地址 = supp.地址;                                           // 地址
            聯採項次 = supp.聯採項次;                                       // 聯採品名代碼之項次
            英文商品名 = supp.英文商品名;                                      // 廠內品名
            中文商品名 = supp.中文商品名;                                   // 中文商品品名
            成分 = supp.成分;                                           // 成分
            成分含量 = supp.成分含量;                                      // 成分含量
            規格量 = supp.規格量;                                         // 規格量
            劑型 = supp.劑型;                                           // 劑型
            是否控制釋出劑型 = supp.是否控制釋出劑型;                               // 是否為控制性釋出劑型
            控制釋出劑型 = supp.控制釋出劑型;                                 // 控制釋出劑型
            廠牌 = supp.廠牌;                                           // 廠牌名稱
            許可證字號 = supp.許可證字號;                                     // 許可證字號
            許可證到期日 = supp.許可證到期日;                                    // 許可證到期日
            健保代碼 = supp.健保代碼;                                       // 健保代碼
            健保價 = supp.健保價;                                         // 健保價
            是否健保核價品項 = supp.是否健保核價品項;                               // 是否為健保核價品項
            產地 = supp.產地;                                           // 產地
            包裝 = supp.包裝;                                           // 出貨包裝數量
            預算單價 = supp.預算單價;                                       // 預算單價
            PicS發文日期 = supp.PicS發文日期;                                 // PicS發文日期
            PicS發文字號 = supp.PicS發文字號;                                 // PicS發文字
            PicS有效期限 = supp.PicS有效期限;                                 // PicS有效期限
            藥品分類 = supp.藥品分類;                                        // 藥品分類編碼
            藥品品質條件 = supp.藥品品質條件;                                   // 藥品品質條件
            製造產地 = supp.製造產地;                                        // 製造產地
            國軍醫院使用經驗 = supp.國軍醫院使用經驗;                               // 國軍醫院使用經驗
            其他區域醫院或地區醫院之使用經驗 = supp.其他區域醫院或地區醫院之使用經驗;           // 其他區域醫院或地區醫院之使用經驗
            醫學中心使用經驗 = supp.醫學中心使用經驗;                               // 醫學中心使用經驗
            投標折讓X = supp.投標折讓X;                                      // 投標折讓X
            單次訂購達優惠數量是否願意提供折讓 = supp.單次訂購達優惠數量是否願意提供折讓;           // 單次訂購達優惠數量是否願意提供折讓
            投標折讓以外之優惠Y = supp.投標折讓以外之優惠Y;                             // 投標折讓以外之優惠Y
            健保藥價調降時之契約價金調整承諾優惠A = supp.健保藥價調降時之契約價金調整承諾優惠A;         // 健保藥價調降時之契約價金調整承諾優惠A
            XPcent = supp.XPcent;                                       // 對應投標折讓X優惠費率
            Y1Pcent = supp.Y1Pcent;                                     // 對應投標折讓Y優惠費率
            APcent = supp.APcent;                                       // 對應健保藥價調降(A)優惠費率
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
            列印規格驗證序號 = supp.列印規格驗證序號;                          // 列印規格驗證序號
            列印服務建議書驗證序號 = supp.列印服務建議書驗證序號;                     // 列印服務建議書驗證序號
        }

        // 案號設定
        public void setThis(Class_Report_案號 supp) {
            // Fills only the three case fields and leaves every supplier and item field untouched.
            TitleNo = supp.TitleNo;
            TitleName = supp.TitleName;
            BidYear = supp.BidYear;
        }

        // 底表
        public void setThis(Class_SUPP.SuppEntity supp) {
            // Overwrites only the six supplier fields. 聯絡人 is read from the source's 連絡人.
            廠商統編 = supp.廠商統編;
            廠商中文全名 = supp.廠商中文全名;
            負責人 = supp.負責人;
            聯絡人 = supp.連絡人;
            // The extension is appended after "#" only when it is non-blank after trimming, but it
            // is appended untrimmed. 電話 "02-1234" with 分機 "56" gives "02-1234#56", and with 分機 "
            // " gives "02-1234". A null 分機 throws on Trim.
            電話 = supp.電話 + (supp.電話分機.Trim().Length > 0 ? "#" + supp.電話分機 : "");
            地址 = supp.地址;
        }

        // 資格表
        public void setThis(Class_Report_資格表 supp) {
            // Same mapping as the SuppEntity overload, so both sources yield the same supplier
            // fields and phone format.
            廠商統編 = supp.廠商統編;
            廠商中文全名 = supp.廠商中文全名;
            負責人 = supp.負責人;
            聯絡人 = supp.連絡人;
            電話 = supp.電話 + (supp.電話分機.Trim().Length > 0 ? "#" + supp.電話分機 : "");
            地址 = supp.地址;
        }

        // 規格表
        public void setThis(Class_SUPP.SuppSubEntity supp) {
            // Fills the whole item group, spec and service-proposal fields together, from one
            // entity. Case and supplier fields keep whatever they held before.
            聯採項次 = supp.聯採項次;                                       // 聯採品名代碼之項次
            英文商品名 = supp.英文商品名;                                      // 廠內品名
            中文商品名 = supp.中文商品名;                                   // 中文商品品名
            成分 = supp.成分;                                           // 成分
            成分含量 = supp.成分含量;                                      // 成分含量
            規格量 = supp.規格量;                                         // 規格量
            劑型 = supp.劑型;                                           // 劑型
            是否控制釋出劑型 = supp.是否控制釋出劑型;                               // 是否為控制性釋出劑型
            控制釋出劑型 = supp.控制釋出劑型;                                 // 控制釋出劑型
            廠牌 = supp.廠牌;                                           // 廠牌名稱
            // The licence text is assembled from its two parts: 許可證字 "A" and 許可證號 "123" give
            // "A字第123號". Empty parts still leave the literal 字第 and 號.
            許可證字號 = supp.許可證字 + "字第" + supp.許可證號 + "號";                           // 許可證字號
            許可證到期日 = supp.許可證到期日;                                    // 許可證到期日
            健保代碼 = supp.健保代碼;                                       // 健保代碼
            // 健保價 and 預算單價 are stored as their default ToString text, so no number type survives
            // in this row.
            健保價 = supp.健保價.ToString();                                // 健保價
            是否健保核價品項 = supp.是否健保核價品項;                               // 是否為健保核價品項
            產地 = supp.產地;                                           // 產地
            包裝 = supp.出貨包裝數量;                                         // 出貨包裝數量
            預算單價 = supp.預算單價.ToString();                                // 預算單價
            PicS發文日期 = supp.PicS發文日期;                                 // PicS發文日期
            // Built the same way as 許可證字號, from PicS發文字 and PicS發文號.
            PicS發文字號 = supp.PicS發文字 + "字第" + supp.PicS發文號 + "號";                     // PicS發文字
            PicS有效期限 = supp.PicS有效期限;                                 // PicS有效期限
            藥品分類 = supp.藥品分類;                                        // 藥品分類編碼
            藥品品質條件 = supp.藥品品質條件;                                   // 藥品品質條件
            製造產地 = supp.製造產地;                                        // 製造產地
            國軍醫院使用經驗 = supp.國軍醫院使用經驗;                               // 國軍醫院使用經驗
            其他區域醫院或地區醫院之使用經驗 = supp.其他區域醫院或地區醫院之使用經驗;           // 其他區域醫院或地區醫院之使用經驗
            醫學中心使用經驗 = supp.醫學中心使用經驗;                               // 醫學中心使用經驗
            投標折讓X = supp.投標折讓X;                                      // 投標折讓X
            單次訂購達優惠數量是否願意提供折讓 = supp.單次訂購達優惠數量是否願意提供折讓;           // 單次訂購達優惠數量是否願意提供折讓
            投標折讓以外之優惠Y = supp.投標折讓以外之優惠Y;                             // 投標折讓以外之優惠Y
            健保藥價調降時之契約價金調整承諾優惠A = supp.健保藥價調降時之契約價金調整承諾優惠A;         // 健保藥價調降時之契約價金調整承諾優惠A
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
            列印規格驗證序號 = supp.列印規格驗證序號;                          // 列印規格驗證序號
            列印服務建議書驗證序號 = supp.列印服務建議書驗證序號;                     // 列印服務建議書驗證序號

            // Must run after the rate fields above are assigned, because it reads 投標折讓X,
            // 投標折讓以外之優惠Y and 健保藥價調降時之契約價金調整承諾優惠A from this instance. The derived rate properties
            // are never copied from the entity.
            setThisUpdate();
        }

        // 規格表
        public void setThis(Class_Report_規格表 supp) {
            // Takes the already combined 許可證字號 and 包裝 from the source, unlike the SuppSubEntity
            // overload. It touches no rate or service-proposal field, which is why it does not
            // call setThisUpdate.
            聯採項次 = supp.聯採項次;                                       // 聯採品名代碼之項次
            英文商品名 = supp.英文商品名;                                      // 廠內品名
            中文商品名 = supp.中文商品名;                                   // 中文商品品名
            成分 = supp.成分;                                           // 成分
            成分含量 = supp.成分含量;                                      // 成分含量
            規格量 = supp.規格量;                                         // 規格量
            劑型 = supp.劑型;                                           // 劑型
            控制釋出劑型 = supp.控制釋出劑型;                                 // 控制釋出劑型
            廠牌 = supp.廠牌;                                           // 廠牌名稱
            許可證字號 = supp.許可證字號;                                     // 許可證字號
            許可證到期日 = supp.許可證到期日;                                    // 許可證到期日
            健保代碼 = supp.健保代碼;                                       // 健保代碼
            健保價 = supp.健保價.ToString();                                // 健保價
            是否健保核價品項 = supp.是否健保核價品項;                               // 是否為健保核價品項
            產地 = supp.產地;                                           // 產地
            包裝 = supp.包裝;                                           // 出貨包裝數量
            預算單價 = supp.預算單價.ToString();                                // 預算單價
            列印規格驗證序號 = supp.列印規格驗證序號;                          // 列印規格驗證序號
        }

        // 服務建議書
        public void setThis(Class_Report_服務建議書 supp) {
            // Fills the service-proposal fields plus the three item identifiers it shares with
            // 規格表. Calling it after setThis(Class_Report_規格表) overwrites those three with this
            // source's values.
            聯採項次 = supp.聯採項次;                                       // 聯採品名代碼之項次
            英文商品名 = supp.英文商品名;                                      // 廠內品名
            中文商品名 = supp.中文商品名;                                   // 中文商品品名
            PicS發文日期 = supp.PicS發文日期;                                 // PicS發文日期
            PicS發文字號 = supp.PicS發文字號;                                 // PicS發文字
            PicS有效期限 = supp.PicS有效期限;                                 // PicS有效期限
            藥品分類 = supp.藥品分類;                                        // 藥品分類編碼
            藥品品質條件 = supp.藥品品質條件;                                   // 藥品品質條件
            製造產地 = supp.製造產地;                                        // 製造產地
            國軍醫院使用經驗 = supp.國軍醫院使用經驗;                               // 國軍醫院使用經驗
            其他區域醫院或地區醫院之使用經驗 = supp.其他區域醫院或地區醫院之使用經驗;           // 其他區域醫院或地區醫院之使用經驗
            醫學中心使用經驗 = supp.醫學中心使用經驗;                               // 醫學中心使用經驗
            投標折讓X = supp.投標折讓X;                                      // 投標折讓X
            單次訂購達優惠數量是否願意提供折讓 = supp.單次訂購達優惠數量是否願意提供折讓;           // 單次訂購達優惠數量是否願意提供折讓
            投標折讓以外之優惠Y = supp.投標折讓以外之優惠Y;                             // 投標折讓以外之優惠Y
            健保藥價調降時之契約價金調整承諾優惠A = supp.健保藥價調降時之契約價金調整承諾優惠A;         // 健保藥價調降時之契約價金調整承諾優惠A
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
            列印服務建議書驗證序號 = supp.列印服務建議書驗證序號;                     // 列印服務建議書驗證序號
            // Recomputes the printable rates from the rate texts just copied.
            setThisUpdate();
        }
        /// <summary>
        /// Derives XPcent, Y1Pcent and APcent from the three rate texts on this instance. Any rate
        /// that is blank, or that formats to anything other than five characters, ends up as "".
        /// </summary>
        private void setThisUpdate() {
            // Rates are written with two digits, the point and two decimals, the five characters
            // ToCnsNumerals requires. For example, "2.5" becomes "02.50" and "12.50" stays "12.50".
            // "100" gives "100.00", six characters, and prints as "". Blank input gives "".
            // Null input throws on Trim.
            string strPcent = this.投標折讓X.Trim().Length > 0 ? this.投標折讓X.ToDecimal().ToString("00.00") : "";
            // Y follows the same rule as X, so "7" becomes "07.00". A negative value such as
            // "-2.5" formats as "-02.50", six characters, and also prints as "".
            string strPcent1 = this.投標折讓以外之優惠Y.Trim().Length > 0 ? this.投標折讓以外之優惠Y.ToDecimal().ToString("00.00") : "";
            // Rate A is converted only when IsDecimalNumber accepts it. Any other text yields ""
            // and therefore an empty APcent. X and Y are formatted without that check.
            string strAP =
                    this.健保藥價調降時之契約價金調整承諾優惠A.IsDecimalNumber()
                    ? this.健保藥價調降時之契約價金調整承諾優惠A.Trim().Length > 0 ? this.健保藥價調降時之契約價金調整承諾優惠A.ToDecimal().ToString("00.00") : ""
                    : "";
            // ToCnsNumerals returns "" for an empty string, so a blank rate clears the derived
            // property instead of leaving an older value in place.
            XPcent = ToCnsNumerals(strPcent);        // (X) 對應投標折讓X優惠費率
            Y1Pcent = ToCnsNumerals(strPcent1);      // (Y) 對應投標折讓Y優惠費率
            APcent = ToCnsNumerals(strAP);           // (A) 對應健保藥價調降(A)優惠費率
        }

        /// <summary>
        /// Converts a five-character rate such as "02.50" character by character. The characters
        /// taken by Left(1), Mid(1, 1), Mid(3, 1) and Mid(4, 1) are each parsed with ToInt and
        /// passed to WordCng with the 符合CNS flag. The one taken by Mid(2, 1) is appended unchanged.
        /// </summary>
        private string ToCnsNumerals(string s) {
            // Any other length, "" and six-character values such as "100.00" included, returns ""
            // before any conversion.
            if (s.Length != 5) return "";
            // A new ClassSystemModel is created on every call that passes the length check.
            ClassSystemModel cs = new ClassSystemModel();
            // 符合CNS規則轉換
            return
                cs.WordCng(s.Left(1).ToInt(), WordCngFlag.符合CNS) +
                cs.WordCng(s.Mid(1, 1).ToInt(), WordCngFlag.符合CNS) +
                s.Mid(2, 1) +
                cs.WordCng(s.Mid(3, 1).ToInt(), WordCngFlag.符合CNS) +
                cs.WordCng(s.Mid(4, 1).ToInt(), WordCngFlag.符合CNS);
        }

        /// <summary>
        /// Does not read this instance and converts whatever rows are passed in.
        /// </summary>
        public DataTable ToDataTable(IList<Class_Report_規格總成> ilCr) {
            return gClassSystemModel.DataConvert.ListToDataTable(ilCr);
        }
        /// <summary>
        /// Wraps this one row in a list, so the same DataConvert.ListToDataTable path produces a
        /// single-row table.
        /// </summary>
        public DataTable ToDataTable() {
            var li = new List<Class_Report_規格總成>();
            li.Add(this);
            return gClassSystemModel.DataConvert.ListToDataTable(li);
        }

        /// <summary>
        /// Each entity becomes a fresh row built with setThis(SuppSubEntity). The rows carry item
        /// data and formatted rates, but their case and supplier fields stay null until they are
        /// filled separately. An empty list gives an empty result, and a null list throws in the
        /// foreach.
        /// </summary>
        public IList<Class_Report_規格總成> EntityToList(IList<Class_SUPP.SuppSubEntity> ilCr) {
            IList<Class_Report_規格總成> rows = new List<Class_Report_規格總成>();
            foreach(Class_SUPP.SuppSubEntity se in ilCr) {
                var row = new Class_Report_規格總成();
                row.setThis(se);
                rows.Add(row);
            }
            return rows;
        }
        private string[] _strChNum = { "零", "壹", "貳", "參", "肆", "伍", "陸", "柒", "捌", "玖", "拾" };
    }
}
