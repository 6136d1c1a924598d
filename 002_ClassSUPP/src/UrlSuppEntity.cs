/*
 * Holds one company registration record as sixteen string properties and converts it between
 * object, DataTable and DataRow forms. The constructor calls ClearThis, so a new instance starts
 * with every property set to "" rather than null. SetThis copies property by property, either from
 * another entity or from a row that DataConvert.DataRowToModel turns into an entity.
 * InsertThisToDataTable wraps this instance in a one-element list for DataConvert.ListToDataTable,
 * and InsertThisToDataRow takes the first row of that table. CreateDataTable and
 * CreateDataTablePrimaryKey key tables on Business_Accounting_NO, so such a table refuses two rows
 * with the same value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;

using gClassSystemModel;

namespace Class_SUPP
{
    public class UrlSuppEntity
    {
       
        /// <summary>
        /// This is the key column for tables built by CreateDataTable and
        /// CreateDataTablePrimaryKey. Like every property here it is a string, so the amounts and
        /// dates below are kept as text and never parsed.
        /// </summary>
        public string Business_Accounting_NO { get; set; }//統一編號

       
        public string Company_Status_Desc { get; set; }//公司狀況

       
        public string Company_Name { get; set; }//公司名稱

       
        public string Capital_Stock_Amount { get; set; }//資本總額

       
        public string Paid_In_Capital_Amount { get; set; }//實收資本額

       
        public string Responsible_Name { get; set; }//負責人

       
        public string Company_Location { get; set; }//公司所在地

       
        public string Register_Organization_Desc { get; set; }//登記機關

       
        public string Company_Setup_Date { get; set; }//核准設立日期

       
        public string Change_Of_Approval_Data { get; set; }//最後核准變更日期

       
        public string Revoke_App_Date { get; set; }//撤銷/廢止核准日期

       
        public string Case_Status { get; set; }//撤銷/廢止核准狀態

       
        public string Case_Status_Desc { get; set; }//撤銷/廢止核准狀態說明

       
        public string Sus_App_Date { get; set; }//停業核准日期

       
        public string Sus_Beg_Date { get; set; }//停業期間起

       
        public string Sus_End_Date { get; set; }//停業期間迄

        public UrlSuppEntity()
        {
            ClearThis();
        }


        /// <summary>
        /// Resets all sixteen properties to "". This is the same state the constructor leaves, so
        /// no property is null after construction or reset.
        /// </summary>
        public void ClearThis()
        {
            Business_Accounting_NO = "";//統一編號

            Company_Status_Desc = "";//公司狀況

            Company_Name = "";//公司名稱

            Capital_Stock_Amount = "";//資本總額

            Paid_In_Capital_Amount = "";//實收資本額

            Responsible_Name = "";//負責人

            Company_Location = "";//公司所在地

            Register_Organization_Desc = "";//登記機關

            Company_Setup_Date = "";//核准設立日期

            Change_Of_Approval_Data = "";//最後核准變更日期

            Revoke_App_Date = "";//撤銷/廢止核准日期

            Case_Status = "";//撤銷/廢止核准狀態

            Case_Status_Desc = "";//撤銷/廢止核准狀態說明

            Sus_App_Date = "";//停業核准日期

            Sus_Beg_Date = "";//停業期間起

            Sus_End_Date = "";//停業期間迄

        }

        /// <summary>
        /// The comparison is delegated entirely to ExtendSyntax.EqualsObject, and this class adds
        /// no field rules of its own.
        /// </summary>
        public Boolean IsEqualsThis(UrlSuppEntity Entity)
        {
           return ExtendSyntax.EqualsObject(this, Entity);
        }
        /// <summary>
        /// Assigns each property from Entity, which must not be null. Strings are immutable, so
        /// later reassignments on Entity do not reach this instance.
        /// </summary>
        public void SetThis(UrlSuppEntity Entity)
        {
            Business_Accounting_NO = Entity.Business_Accounting_NO;//統一編號

            Company_Status_Desc = Entity.Company_Status_Desc;//公司狀況

            Company_Name = Entity.Company_Name;//公司名稱

            Capital_Stock_Amount = Entity.Capital_Stock_Amount;//資本總額

            Paid_In_Capital_Amount = Entity.Paid_In_Capital_Amount;//實收資本額

            Responsible_Name = Entity.Responsible_Name;//負責人

            Company_Location = Entity.Company_Location;//公司所在地

            Register_Organization_Desc = Entity.Register_Organization_Desc;//登記機關

            Company_Setup_Date = Entity.Company_Setup_Date;//核准設立日期

            Change_Of_Approval_Data = Entity.Change_Of_Approval_Data;//最後核准變更日期

            Revoke_App_Date = Entity.Revoke_App_Date;//撤銷/廢止核准日期

            Case_Status = Entity.Case_Status;//撤銷/廢止核准狀態

            Case_Status_Desc = Entity.Case_Status_Desc;//撤銷/廢止核准狀態說明

            Sus_App_Date = Entity.Sus_App_Date;//停業核准日期

            Sus_Beg_Date = Entity.Sus_Beg_Date;//停業期間起

            Sus_End_Date = Entity.Sus_End_Date;//停業期間迄

        }
        /// <summary>
        /// The table's columns come from DataConvert's conversion of the type, not from
        /// CreateDataTable, and no primary key is set here.
        /// </summary>
        public DataTable InsertThisToDataTable()
        {
            List<UrlSuppEntity> DtLst = new List<UrlSuppEntity>();
            DtLst.Add(this);
            return DataConvert.ListToDataTable(DtLst);
        }

        /// <summary>
        /// Each call builds a new table and returns its row at index 0, which stays attached to
        /// that table.
        /// </summary>
        public DataRow InsertThisToDataRow()
        {
            return InsertThisToDataTable().Rows[0];
        }
        /// <summary>
        /// 創建DataTable 
        /// </summary>
        /// <param name="TableName">DataTable名稱</param>
        /// <returns></returns>
        public DataTable CreateDataTable(String TableName)
        {
            DataTable Newdt = DataConvert.CreateTable<UrlSuppEntity>();
            Newdt.TableName = TableName;

            // The key makes Rows.Add throw on a second row with the same Business_Accounting_NO
            // and lets Rows.Find look rows up by that value.
            Newdt.PrimaryKey = new DataColumn[] { Newdt.Columns["Business_Accounting_NO"] };//primarykey

            return Newdt;
        }
        /// <summary>
        /// 創建DataTable
        /// </summary>
        /// <param name="dt">資料</param>
        /// <returns></returns>
        public DataTable CreateDataTablePrimaryKey(DataTable dt)
        {
            // The key is added only when the table has none, so an existing key, even on other
            // columns, is kept. The table is changed in place and the same instance is returned.
            if (dt.PrimaryKey.Count() == 0)
            {
                dt.PrimaryKey = new DataColumn[] { dt.Columns["Business_Accounting_NO"] };
            }
            return dt;
        }

        /// <summary>
        /// The row becomes a temporary entity first and then reuses the entity overload, so the
        /// list of copied properties lives in one place.
        /// </summary>
        public void SetThis(DataRow dtrow)
        {
            UrlSuppEntity Entity = DataConvert.DataRowToModel<UrlSuppEntity>(dtrow);
            SetThis(Entity);
        }
        /// <summary>
        /// Returns one new entity per row of dt. The current instance is neither read nor changed.
        /// </summary>
        public IList<UrlSuppEntity> GetFormDataTable(DataTable dt)
        {
            return DataConvert.DataTableToList<UrlSuppEntity>(dt);
        }
    } 
}
