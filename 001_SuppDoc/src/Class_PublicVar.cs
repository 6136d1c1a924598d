using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Class_SUPP;

namespace SuppDoc
{
    /// <summary>
    /// 程式共用變數: the settings (SuppDoc.exe.config), the base data (BaseData.xml under strDataPath) and
    /// the supplier's data, kept in one DataSet with a 資格 and a 規格 table and saved as 廠商資規格.xml
    /// beside the program.
    /// </summary>
    public static class Class_PublicVar
    {
        #region 設定
        public static string strTitleNo = "";           // 案號
        public static string strTitleName = "";         // 案名
        public static string strDataPath = "";          // 基本資料及報表檔所在資料夾
        public static string strXmlSavePathFile = "";   // 廠商資規格.xml (程式所在資料夾)
        public static bool bExercise = false;           // 練習模式
        public static bool bOutputUsb = false;          // 匯出到隨身碟
        public static bool bShowClearBtn = true;        // 顯示清除資料頁
        public static bool bChangeVer = true;           // 顯示匯入舊版本資料頁
        public static bool bImportOldData = true;       // 尚無資料時詢問是否匯入舊版本資料
        #endregion

        #region 基本資料
        public static List<ITEMEntity> listItem = new List<ITEMEntity>();           // 投標品項
        public static List<VerEntity> listVer = new List<VerEntity>();              // 資料版次
        public static List<ZipCodeEntity> listZipCode = new List<ZipCodeEntity>();  // 郵遞區號
        public static IList<NoNameEntity> ILE = new List<NoNameEntity>();           // 許可證字
        public static IList<NoNameEntity> IPE = new List<NoNameEntity>();           // 產地
        public static IList<NoNameEntity> ICFE = new List<NoNameEntity>();          // 控制釋出劑型
        #endregion

        #region 廠商資規格
        public static SuppEntity BaseSuppEntity = new SuppEntity();
        public static IList<SuppSubEntity> ILBaseSuppSub = new List<SuppSubEntity>();
        private static DataSet dsSupp = NewSuppDataSet();
        #endregion

        /// <summary>
        /// Reads the settings into the fields above; the data folder and the data file are placed
        /// beside the program.
        /// </summary>
        public static void GetPropertiesSettingsDefault()
        {
            Properties.Settings set = Properties.Settings.Default;
            bExercise = set.Exercise;
            bOutputUsb = set.OutputUsb;
            bShowClearBtn = set.ShowClearBtn;
            bChangeVer = set.ChangeVer;
            bImportOldData = set.ImportOldData;
            // The program's folder (Application.StartupPath when the program runs; the test folder under tests).
            string strStartupPath = AppDomain.CurrentDomain.BaseDirectory;
            strDataPath = Path.Combine(strStartupPath, set.DataPath);
            strXmlSavePathFile = Path.Combine(strStartupPath, "廠商資規格.xml");
        }

        /// <summary>
        /// Loads the base data and then the supplier's saved data. When either cannot be read, says
        /// why and returns false, and the program does not start.
        /// </summary>
        public static bool InitProgram()
        {
            string strBaseFile = Path.Combine(strDataPath, "BaseData.xml");
            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(strBaseFile);
                DataRow drCase = BaseTable(ds, "Case").Rows[0];
                strTitleNo = drCase["案號"].ToString();
                strTitleName = drCase["案名"].ToString();
                listVer = (from DataRow dr in BaseTable(ds, "Ver").Rows
                           select new VerEntity { 資料版次 = dr["資料版次"].ToString() }).ToList();
                listItem = (from DataRow dr in BaseTable(ds, "Item").Rows
                            select new ITEMEntity
                            {
                                項次 = dr["項次"].ToString(),
                                成分 = dr["成分"].ToString(),
                                成分含量 = dr["成分含量"].ToString(),
                                規格量 = dr["規格量"].ToString(),
                                劑型 = dr["劑型"].ToString(),
                                預算單價 = decimal.Parse(dr["預算單價"].ToString(), CultureInfo.InvariantCulture),
                                是否健保核價品項 = dr["是否健保核價品項"].ToString(),
                                是否控制釋出劑型 = dr["是否控制釋出劑型"].ToString()
                            }).ToList();
                listZipCode = (from DataRow dr in BaseTable(ds, "Zip").Rows
                               select new ZipCodeEntity { 郵遞區號 = dr["郵遞區號"].ToString(), 縣市名稱 = dr["縣市名稱"].ToString(), 鄉鎮市區 = dr["鄉鎮市區"].ToString() }).ToList();
                ILE = NoNameList(BaseTable(ds, "License"));
                IPE = NoNameList(BaseTable(ds, "Origin"));
                ICFE = NoNameList(BaseTable(ds, "ReleaseForm"));

                ReadSuppXml();
            }
            catch (Exception ex)
            {
                MessageBox.Show("基本資料 " + strBaseFile + " 或廠商資規格檔 " + strXmlSavePathFile + " 無法讀取, 程式無法執行!!"
                    + Environment.NewLine + ex.Message, "程式無法執行", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private static DataTable BaseTable(DataSet ds, string strTableName)
        {
            DataTable dt = ds.Tables[strTableName];
            if (dt == null || dt.Rows.Count == 0)
            {
                throw new InvalidDataException("基本資料沒有 " + strTableName + " 資料");
            }
            return dt;
        }

        private static IList<NoNameEntity> NoNameList(DataTable dt)
        {
            return (from DataRow dr in dt.Rows select new NoNameEntity { No = dr["No"].ToString(), Name = dr["Name"].ToString() }).ToList();
        }

        #region 廠商資規格 DataSet
        private static DataSet NewSuppDataSet()
        {
            DataSet ds = new DataSet("廠商資規格");
            ds.Tables.Add(new SuppEntity().CreateDataTable("資格"));
            ds.Tables.Add(new SuppSubEntity().CreateDataTable("規格"));
            return ds;
        }

        /// <summary>
        /// Replaces the row with the same key (廠商統編, 聯採項次) or adds a new one.
        /// </summary>
        private static void LoadRow(DataTable dt, DataRow drNew)
        {
            object[] values = dt.Columns.Cast<DataColumn>().Select(c => drNew[c.ColumnName]).ToArray();
            DataRow dr = dt.Rows.Find(values[dt.PrimaryKey[0].Ordinal]);
            if (dr == null)
            {
                dt.Rows.Add(values);
            }
            else
            {
                dr.ItemArray = values;
            }
        }

        public static void UpdateTo廠商資格DS(SuppEntity Entity)
        {
            LoadRow(dsSupp.Tables["資格"], Entity.InsertThisToDataRow());
        }

        /// <summary>
        /// One item: its row and its place in ILBaseSuppSub are replaced, or it is added to both.
        /// </summary>
        public static void UpdateTo廠商規格DS(SuppSubEntity Entity)
        {
            LoadRow(dsSupp.Tables["規格"], Entity.InsertThisToDataRow());
            int i = ILBaseSuppSub.IndexOf(ILBaseSuppSub.FirstOrDefault(x => x.聯採項次 == Entity.聯採項次));
            if (i >= 0)
            {
                ILBaseSuppSub[i] = Entity;
            }
            else
            {
                ILBaseSuppSub.Add(Entity);
            }
        }

        /// <summary>
        /// The whole list: the 規格 table is rebuilt from it, so items removed from the list leave
        /// the table too.
        /// </summary>
        public static void UpdateTo廠商規格DS(IList<SuppSubEntity> ilEntity)
        {
            ILBaseSuppSub = ilEntity;
            dsSupp.Tables["規格"].Clear();
            foreach (SuppSubEntity Entity in ilEntity)
            {
                LoadRow(dsSupp.Tables["規格"], Entity.InsertThisToDataRow());
            }
        }

        public static int GetSupp資格Count()
        {
            return dsSupp.Tables["資格"].Rows.Count;
        }

        public static int GetSuppSub規格Count()
        {
            return dsSupp.Tables["規格"].Rows.Count;
        }

        public static void SaveSuppXml()
        {
            SaveSuppXml((Form)null);
        }

        /// <summary>
        /// Saves to 廠商資規格.xml beside the program; a failure is told over the given form.
        /// </summary>
        public static void SaveSuppXml(Form owner)
        {
            try
            {
                SaveSuppXml(strXmlSavePathFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(owner, "廠商資規格檔 " + strXmlSavePathFile + " 存檔失敗!!" + Environment.NewLine + ex.Message, "存檔失敗");
            }
        }

        /// <summary>
        /// Writes the supplier's data, with its schema, to the given file (the export).
        /// </summary>
        public static void SaveSuppXml(string strPathFile)
        {
            dsSupp.AcceptChanges();
            dsSupp.WriteXml(strPathFile, XmlWriteMode.WriteSchema);
        }

        private static DataSet ReadSuppDataSet()
        {
            DataSet ds = NewSuppDataSet();
            ds.ReadXml(strXmlSavePathFile, XmlReadMode.IgnoreSchema);
            return ds;
        }

        /// <summary>
        /// Loads 廠商資規格.xml into BaseSuppEntity and ILBaseSuppSub; with no file the data is empty.
        /// </summary>
        public static void ReadSuppXml()
        {
            dsSupp = File.Exists(strXmlSavePathFile) ? ReadSuppDataSet() : NewSuppDataSet();
            IList<SuppEntity> il資格 = new SuppEntity().GetFormDataTable(dsSupp.Tables["資格"]);
            BaseSuppEntity = il資格.Count > 0 ? il資格.Last() : new SuppEntity();
            ILBaseSuppSub = new SuppSubEntity().GetFormDataTable(dsSupp.Tables["規格"]);
        }

        /// <summary>
        /// True when the copied 廠商資規格.xml reads into both tables and holds a supplier record.
        /// </summary>
        public static bool ReadBaseXmlFile()
        {
            try
            {
                DataSet ds = ReadSuppDataSet();
                new SuppEntity().GetFormDataTable(ds.Tables["資格"]);
                new SuppSubEntity().GetFormDataTable(ds.Tables["規格"]);
                return ds.Tables["資格"].Rows.Count > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Empties the supplier's data and its file; a failed save is told over the given form.
        /// </summary>
        public static void Clear_清除所有資料(Form owner)
        {
            dsSupp = NewSuppDataSet();
            BaseSuppEntity = new SuppEntity();
            ILBaseSuppSub = new List<SuppSubEntity>();
            SaveSuppXml(owner);
        }

        public static void Clear_清除所有資料Only()
        {
            Clear_清除所有資料(null);
        }
        #endregion

        #region 外觀
        /// <summary>
        /// RTF taken from a RichTextBox, made readable again. Mono's RichTextBox writes each character
        /// past ASCII as \' and its whole code in hex (使 as \'4F7F), but \' takes two hex digits, so
        /// every reader, Mono's own too, shows 使 as "O7F"; those runs are written as \uN? instead.
        /// </summary>
        public static string RtfUnicode(string strRtf)
        {
            return !strRtf.Contains("{\\*\\generator Mono RichTextBox;}") ? strRtf
                : Regex.Replace(strRtf, @"\\'([0-9A-F]{4})", m => "\\u" + Convert.ToInt32(m.Groups[1].Value, 16) + "?");
        }

        /// <summary>服務建議書 tabs.</summary>
        public static void tabControl_1_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawTab(sender, e, new Color[] { Color.SteelBlue, Color.CadetBlue, Color.SlateGray }, Color.White);
        }

        /// <summary>Main tabs.</summary>
        public static void tabControl_2_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawTab(sender, e, new Color[] { Color.Navy, Color.Maroon, Color.DarkSlateGray }, Color.Gold);
        }

        /// <summary>
        /// Paints the tab header as tabControl3_DrawItem does, the colours taken in turn.
        /// </summary>
        private static void DrawTab(object sender, DrawItemEventArgs e, Color[] tabColors, Color textColor)
        {
            TabControl tc = (TabControl)sender;
            Rectangle r = tc.GetTabRect(e.Index);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            using (sf)
            using (SolidBrush bgBrush = new SolidBrush(tabColors[e.Index % tabColors.Length]))
            using (SolidBrush textBrushTab = new SolidBrush(textColor))
            using (Font font = new Font("細明體", 12f))
            {
                e.Graphics.FillRectangle(bgBrush, r);
                e.Graphics.DrawString(tc.TabPages[e.Index].Text, font, textBrushTab, r, sf);
            }
        }
        #endregion
    }
}
