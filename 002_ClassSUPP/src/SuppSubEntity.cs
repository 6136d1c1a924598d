/*
 * Holds one bid item as plain properties: product, licence, origin, PIC/S approval, the
 * scoring-criterion choices with their attachment codes, and per-item print flags and serials. The
 * constructor clears it, so every string starts empty and both prices start at zero. It has the
 * same conversion methods as SuppEntity: CreateDataTable builds an empty table keyed on 聯採項次,
 * InsertThisToDataRow yields a one-row copy, and GetFormDataTable maps rows back to entities
 * through DataConvert.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;

using gClassSystemModel;

namespace Class_SUPP
{
    /// <summary>
    /// 廠商投標規格及服務建議書: one bid item, kept in the 規格 table of the supplier's data file and
    /// keyed on 聯採項次. The first columns are the ones the item grid shows and sizes.
    /// </summary>
    public class SuppSubEntity
    {
        /// <summary>
        /// This is the table's primary key, so two items with the same 項次 cannot both be added to a
        /// table built by CreateDataTable.
        /// </summary>
        public string 聯採項次 { get; set; }//投標項次(4碼)

        public string 英文商品名 { get; set; }//英文商品名

        public string 中文商品名 { get; set; }//中文商品名

        public string 成分 { get; set; }//成分(取自投標品項)

        public string 成分含量 { get; set; }//成分含量

        public string 規格量 { get; set; }//規格量

        public string 劑型 { get; set; }//劑型

        /// <summary>
        /// ClearThis leaves this as "", which matches neither "1" nor "0"; 是否健保核價品項 behaves the
        /// same way.
        /// </summary>
        public string 是否控制釋出劑型 { get; set; }//"1" 是, "0" 否

        public string 控制釋出劑型 { get; set; }//控制釋出劑型名稱或其他輸入

        public string 廠牌 { get; set; }//廠牌

        /// <summary>
        /// Pairs with 控制釋出劑型: a listed form stores its ICFE No, and free text stores ICOther with
        /// the typed name kept in 控制釋出劑型. 許可證字代碼 and 產地代碼 follow the same pattern.
        /// </summary>
        public string 控制釋出劑型代碼 { get; set; }//ICFE之No, 其他為 ICOther

        public string 許可證字 { get; set; }//許可證字(如 衛署藥製)或其他輸入

        public string 許可證字代碼 { get; set; }//ILE之No, 其他為 ILOther

        public string 許可證號 { get; set; }//許可證號

        /// <summary>
        /// Kept as text, so nothing in this class parses or checks the date.
        /// </summary>
        public string 許可證到期日 { get; set; }//民國年 yyy/mm/dd

        public string 許可證藥商名稱 { get; set; }//許可證藥商名稱

        public string 健保代碼 { get; set; }//健保代碼(非健保免填)

        /// <summary>
        /// decimal, like 預算單價, so price values avoid binary floating-point rounding.
        /// </summary>
        public decimal 健保價 { get; set; }//健保價(非健保為預算單價)

        public string 是否健保核價品項 { get; set; }//"1" 是, "0" 否

        public string 產地 { get; set; }//產地名稱或其他輸入

        public string 產地代碼 { get; set; }//IPE之No, 其他為 ISOther

        public string 出貨包裝數量 { get; set; }//包裝

        public decimal 預算單價 { get; set; }//預算單價(取自投標品項)

        public string 押標金收據編號 { get; set; }//押標金收據編號

        public string PicS發文日期 { get; set; }//PIC/S GMP核備函發文日期

        public string PicS發文字 { get; set; }//PIC/S GMP發文字

        public string PicS發文號 { get; set; }//PIC/S GMP發文號

        public string PicS有效期限 { get; set; }//PIC/S GMP有效期限

        public string 藥品分類 { get; set; }//A: A01~A07

        public string 藥品品質條件 { get; set; }//B: B01~B02

        public string 製造產地 { get; set; }//C: C01~C03

        public string 國軍醫院使用經驗 { get; set; }//D: D01~D05

        public string 醫學中心使用經驗 { get; set; }//E: E01~E05

        public string 其他區域醫院或地區醫院之使用經驗 { get; set; }//F: F01~F05

        public string 投標折讓X { get; set; }//G: X%

        public string 單次訂購達優惠數量是否願意提供折讓 { get; set; }//H: H01~H03

        public string 投標折讓以外之優惠Y { get; set; }//I: Y%

        public string 健保藥價調降時之契約價金調整承諾優惠A { get; set; }//J: J01, J02, J04 或 A%

        /// <summary>
        /// Each _檢附資料 field pairs with the criterion of the same stem and holds its attachment or
        /// pledge code: p followed by that criterion's letter.
        /// </summary>
        public string 藥品分類_檢附資料 { get; set; }//檢附資料代碼(pA..)

        public string 藥品品質條件_檢附資料 { get; set; }//檢附資料代碼(pB..)

        public string 製造產地_檢附資料 { get; set; }//檢附資料代碼(pC..)

        public string 國軍醫院使用經驗_檢附資料 { get; set; }//檢附資料代碼(pD..)

        public string 醫學中心使用經驗_檢附資料 { get; set; }//檢附資料代碼(pE..)

        public string 其他區域醫院或地區醫院之使用經驗_檢附資料 { get; set; }//檢附資料代碼(pF..)

        public string 投標折讓X_檢附資料 { get; set; }//承諾書代碼(pG..)

        public string 單次訂購達優惠數量是否願意提供折讓_檢附資料 { get; set; }//承諾書代碼(pH..)

        public string 投標折讓以外之優惠Y_檢附資料 { get; set; }//承諾書代碼(pI..)

        public string 健保藥價調降時之契約價金調整承諾優惠A_檢附資料 { get; set; }//承諾書代碼(pJ..)

        /// <summary>
        /// These flags and serials are only stored here; no method of this class sets them, and
        /// ClearThis resets them to unprinted with blank serials.
        /// </summary>
        public bool 是否已列印規格表 { get; set; }//規格表已列印

        public string 列印規格驗證序號 { get; set; }//規格表列印序號

        public bool 是否已列印服務建議書 { get; set; }//服務建議書已列印

        public string 列印服務建議書驗證序號 { get; set; }//服務建議書列印序號

        public SuppSubEntity()
        {
            // Runs ClearThis, so a new item has no null strings, zero prices and no print marks.
            ClearThis();
        }

        /// <summary>
        /// Resets every property; a property added to the class must also be reset here, or a
        /// reused instance keeps its old value.
        /// </summary>
        public void ClearThis()
        {
            聯採項次 = "";
            英文商品名 = "";
            中文商品名 = "";
            成分 = "";
            成分含量 = "";
            規格量 = "";
            劑型 = "";
            是否控制釋出劑型 = "";
            控制釋出劑型 = "";
            廠牌 = "";
            控制釋出劑型代碼 = "";
            許可證字 = "";
            許可證字代碼 = "";
            許可證號 = "";
            許可證到期日 = "";
            許可證藥商名稱 = "";
            健保代碼 = "";
            健保價 = 0;
            是否健保核價品項 = "";
            產地 = "";
            產地代碼 = "";
            出貨包裝數量 = "";
            預算單價 = 0;
            押標金收據編號 = "";
            PicS發文日期 = "";
            PicS發文字 = "";
            PicS發文號 = "";
            PicS有效期限 = "";
            藥品分類 = "";
            藥品品質條件 = "";
            製造產地 = "";
            國軍醫院使用經驗 = "";
            醫學中心使用經驗 = "";
            其他區域醫院或地區醫院之使用經驗 = "";
            投標折讓X = "";
            單次訂購達優惠數量是否願意提供折讓 = "";
            投標折讓以外之優惠Y = "";
            健保藥價調降時之契約價金調整承諾優惠A = "";
            藥品分類_檢附資料 = "";
            藥品品質條件_檢附資料 = "";
            製造產地_檢附資料 = "";
            國軍醫院使用經驗_檢附資料 = "";
            醫學中心使用經驗_檢附資料 = "";
            其他區域醫院或地區醫院之使用經驗_檢附資料 = "";
            投標折讓X_檢附資料 = "";
            單次訂購達優惠數量是否願意提供折讓_檢附資料 = "";
            投標折讓以外之優惠Y_檢附資料 = "";
            健保藥價調降時之契約價金調整承諾優惠A_檢附資料 = "";
            是否已列印規格表 = false;
            列印規格驗證序號 = "";
            是否已列印服務建議書 = false;
            列印服務建議書驗證序號 = "";
        }

        public DataTable InsertThisToDataTable()
        {
            // The converter works on lists, so the item is wrapped in a one-item list and returned
            // as a table with exactly one row.
            List<SuppSubEntity> DtLst = new List<SuppSubEntity>();
            DtLst.Add(this);
            return DataConvert.ListToDataTable(DtLst);
        }

        public DataRow InsertThisToDataRow()
        {
            // The row still belongs to the temporary table made for it; use ImportRow or copy its
            // values to put it in another table, because Rows.Add throws for a row owned
            // elsewhere.
            return InsertThisToDataTable().Rows[0];
        }

        /// <summary>
        /// 創建DataTable
        /// </summary>
        /// <param name="TableName">DataTable名稱</param>
        /// <returns></returns>
        public DataTable CreateDataTable(String TableName)
        {
            // Uses no instance data, so any SuppSubEntity can build the empty table.
            DataTable Newdt = DataConvert.CreateTable<SuppSubEntity>();
            Newdt.TableName = TableName;
            // Rows.Find by 項次 relies on this key, and a duplicate 項次 raises a ConstraintException
            // on add.
            Newdt.PrimaryKey = new DataColumn[] { Newdt.Columns["聯採項次"] };//primarykey
            return Newdt;
        }

        public IList<SuppSubEntity> GetFormDataTable(DataTable dt)
        {
            // Reverse of InsertThisToDataTable; only the table passed in is read.
            return DataConvert.DataTableToList<SuppSubEntity>(dt);
        }
    }
}
