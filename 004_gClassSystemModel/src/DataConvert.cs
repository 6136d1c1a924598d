using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace gClassSystemModel
{
    /// <summary>
    /// 模型(類別的公開屬性) 與 DataTable 之間的轉換
    /// 欄位名稱 = 屬性名稱，欄位順序 = 屬性順序
    /// </summary>
    public static class DataConvert
    {
        /// <summary>
        /// 依模型的屬性建立空白 DataTable，Nullable 屬性以其基礎型別建立欄位
        /// </summary>
        public static DataTable CreateTable<T>()
        {
            DataTable dt = new DataTable(typeof(T).Name);
            foreach (PropertyInfo pi in typeof(T).GetProperties())
            {
                dt.Columns.Add(pi.Name, Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType);
            }
            return dt;
        }

        /// <summary>
        /// List 轉成 DataTable，每個物件一列，null 值存為 DBNull
        /// </summary>
        public static DataTable ListToDataTable<T>(IList<T> list)
        {
            DataTable dt = CreateTable<T>();
            PropertyInfo[] props = typeof(T).GetProperties();
            foreach (T item in list)
            {
                DataRow dr = dt.NewRow();
                foreach (PropertyInfo pi in props)
                {
                    dr[pi.Name] = pi.GetValue(item, null) ?? DBNull.Value;
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// DataRow 轉成模型，只填入名稱相同且非 DBNull 的欄位
        /// </summary>
        public static T DataRowToModel<T>(DataRow dr) where T : new()
        {
            T model = new T();
            foreach (PropertyInfo pi in typeof(T).GetProperties())
            {
                if (!pi.CanWrite || !dr.Table.Columns.Contains(pi.Name) || dr[pi.Name] == DBNull.Value) continue;
                Type t = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;
                // An enum column holds the enum's number, which ChangeType cannot turn back into the enum.
                pi.SetValue(model, t.IsEnum ? Enum.ToObject(t, dr[pi.Name]) : Convert.ChangeType(dr[pi.Name], t), null);
            }
            return model;
        }

        /// <summary>
        /// DataTable 轉成 List，每列一個物件
        /// </summary>
        public static List<T> DataTableToList<T>(DataTable dt) where T : new()
        {
            List<T> list = new List<T>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(DataRowToModel<T>(dr));
            }
            return list;
        }
    }
}
