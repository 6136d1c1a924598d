/*
 * Checks, exports and imports a supplier's bid data for this form. The check path runs
 * Check檢測投標資料, then CheckTotalDataNew, then CheckTotalDataNoGridView. That last method checks the
 * qualification data and then each spec item in 聯採項次 order, builds one five-value row per check,
 * and returns true only when every row passes; the result decides which export button is shown.
 * USB export writes the data through Class_PublicVar.SaveSuppXml into a folder named after the tax
 * ID and company name. The USB and old-version imports copy an XML file over
 * Class_PublicVar.strXmlSavePathFile and reload it with ReadSuppXml. The USB steps share devList
 * and the selected entry of comboBox_可用隨身碟.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using SuppDoc;
using Class_SUPP;
using gClassSystemModel;

namespace SuppDoc
{
    public partial class Form_Supp : Form
    {
        /// <summary>
        /// Rewrites each row of the item summary table in place, turning stored option codes into
        /// display text through dic, which is built by ExportExcelChangeValues_No. A blank cell
        /// becomes "". Any non-blank code must be a key in dic, or the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        private void ChangeReport申請品項總表Values(DataTable dt, Dictionary<String, String> dic)
        {
            // The two discount columns are not looked up in dic. They hold a number and only get a
            // percent sign, so "5" becomes "5％".
            foreach (DataRow dr in dt.Rows)
            {
                //藥品分類	
                dr["藥品分類"] = (!dr["藥品分類"].ToString().IsNullOrWhiteSpace() ? dic[dr["藥品分類"].ToString()] : "");
                //藥品品質條件	
                dr["藥品品質條件"] = (!dr["藥品品質條件"].ToString().IsNullOrWhiteSpace() ? dic[dr["藥品品質條件"].ToString()] : "");
                //製造產地	
                dr["製造產地"] = (!dr["製造產地"].ToString().IsNullOrWhiteSpace() ? dic[dr["製造產地"].ToString()] : "");
                //國軍醫院使用經驗	
                dr["國軍醫院使用經驗"] = (!dr["國軍醫院使用經驗"].ToString().IsNullOrWhiteSpace() ? dic[dr["國軍醫院使用經驗"].ToString()] : "");
                //醫學中心使用經驗	
                dr["醫學中心使用經驗"] = (!dr["醫學中心使用經驗"].ToString().IsNullOrWhiteSpace() ? dic[dr["醫學中心使用經驗"].ToString()] : "");
                //其他區域醫院或地區醫院之使用經驗
                dr["其他區域醫院或地區醫院之使用經驗"] = (!dr["其他區域醫院或地區醫院之使用經驗"].ToString().IsNullOrWhiteSpace() ? dic[dr["其他區域醫院或地區醫院之使用經驗"].ToString()] : "");
                //投標折讓X	
                dr["投標折讓X"] = (!dr["投標折讓X"].ToString().IsNullOrWhiteSpace() ? dr["投標折讓X"].ToString() + "％" : "");
                //單次訂購達優惠數量是否願意提供折讓	
                dr["單次訂購達優惠數量是否願意提供折讓"] = (!dr["單次訂購達優惠數量是否願意提供折讓"].ToString().IsNullOrWhiteSpace() ? dic[dr["單次訂購達優惠數量是否願意提供折讓"].ToString()] : "");
                //投標折讓以外之優惠Y	
                dr["投標折讓以外之優惠Y"] = (!dr["投標折讓以外之優惠Y"].ToString().IsNullOrWhiteSpace() ? dr["投標折讓以外之優惠Y"].ToString() + "％" : "");
                //健保藥價調降時之契約價金調整承諾優惠A	
                //廠商吸收健保價差之比率A	
                if (!dr["健保藥價調降時之契約價金調整承諾優惠A"].ToString().IsNullOrWhiteSpace())
                {
                    // Column A holds either the J01 option code or a bare ratio. A value starting
                    // with the prefix that Left(1) takes from the J01 button's Tag is an option
                    // code: the ratio column is cleared and the code is mapped to its text.
                    if (dr["健保藥價調降時之契約價金調整承諾優惠A"].ToString().StartsWith(radioButton_J01_維持原合約折讓金額等值折讓.Tag.ToString().Left(1)))
                    {
                        dr["廠商吸收健保價差之比率A"] = "";
                        dr["健保藥價調降時之契約價金調整承諾優惠A"] = dic[dr["健保藥價調降時之契約價金調整承諾優惠A"].ToString()];
                    }
                    else
                    {
                        // Any other value is taken as the ratio. For example, "30" moves to the
                        // ratio column as "30％", and column A is replaced by the J03 option's
                        // text.
                        dr["廠商吸收健保價差之比率A"] = dr["健保藥價調降時之契約價金調整承諾優惠A"].ToString() + "％";
                        dr["健保藥價調降時之契約價金調整承諾優惠A"] = dic[radioButton_J03_廠商吸收健保降價差之比例.Tag.ToString()];
                    }
                }
                else
                {
                    // A blank column A stays blank. The ratio column is left as it was.
                    dr["健保藥價調降時之契約價金調整承諾優惠A"] = "";
                }
                // Commits the rewritten values, so the row reports Unchanged rather than Modified.
                dr.AcceptChanges();

            }

        }

        /// <summary>
        /// 服務建議書選項代碼(RadioButton.Tag)對應選項文字(RadioButton.Text), 供 ChangeReport申請品項總表Values 使用
        /// </summary>
        private Dictionary<String, String> ExportExcelChangeValues_No()
        {
            // Every RadioButton in the listed panels must have a non-null Tag, because ToString is
            // called on it. A Tag repeated across panels is overwritten, so the panel listed last
            // wins.
            Dictionary<String, String> dic = new Dictionary<String, String>();
            Panel[] panels = { panel_A藥品分類, panel_B藥品品質條件, panel_C製造國別, panel_D國軍醫院, panel_E醫學中心,
                               panel_F其他區域醫院, panel_H單次訂購, panel_J廠商吸收健保降價差之比例A };
            foreach (Panel p in panels)
            {
                foreach (RadioButton r in p.Controls.OfType<RadioButton>())
                {
                    dic[r.Tag.ToString()] = r.Text;
                }
            }
            return dic;
        }

        //保存規格資料
        private void SaveReShow規格()
        {
            // Saves the spec input before hiding the delete button.
            Save廠商規格GetData();
            button_刪除.Visible = false;
        }

        //檢查規格錯誤
        private void button_檢查規格錯誤_Click(object sender, EventArgs e)
        {
            // Saves the current spec input first, so the check runs on what is on screen.
            Save廠商規格GetData();
            Check項次規格檢查(true, true, true, false, false);
        }

        //項次欄位檢核確認
        private void button_項次欄位檢核確認_Click(object sender, EventArgs e)
        {
            // Only a non-blank item number is checked. The data is saved, and also written to XML
            // when bIsSaveXml is false, before that single item is checked.
            if (textBox_E投標項次.Text.Trim().Length > 0)
            {
                Save廠商規格GetData();
                if (!bIsSaveXml)
                {
                    SaveXML();
                }

                Check項次規格檢查(textBox_E投標項次.Text.Trim(), true, true, true, false, false);
            }
            else
            {
                MessageBox.Show(this, "未指定項次");
            }
        }

        //清除所有資料
        private void button_清除所有資料_Click(object sender, EventArgs e)
        {
            // The grids are unbound before Rows.Clear, because WinForms throws
            // InvalidOperationException when clearing the rows of a grid that has a DataSource.
            // LoaddataGridView_List then refills the list grid.
            Class_PublicVar.Clear_清除所有資料(this);
            Null廠商規格(false);
            Null廠商資格();

            this.dataGridView_規格列印.DataSource = null;
            this.dataGridView_規格列印.Rows.Clear();
            this.dataGridView_List.DataSource = null;
            this.dataGridView_List.Rows.Clear();
            LoaddataGridView_List(0, 0);
            MessageBox.Show(this, "系統資料已全部清除!!");
        }

        //匯入舊版本資料
        private void button_匯入舊版本資料_Click(object sender, EventArgs e)
        {
            ImportOldData();
        }
        private void ImportOldData()
        {
            // The two confirmations, both defaulting to No, appear only when the current data file
            // exists. Cancelling the folder dialog returns before anything is cleared.
            string strSuppOldFileName = Class_PublicVar.strXmlSavePathFile;
            if (File.Exists(strSuppOldFileName))
            {
                string msg = "目前資料已存在, 是否要刪除全部資料??";
                if (MessageBox.Show(this, msg, "是否刪除已存在資料", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }

                msg = "再次確認, 目前資料已存在, 目前資料將會全部被刪除, 是否確認要刪除全部資料??";
                if (MessageBox.Show(this, msg, "再次確認是否刪除已存在資料", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }

            folderBrowserDialog1.RootFolder = Environment.SpecialFolder.MyComputer;
            folderBrowserDialog1.Description = "選擇舊版本資料所在資料夾";

            if (folderBrowserDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            string strPath = folderBrowserDialog1.SelectedPath;
            strSuppOldFileName = Path.Combine(strPath, "廠商資規格.xml");

            // Current data is cleared before the old file is looked for. A folder without
            // 廠商資規格.xml therefore leaves the form empty and shows the error message.
            Class_PublicVar.Clear_清除所有資料Only();

            Null廠商規格(false);
            Null廠商資格();
            this.dataGridView_規格列印.DataSource = null;
            this.dataGridView_規格列印.Rows.Clear();
            this.dataGridView_List.DataSource = null;
            this.dataGridView_List.Rows.Clear();

            if (Directory.Exists(strPath) && File.Exists(strSuppOldFileName))
            {
                label_匯入中.Visible = true;
                label_匯入中.Text = "開始匯入舊版資格規格資料.......";
                label_匯入中.Refresh();
                string strNewFileName = "";
                // The pattern is the exact file name, so this loop copies at most one file,
                // overwriting the current save file. ReadSuppXml then loads it into memory.
                foreach (String file in Directory.GetFiles(strPath, "廠商資規格.xml"))
                {
                    strNewFileName = Class_PublicVar.strXmlSavePathFile;
                    label_匯入中.Text = "開始匯入舊版資規格資料 :" + strNewFileName;
                    label_匯入中.Refresh();
                    File.Copy(file, strNewFileName, true);
                }

                label_匯入中.Visible = false;
                MessageBox.Show(this, "已匯入成功!!");
                Class_PublicVar.ReadSuppXml();
            }
            else
            {
                MessageBox.Show(this, "無法找到舊版本的資料, 請確認舊版本的路徑是否正確?? 指定舊版本路徑為 " + strPath);
            }

        }



        //檢測投標資料
        Boolean Check檢測投標資料()
        {
            // Runs the full check behind a progress window and sets the export buttons from the
            // result. In exercise mode (Class_PublicVar.bExercise) both export buttons are hidden
            // even after a pass. Otherwise the USB button or the electronic-file button is shown,
            // chosen by whether panel_OutToUsb is visible.
            Boolean bOk = false;
            this.Cursor = Cursors.WaitCursor;
            using (Form_msgShow msg = new Form_msgShow("驗證投標資料處理中, 請稍候...."))
            {
                msg.Show(this);
                msg.Label1.Refresh();
                // 資料整理 // 检查数据的正确性 
                if (CheckTotalDataNew())
                {
                    if (Class_PublicVar.bExercise)
                    {
                        button_匯出投標資料_Usb.Visible = false;
                        button_匯出電子檔.Visible = false;
                        button_下一步匯出投標.Enabled = false;
                    }
                    else
                    {
                        if (this.panel_OutToUsb.Visible)
                        {
                            //通過以後按鍵處理 
                            button_匯出投標資料_Usb.Visible = true;
                            button_匯出投標資料_Usb.Enabled = true;
                        }
                        else
                        {
                            button_匯出電子檔.Visible = true;
                            button_匯出電子檔.Enabled = true;
                        }
                    }
                    this.label_檢核失敗.Visible = false;
                    // label_驗證結果 holds "True" or "False" as the check outcome.
                    label_驗證結果.Text = Boolean.TrueString;
                    bOk = true;
                }
                else
                {
                    label_檢核失敗.Visible = true;
                    label_驗證結果.Text = Boolean.FalseString;
                    bOk = false;
                }

                msg.Close();
            }
            // The cursor is restored after the using block has closed and disposed the message
            // window.
            this.Cursor = Cursors.Default;

            return bOk;
        }

        //檢核
        private Boolean CheckTotalData(Boolean checkPrint = true)
        {
            // Older check that writes rows straight into the grid. The qualification row sets
            // bIsOk, and each item row is ANDed into it. A code of 2 ("請列印") counts as a pass,
            // because only 0 fails.
            dataGridView_檢測結果.Rows.Clear();
            dataGridView_檢測結果.ColumnCount = 3;
            dataGridView_檢測結果.Columns[0].Name = "檢查項目";
            dataGridView_檢測結果.Columns[1].Name = "檢查結果";
            dataGridView_檢測結果.Columns[2].Name = "檢查失敗訊息";
            dataGridView_檢測結果.Columns[2].Width = 800;
            dataGridView_檢測結果.Columns[2].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            Boolean bIsOk = true;
            Color cFailColor = Color.Red;
            List<Object> rowObj = new List<object>();
            Boolean bRow = false;
            String strErrorMsg = "沒有資料";
            //資格檢查, 先檢查是否有填寫
            int iCheckRS = 0; //0:檢查失敗 1檢查成功 2請列印
            String[] CheckMsg = { "檢查失敗", "成功", "請列印" };

            rowObj.Add("資格檢查");
            // With no qualification records, iCheckRS stays 0, so the row reads "檢查失敗" with "沒有資料"
            // and the overall result is false.
            if (Class_PublicVar.GetSupp資格Count() > 0)
            {
                iCheckRS = CheckDataSetSupp廠商資格(out strErrorMsg, false, false, false, checkPrint);
                bRow = iCheckRS != 0;
            }

            rowObj.Add(CheckMsg[iCheckRS]);
            rowObj.Add(strErrorMsg);
            dataGridView_檢測結果.Rows.Add(rowObj.ToArray());
            if (!bRow)
            {
                dataGridView_檢測結果.Rows[dataGridView_檢測結果.Rows.Count - 1].DefaultCellStyle.ForeColor = cFailColor;
            }
            bIsOk = bRow;

            rowObj.Clear();
            rowObj.Add("規格檢查");
            bRow = false;
            strErrorMsg = "沒有規格資料";

            // With no spec records, the method stops after adding one failure row, so no item rows
            // are produced.
            if (Class_PublicVar.GetSuppSub規格Count() == 0)
            {
                rowObj.Add("檢查失敗");
                rowObj.Add(strErrorMsg);
                dataGridView_檢測結果.Rows.Add(rowObj.ToArray());
                if (!bRow)
                {
                    dataGridView_檢測結果.Rows[dataGridView_檢測結果.Rows.Count - 1].DefaultCellStyle.ForeColor = cFailColor;
                }
                dataGridView_檢測結果.Refresh();
                return false;
            }

            // Also fails when the entity list itself is null or empty, even if the count above is
            // non-zero.
            IList<SuppSubEntity> s = Class_PublicVar.ILBaseSuppSub;
            if (s == null || s.Count == 0)
            {
                rowObj.Add("檢查失敗");
                rowObj.Add(strErrorMsg);
                dataGridView_檢測結果.Rows.Add(rowObj.ToArray());
                if (!bRow)
                {
                    dataGridView_檢測結果.Rows[dataGridView_檢測結果.Rows.Count - 1].DefaultCellStyle.ForeColor = cFailColor;
                }
                dataGridView_檢測結果.Refresh();
                return false;
            }

            //全部把items轉到DataGridView
            foreach (SuppSubEntity dr in s.OrderBy(x => x.聯採項次).ToList())
            {
                rowObj.Clear();
                rowObj.Add("項次:" + dr.聯採項次);
                strErrorMsg = "";
                iCheckRS = Check項次規格檢查(out strErrorMsg, dr.聯採項次, false, true, false, checkPrint, false);
                bRow = iCheckRS != 0;
                rowObj.Add(CheckMsg[iCheckRS]);
                rowObj.Add(strErrorMsg);
                dataGridView_檢測結果.Rows.Add(rowObj.ToArray());
                if (!bRow)
                {
                    dataGridView_檢測結果.Rows[dataGridView_檢測結果.Rows.Count - 1].DefaultCellStyle.ForeColor = cFailColor;
                }
                bIsOk &= bRow;
            }


            dataGridView_檢測結果.AutoResizeRows();

            // On failure the check tab is brought to the front so the red rows are visible.
            if (!bIsOk)
            {
                tabControl_Main.SelectedTab = tabPage_投標資料檢核;
            }

            return bIsOk;
        }

        //檢核(顯示今天新的檢査作法) add by V202210
        private Boolean CheckTotalDataNew(Boolean checkPrint = true)
        {
            // Rebuilds the three-column result grid from the rows that CheckTotalDataNoGridView
            // returns. Failed rows are shown in red and "please print" rows in blue.
            dataGridView_檢測結果.Rows.Clear();
            dataGridView_檢測結果.ColumnCount = 3;
            dataGridView_檢測結果.Columns[0].Name = "檢查項目";
            dataGridView_檢測結果.Columns[1].Name = "檢查結果";
            dataGridView_檢測結果.Columns[2].Name = "檢查失敗訊息";
            dataGridView_檢測結果.Columns[2].Width = 800;
            dataGridView_檢測結果.Columns[2].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            
            
            Color cFailColor = Color.Red;
            Color cMustPrintColor = Color.Blue;
            List<List<Object>> rowObj;

            bool bIsOk = CheckTotalDataNoGridView(out rowObj, checkPrint);

            foreach (List<Object> RowXlt in rowObj)
            {
                dataGridView_檢測結果.Rows.Add(RowXlt.Take(3).ToArray());
                // Each row carries five values: label, result text, message, pass flag and result
                // code. Only the first three are shown, because the grid has three columns (Mono's
                // grid refuses more values than columns). Index 3 drives the red colour.
                if (RowXlt[3].ToString().EqualsBool(false))
                {
                    dataGridView_檢測結果.Rows[dataGridView_檢測結果.Rows.Count - 1].DefaultCellStyle.ForeColor = cFailColor;
                }
                // A code of 2 is also a pass (flag true), so a row is never both red and blue;
                // blue marks items that still need printing.
                if (RowXlt[4].ToString().Equals("2"))
                {
                    dataGridView_檢測結果.Rows[dataGridView_檢測結果.Rows.Count - 1].DefaultCellStyle.ForeColor = cMustPrintColor;
                }
            }

            dataGridView_檢測結果.AutoResizeRows();
            return bIsOk;
        }

        //檢核
        private Boolean CheckTotalDataNoGridView(Boolean checkPrint = true)
        {
            // Runs the check and discards the rows, returning only the overall result.
            List<List<Object>> MsgObj = new List<List<Object>>();
            return CheckTotalDataNoGridView(out MsgObj, checkPrint);
        }

        //檢核(顯示今天新的檢査作法) add by V202210
        private Boolean CheckTotalDataNoGridView(out List<List<Object>> MsgRow, Boolean checkPrint = true)
        {
            // Builds a list of rows, each holding [label, result text, message, pass flag, code],
            // where code 0 is fail, 1 is success and 2 is print. For example, a qualification
            // result of 1 and items with results 1, 2 and 0 give four rows and return false,
            // because the last item fails.
            Boolean bIsOk = true;
            List<List<Object>> rowObj = new List<List<Object>>();

            Boolean bRow = false;
            String strErrorMsg = "沒有資料";
            //資格檢查, 先檢查是否有填寫
            List<Object> RowXlt = new List<Object>();

            int iCheckRS = 0; //0:檢查失敗 1檢查成功 2請列印
            String[] CheckMsg = { "檢查失敗", "成功", "請列印" };

            RowXlt.Add("資格檢查");
            if (Class_PublicVar.GetSupp資格Count() > 0)
            {
                iCheckRS = CheckDataSetSupp廠商資格(out strErrorMsg, false, false, false, checkPrint);

                bRow = iCheckRS != 0;
            }

            RowXlt.Add(CheckMsg[iCheckRS]);
            RowXlt.Add(strErrorMsg);
            RowXlt.Add(bRow);
            RowXlt.Add(iCheckRS);
            rowObj.Add(RowXlt);

            // The qualification result starts the overall value, so a qualification failure makes
            // the result false whatever the items return.
            bIsOk = bRow;

            iCheckRS = 0;
            // A fresh list is needed because the previous row object is already stored in rowObj.
            // Reusing it would change that row.
            RowXlt = new List<Object>();
            
            RowXlt.Clear();
            RowXlt.Add("規格檢查");
            bRow = false;
            strErrorMsg = "沒有規格資料";

            // With no spec records, two rows are returned (qualification, then this failure) and
            // the result is false.
            if (Class_PublicVar.GetSuppSub規格Count() == 0)
            {
                //都沒有填寫以下就不需要作業了
                RowXlt.Add("檢查失敗");
                RowXlt.Add(strErrorMsg);
                RowXlt.Add(bRow);
                RowXlt.Add(iCheckRS);
                rowObj.Add(RowXlt);
                
                MsgRow = rowObj;

                return false;
            }
            
            IList<SuppSubEntity> s = Class_PublicVar.ILBaseSuppSub;
            
            //全部把items轉到DataGridView
            foreach (SuppSubEntity dr in s.OrderBy(x => x.聯採項次).ToList())
            {
                RowXlt = new List<Object>();
                RowXlt.Clear();
                RowXlt.Add("項次:" + dr.聯採項次);
                strErrorMsg = "";
                iCheckRS = Check項次規格檢查(out strErrorMsg, dr.聯採項次, false, true, false, checkPrint, false);
                bRow = iCheckRS != 0;
                RowXlt.Add(CheckMsg[iCheckRS]);
                RowXlt.Add(strErrorMsg);
                RowXlt.Add(bRow);
                RowXlt.Add(iCheckRS);
                rowObj.Add(RowXlt);

                bIsOk &= bRow;
            }

            MsgRow = rowObj;
            return bIsOk;
        }

        //防止dataGridView_檢測結果 閃爍
        void Rerender_dataGridView_檢測結果()
        {
            // DoubleBuffered is protected on DataGridView, so reflection is used to turn it on for
            // this grid. This reduces flicker while rows are added and resized.
            typeof(DataGridView)
            .GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .SetValue(dataGridView_檢測結果, true, null);
        }

        private void button_匯出投標資料_Usb_Click(object sender, EventArgs e)
        {
            // Exports the bid data to the selected USB drive. The combo box must have a valid
            // selection, because SelectedIndex indexes devList directly.
            if(devList == null) devList = new List<String>();

            if (devList.Count == 0)
            {
                String msg = "隨身碟裝置未偵測到, 請檢查或選擇其他可用裝置!!";
                MessageBox.Show(this, msg);
                DeviceChange_Usb();
                return;
            }

            // Backslashes are removed from the devList entry, for example "E:\" becomes "E:", and
            // DriveInfo accepts that form.
            String drive = devList[comboBox_可用隨身碟.SelectedIndex].Replace("\\", "");

            DriveInfo dInfo = new DriveInfo(drive);
            if (!dInfo.IsReady)
            {
                String msg = "隨身碟裝置 " + drive + "無法讀取, 請檢查或選擇其他可用裝置!!";
                MessageBox.Show(this, msg);
                DeviceChange_Usb();
                return;
            }
            if (MessageBox.Show(this, "是否確定要匯出投標資料到 " + drive
                       , "確認匯出"
                       , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            button_匯出投標資料_Usb.Enabled = false;
            button_匯出投標資料_Usb.Refresh();
            String suppviaNo = textBox_Y廠商統編.Text.Trim();
            String suppName = textBox_Y廠商全名.Text.Trim();
            DirectoryInfo di = new DirectoryInfo(drive);
            // The folder name joins the drive root, tax ID and company name with no separator. For
            // example, "E:\", "12345678" and "某公司" give "E:\12345678某公司".
            String strNewPath = di.Root.ToString() + suppviaNo + suppName;
            if (Directory.Exists(strNewPath))
            {
                String msg = "目錄" + strNewPath + "已存在, 是否要刪除全部資料?";
                if (MessageBox.Show(this, msg, "是否刪除已存在資料", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    button_匯出投標資料_Usb.Enabled = true;
                    label_請稍候.Visible = false;
                    return;
                }

                // Only the file named after the tax ID is deleted. Any other files already in the
                // folder are kept.
                foreach (String file in Directory.GetFiles(strNewPath, suppviaNo + ".xml"))
                {
                    File.Delete(file);
                }


            }
            else
            {
                Directory.CreateDirectory(strNewPath);
            }

            // The folder is created or cleaned before this count check, so an export with no data
            // can still leave an empty folder behind.
            if (Class_PublicVar.GetSuppSub規格Count() == 0 || Class_PublicVar.GetSupp資格Count() == 0)
            {
                String msg = "匯出投標資料有誤, 請檢查是否資料有誤!!" + Environment.NewLine;
                msg = msg + "資格筆數: " + Class_PublicVar.GetSupp資格Count() + " 筆" + Environment.NewLine;
                msg = msg + "規格筆數: " + Class_PublicVar.GetSuppSub規格Count() + " 筆" + Environment.NewLine;
                MessageBox.Show(this, msg);
                button_匯出投標資料_Usb.Visible = false;
                label_檢核失敗.Visible = true;
                label_請稍候.Visible = false;
                return;
            }


            button_匯出投標資料_Usb.Visible = false;
            label_請稍候.Visible = true;
            label_請稍候.Refresh();

            // Minimum and Maximum are both 1, so the bar starts full and PerformStep leaves it at
            // its maximum value.
            progressBar1.Minimum = 1;
            progressBar1.Maximum = 1;
            progressBar1.Step = 1;
            progressBar1.Value = 1;
            progressBar1.Visible = true;
            progressBar1.Refresh();

            String strFullFile = Path.Combine(strNewPath, suppviaNo + ".xml");

            // All data is written to one XML file named after the tax ID.
            Class_PublicVar.SaveSuppXml(strFullFile);

            progressBar1.PerformStep();

            label_請稍候.Text = "匯出投標資料到 " + strNewPath + " 成功!!";
            String msg1 = "匯出投標資料成功!!";
            msg1 = msg1 + "請記得使用隨身碟攜帶此資料夾:" + strNewPath + " 內的所有檔案至投標處參與投標" + Environment.NewLine;

            MessageBox.Show(this, msg1);

            label_請稍候.Visible = false;
            // The label's Tag holds its default text, which is restored here for the next export.
            label_請稍候.Text = label_請稍候.Tag.ToString();
            progressBar1.Visible = false;
            button_匯出投標資料_Usb.Visible = true;
            button_匯出投標資料_Usb.Enabled = true;
            label_檢核失敗.Visible = false;
        }

        //取得要存安放路徑
        private String GetExportPath_usb()
        {
            // Returns "" when the dialog is cancelled. Any other result returns the selected path.
            folderBrowserDialog1.RootFolder = Environment.SpecialFolder.MyComputer;
            folderBrowserDialog1.Description = "選擇要存放匯出檔的隨身碟磁碟機或存放磁碟機";

            if (folderBrowserDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
            {
                return "";
            }

            return folderBrowserDialog1.SelectedPath;
        }

        /// <summary>
        /// Compares the free space on the selected drive with the total size of the .xml files in
        /// the application folder. The result is true only when the needed space is strictly
        /// smaller than the free space.
        /// </summary>
        private Boolean CheckSpace_Usb()
        {
            if (devList == null) devList = new List<String>();

            if (devList.Count == 0)
            {
                return false;
            }

            String drive = devList[comboBox_可用隨身碟.SelectedIndex].Replace("\\", "").Replace(":", "");

            DriveInfo dInfo = new DriveInfo(drive);
            if (!dInfo.IsReady)
            {
                return false;
            }


            long lFreeSpace = dInfo.TotalFreeSpace;
            long lNeedSpace = 0;
            DirectoryInfo di = new DirectoryInfo(Application.StartupPath);

            FileInfo[] fInfos = di.GetFiles("*.xml");

            foreach (FileInfo fi in fInfos)
            {
                lNeedSpace += fi.Length;

            }


            // Sizes use the "#,##0" format, so 1234567 is shown as "1,234,567". Each label's Tag
            // supplies its caption prefix.
            label_USB磁碟空間_usb.Text = label_USB磁碟空間_usb.Tag.ToString() + lFreeSpace.ToString("#,##0") + " Bytes ";
            label_需求磁碟空間_usb.Text = label_需求磁碟空間_usb.Tag.ToString() + lNeedSpace.ToString("#,##0") + " Bytes ";
            // The warning appears when the need is equal to or greater than the free space, the
            // same condition that makes the result false.
            label_USB裝置空間不足_usb.Visible = lNeedSpace >= lFreeSpace;


            return lNeedSpace < lFreeSpace;
        }

        //重新偵測USB裝置
        private void button_重新偵測USB裝置_Click(object sender, EventArgs e)
        {
            DeviceChange_Usb();
        }

        /// <summary>
        /// Finds the supplier folder on the selected drive and copies its XML into the local save
        /// folder. On success it returns true and puts the folder's first eight characters in
        /// SuppViaNo. On failure it shows a message, rescans devices and returns false with an
        /// empty SuppViaNo.
        /// </summary>
        private Boolean CheckDriveIsOK_Usb(out String SuppViaNo)
        {
            if (devList == null) devList = new List<String>();

            if (devList.Count == 0)
            {
                String msg = "隨身碟裝置未偵測到, 請檢查或選擇其他可用裝置!!";
                MessageBox.Show(this, msg);
                DeviceChange_Usb();
                SuppViaNo = "";
                return false;
            }

            String drive = devList[comboBox_可用隨身碟.SelectedIndex].Replace("\\", "");

            DriveInfo dInfo = new DriveInfo(drive);
            if (!dInfo.IsReady)
            {
                String msg = "隨身碟裝置 " + drive + "無法讀取, 請檢查或選擇其他可用裝置!!";
                MessageBox.Show(this, msg);
                DeviceChange_Usb();
                SuppViaNo = "";
                return false;
            }

            String Source = dInfo.RootDirectory.ToString();
            //找統編資料夾
            String strSource = "";
            String strFind = "";

            if (Directory.Exists(Source))
            {

                foreach (DirectoryInfo item in dInfo.RootDirectory.GetDirectories())
                {
                    // The pattern accepts exactly eight digits. Only the first eight characters of
                    // the name are tested, so "12345678某公司" matches. The first matching root
                    // folder is used.
                    Regex r = new Regex(@"^[0-9]\d{7}$");
                    strFind = item.Name.Left(8);
                    if (r.IsMatch(strFind))
                    {
                        strSource = item.FullName;
                        break;
                    }
                }

                if (strSource.Trim().Length == 0)
                {
                    String msg = "隨身碟裝置 " + drive + "找不到廠商統編資料夾, 請檢查或選擇其他可用裝置!!";
                    MessageBox.Show(this, msg);
                    DeviceChange_Usb();
                    SuppViaNo = "";
                    return false;
                }
            }
            // The destination is the folder that holds the current save file.
            String strDestion = Path.GetDirectoryName(Class_PublicVar.strXmlSavePathFile);

            Cursor = Cursors.WaitCursor;
            Form_msgShow msg1 = new Form_msgShow();
            String suppViaName;
            suppViaName = strFind.Left(8);
            msg1.Label1.Text = string.Format("處理廠商: {0} 匯入資料... 請稍候 !! ", suppViaName);

            msg1.Show(this);
            msg1.Label1.Refresh();

            try
            {
                foreach (String file in Directory.GetFiles(strSource, "*.xml"))
                {
                    msg1.Label1.Text = string.Format("處理匯入資料... {0} 請稍候 !! ", file);
                    msg1.Label1.Refresh();

                    // Every .xml file is copied to the same name, 廠商資規格.xml, with overwrite. When
                    // the folder holds several, the last one copied is the one kept.
                    string newFileIn = "廠商資規格.xml";
                    String tmp = Path.Combine(strDestion, newFileIn);
                    File.Copy(file, tmp, true);
                }

                SuppViaNo = suppViaName;
                msg1.Close();
                msg1.Dispose();
                Cursor = Cursors.Default;
                return true;
            }
            catch
            {
                msg1.Close();
                msg1.Dispose();
                Cursor = Cursors.Default;
                throw;
            }

        }

        //讀取隨身碟資料
        private void button_讀取隨身碟資料_Usb_Click(object sender, EventArgs e)
        {
            // Devices are rescanned first, so the selection reflects drives that are plugged in
            // now.
            DeviceChange_Usb();

            if (devList == null) devList = new List<String>();

            if (devList.Count == 0)
            {
                return;
            }

            String drive = devList[comboBox_可用隨身碟.SelectedIndex].Replace("\\", "");

            DriveInfo dInfo = new DriveInfo(drive);
            if (!dInfo.IsReady)
            {
                String msg = "隨身碟裝置 " + drive + "無法讀取, 請檢查或選擇其他可用裝置!!";
                MessageBox.Show(this, msg);
                return;
            }

            if (MessageBox.Show(this, "是否確定要從 " + drive + " 匯入投標資料?? 提醒您!! 匯入資料將會刪除目前的所有資料, 請務必確認再執行!!"
                       , "確認匯入"
                       , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            // All current data is cleared before the drive is read. If no supplier folder is
            // found, the form is left empty.
            Class_PublicVar.Clear_清除所有資料(this);
            Null廠商規格(false);
            Null廠商資格();

            this.dataGridView_規格列印.DataSource = null;
            this.dataGridView_規格列印.Rows.Clear();
            this.dataGridView_List.DataSource = null;
            this.dataGridView_List.Rows.Clear();

            String strSuppViaNo = "";
            if (!CheckDriveIsOK_Usb(out strSuppViaNo)) //讀取設備 
            {
                String msg = "隨身碟裝置 " + drive + "無法找到廠商資料, 請檢查或選擇其他可用裝置!!";
                MessageBox.Show(this, msg);
                return;
            }

            MessageBox.Show(this, "廠商資料:" + strSuppViaNo + " 已載入!!");
            // Loads the copied file into memory and then refreshes the qualification display.
            Class_PublicVar.ReadSuppXml();
            Show廠商資格();
        }
    }
}
