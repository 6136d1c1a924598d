/*
 * Holds one supplier's bid-qualification record as plain properties and converts it to and from
 * ADO.NET tables through DataConvert. A new instance starts cleared, so its strings are empty
 * rather than null and its counts are zero. CreateDataTable gives an empty table keyed on the 廠商統編
 * column, InsertThisToDataRow yields a one-row copy of this record, and GetFormDataTable maps rows
 * back to entities. The two print methods stamp verification serials from
 * ClassSystemModel.Get列印驗證隨機序號 for the 統編 passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;

using gClassSystemModel;

namespace Class_SUPP
{
    /// <summary>
    /// 廠商投標資格資料: one supplier's qualification record, kept in the 資格 table of the supplier's
    /// data file and keyed on 廠商統編.
    /// </summary>
    public class SuppEntity
    {
        public string 廠商統編 { get; set; }//統一編號

        public string 廠商中文全名 { get; set; }//廠商全名

        public string 廠商英文名稱 { get; set; }//英文名稱

        public string 廠商簡稱 { get; set; }//簡稱

        public string 負責人 { get; set; }//負責人

        public string 匯款銀行名稱 { get; set; }//貨款支付帳號: 銀行

        public string 匯款銀行帳號 { get; set; }//貨款支付帳號: 帳號

        public Enum押標金類別 押標金類別 { get; set; }//押標金繳納方式

        public string 押標金支付單位 { get; set; }//押標金: 財務處, 銀行, 郵局或其他文件

        public string 押標金支付票據號碼 { get; set; }//押標金: 編號或票據號碼

        /// <summary>
        /// ClearThis sets this to "", which is neither "1" nor "0", so a check for either value
        /// fails on a fresh record; 員工人數否逾百 behaves the same way.
        /// </summary>
        public string 是否為中小企業 { get; set; }//"1" 是, "0" 否

        public string 員工人數否逾百 { get; set; }//"1" 是, "0" 否

        public int 員工總數 { get; set; }//目前總人數

        public int 屬身心障礙人數 { get; set; }//身心障礙人數

        public int 原住民人數 { get; set; }//原住民人數

        public string 非中小分包項目一 { get; set; }//非中小企業: 分包項目一

        public int 非中小分包金額一 { get; set; }//非中小企業: 分包金額一

        public string 非中小分包項目二 { get; set; }//非中小企業: 分包項目二

        public int 非中小分包金額二 { get; set; }//非中小企業: 分包金額二

        /// <summary>
        /// Nothing in this class derives this from 非中小分包金額一 and 二; it holds whatever value was
        /// assigned.
        /// </summary>
        public int 非中小分包合計金額 { get; set; }//非中小企業: 分包合計金額

        public string 授權參標人 { get; set; }//授權參標人

        public string 授權參標人手機 { get; set; }//授權參標人手機

        public string 授權參標人EMail { get; set; }//授權參標人EMail

        public string 連絡人 { get; set; }//連絡人

        public string 連絡人手機 { get; set; }//連絡人手機

        public string 連絡人EMail { get; set; }//連絡人EMail

        public string 電話 { get; set; }//區碼-電話

        public string 電話分機 { get; set; }//分機

        public string 傳真 { get; set; }//區碼-傳真

        public string 郵遞區號 { get; set; }//郵遞區號

        public int 地址輸入方式 { get; set; }//0 自行輸入, 1 商業司地址

        public string 地址 { get; set; }//公司地址

        public string 驗證地址 { get; set; }//地址至「號」為止

        public string 列印資格驗證序號 { get; set; }//投標資格審查表列印序號

        public bool 是否已列印資格表 { get; set; }//投標資格審查表已列印

        public string 列印投標品項申請表驗證序號 { get; set; }//投標品項申請表列印序號

        public string 資料版次 { get; set; }//基本資料版次

        /// <summary>
        /// Runs ClearThis, so a new record has no null strings, 押標金類別 none, zero counts and an
        /// unprinted flag.
        /// </summary>
        public SuppEntity()
        {
            ClearThis();
        }

        /// <summary>
        /// Resets every property to its empty value; a property added to the class must also be
        /// reset here, or a reused instance keeps its old value.
        /// </summary>
        public void ClearThis()
        {
            廠商統編 = "";
            廠商中文全名 = "";
            廠商英文名稱 = "";
            廠商簡稱 = "";
            負責人 = "";
            匯款銀行名稱 = "";
            匯款銀行帳號 = "";
            押標金類別 = Enum押標金類別.none;
            押標金支付單位 = "";
            押標金支付票據號碼 = "";
            是否為中小企業 = "";
            員工人數否逾百 = "";
            員工總數 = 0;
            屬身心障礙人數 = 0;
            原住民人數 = 0;
            非中小分包項目一 = "";
            非中小分包金額一 = 0;
            非中小分包項目二 = "";
            非中小分包金額二 = 0;
            非中小分包合計金額 = 0;
            授權參標人 = "";
            授權參標人手機 = "";
            授權參標人EMail = "";
            連絡人 = "";
            連絡人手機 = "";
            連絡人EMail = "";
            電話 = "";
            電話分機 = "";
            傳真 = "";
            郵遞區號 = "";
            地址輸入方式 = 0;
            地址 = "";
            驗證地址 = "";
            列印資格驗證序號 = "";
            是否已列印資格表 = false;
            列印投標品項申請表驗證序號 = "";
            資料版次 = "";
        }

        /// <summary>
        /// 資格審查表列印: the first print marks the record printed and gives it a serial; later
        /// prints keep that serial, as the spec print does for its items.
        /// </summary>
        public void SetThis資格IsPrint(string str統編)
        {
            // A serial is drawn when the flag is false or the serial is blank, so a record marked
            // printed but with a blank serial still gets one. With the flag true and a serial
            // already present, nothing changes.
            if (!是否已列印資格表 || String.IsNullOrWhiteSpace(列印資格驗證序號))
            {
                是否已列印資格表 = true;
                列印資格驗證序號 = ClassSystemModel.Get列印驗證隨機序號(str統編);
            }
        }

        /// <summary>
        /// 投標品項申請表列印: the form lists every item, so each print gets a new serial.
        /// </summary>
        public void SetThis投標品項申請表IsPrint(string str統編)
        {
            // Overwrites any earlier serial unconditionally, so the previous one is lost after
            // each call.
            列印投標品項申請表驗證序號 = ClassSystemModel.Get列印驗證隨機序號(str統編);
        }

        public DataTable InsertThisToDataTable()
        {
            // The converter works on lists, so this record is wrapped in a one-item list and comes
            // back as a table with exactly one row.
            List<SuppEntity> DtLst = new List<SuppEntity>();
            DtLst.Add(this);
            return DataConvert.ListToDataTable(DtLst);
        }

        public DataRow InsertThisToDataRow()
        {
            // Each call builds a fresh table, and the returned row still belongs to it; passing it
            // to another table's Rows.Add throws, so copy it with ImportRow or copy its values.
            return InsertThisToDataTable().Rows[0];
        }

        /// <summary>
        /// 創建DataTable
        /// </summary>
        /// <param name="TableName">DataTable名稱</param>
        /// <returns></returns>
        public DataTable CreateDataTable(String TableName)
        {
            // Uses no instance data, so any SuppEntity, even a fresh one, can build the empty
            // table.
            DataTable Newdt = DataConvert.CreateTable<SuppEntity>();
            Newdt.TableName = TableName;
            // Keying on 廠商統編 lets Rows.Find locate a supplier, and adding a second row with the
            // same 統編 throws a ConstraintException.
            Newdt.PrimaryKey = new DataColumn[] { Newdt.Columns["廠商統編"] };//primarykey
            return Newdt;
        }

        public IList<SuppEntity> GetFormDataTable(DataTable dt)
        {
            // Reverse of InsertThisToDataTable; it reads only the table passed in and ignores the
            // instance it is called on.
            return DataConvert.DataTableToList<SuppEntity>(dt);
        }
    }
}
