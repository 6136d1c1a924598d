/*
 * Moves bid data between the program and a chosen folder or removable drive, prints bid reports,
 * and keeps data in step when tabs change. On import, a folder is picked, all current data is
 * wiped, and CheckDriveIsOK finds a folder whose name starts with eight digits, copies its XML
 * into the program's data folder and reloads it through Class_PublicVar. On export,
 * Class_PublicVar.SaveSuppXml writes one XML file into a subfolder named from the tax-ID text plus
 * the full name, so CheckDriveIsOK can find that folder again on import. Export buttons are
 * enabled only when a free-space check passes and label_驗證結果.Text.EqualsBool(true) holds. The
 * print handlers flag the selected items as printed in Class_PublicVar.ILBaseSuppSub, write that
 * back, show RDLC reports, and refresh dt投標規格列印表, the table shared with the print grid.
 */
using Class_SUPP;
using gClassSystemModel;
using Microsoft.Reporting.WinForms;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SuppDoc
{
    public partial class Form_Supp : Form
    {
        /// <summary>
        /// Rebuilds devList and the combo box from scratch on each call, adding them in the same
        /// sorted order so that combo item i is devList entry i, which the selection handler
        /// depends on. Example: E:\ labelled DATA and an unlabelled F:\ give devList {"E:\", "F:\"}
        /// and the items "DATA(E:)" and "(F:)".
        /// </summary>
        private void DeviceChange_Usb()
        {
            // devList can still be null on the first call, so it is created here before Clear and
            // Add use it.
            if (devList == null) { devList = new List<string>(); }
            devList.Clear();
            comboBox_可用隨身碟.Items.Clear();
            comboBox_可用隨身碟.Text = "";

            Dictionary<string, string> dicDrive = new Dictionary<string, string>();

            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                // Only removable drives that report ready are listed, so an empty card-reader slot
                // never appears.
                if (drive.DriveType == DriveType.Removable && drive.IsReady)
                {
                    try
                    {
                        // The key is the root path, such as "E:\", and the display text is the
                        // volume label followed by the root without its backslash. If Add throws,
                        // the message is shown and the loop goes on with the remaining drives.
                        dicDrive.Add(drive.Name, drive.VolumeLabel + "(" + drive.Name.Replace("\\", "") + ")");   //敘述判斷使用此基底
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            if (dicDrive.Count > 0)  //碟外接裝置判斷
            {   //排序Dictionary1,key,value
                //以下判斷多硬碟路徑(裝置)紀錄，只會使用最後一個匯入路徑
                foreach (KeyValuePair<string, string> item in dicDrive.OrderBy(x => x.Key).ToDictionary(x => x.Key, x => x.Value))
                {
                    devList.Add(item.Key);
                    comboBox_可用隨身碟.Items.Add(item.Value);  //指定清單顯示格式
                }
            }

            if (devList.Count > 0)
            {
                // Index Count - 1 is the drive whose root sorts last, so with E:\ and F:\ the
                // selection is F:\, and the label shows it as "F:".
                comboBox_可用隨身碟.SelectedIndex = devList.Count - 1;
                label_尚未插入隨身碟_usb.Text = "預計匯出的磁碟裝置為 " + devList[comboBox_可用隨身碟.SelectedIndex].Replace("\\", "");
                // CheckSpace_Usb is evaluated before the validation test, so its space labels
                // refresh even when validation has not passed.
                button_匯出投標資料_Usb.Enabled = CheckSpace_Usb() && label_驗證結果.Text.EqualsBool(true);
            }
            else
            {
                // With no drive, each text falls back to the default kept in its label's Tag, so
                // those Tags must be set or ToString throws.
                label_尚未插入隨身碟_usb.Text = label_尚未插入隨身碟_usb.Tag.ToString();
                button_匯出投標資料_Usb.Enabled = false;
                label_USB磁碟空間_usb.Text = label_USB磁碟空間_usb.Tag.ToString();
            }
        }

        /// <summary>
        /// SelectedIndex is used directly as an index into devList because DeviceChange_Usb filled
        /// both in the same order. The method recomputes the target text and whether export is
        /// allowed for the newly picked drive.
        /// </summary>
        private void comboBox_可用隨身碟_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (devList == null) { devList = new List<string>(); }
            // With an empty list nothing changes, and the label and button keep the state
            // DeviceChange_Usb gave them.
            if (devList.Count > 0)
            {
                label_尚未插入隨身碟_usb.Text = "預計匯出的磁碟裝置為 " + devList[comboBox_可用隨身碟.SelectedIndex].Replace("\\", "");
                button_匯出投標資料_Usb.Enabled = CheckSpace_Usb() && label_驗證結果.Text.EqualsBool(true);
            }
        }

        /// <summary>
        /// Import runs in this order: folder prompt, path checks, a Yes/No confirmation, a wipe of
        /// all in-memory data and both grids, and then the search and load in CheckDriveIsOK. The
        /// wipe happens before the search, so if no supplier folder is found the form is left
        /// empty.
        /// </summary>
        private void button_讀取電子檔資料_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled, the earlier text in textBox_匯入電子檔路徑 stays and is still
            // used below.
            SelectFolder();
            string FilePath;
            if (textBox_匯入電子檔路徑.Text.Trim().Length == 0)
            {
                string message = "未輸入匯出電子檔路徑, 請檢查或選擇其他可用裝置!!";
                MessageBox.Show(this, message);
                return;
            }
            FilePath = textBox_匯入電子檔路徑.Text;
            // DriveInfo works on the root of the entered path, so this checks that the drive is
            // ready, not that the folder exists.
            DriveInfo di = new DriveInfo(FilePath);
            if (!di.IsReady)
            {
                string message = "電子檔路徑 " + FilePath + "無法讀取, 請檢查或選擇其他可用裝置!!";
                MessageBox.Show(this, message);
                return;
            }

            // MessageBoxDefaultButton.Button2 makes No the default answer, so pressing Enter does
            // not start the destructive import.
            if (MessageBox.Show(this, "是否確定要從 " + FilePath + " 匯入投標資料?? 提醒您!! 匯入資料將會刪除目前的所有資料, 請務必確認再執行!!", "確認匯入", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) { return; }
            //刪除所有檔案
            Class_PublicVar.Clear_清除所有資料(this);
            Null廠商規格(false);
            Null廠商資格();
            // DataSource is set to null first because WinForms does not allow Rows.Clear on a
            // data-bound grid.
            dataGridView_規格列印.DataSource = null; dataGridView_規格列印.Rows.Clear();
            dataGridView_List.DataSource = null; dataGridView_List.Rows.Clear();
            //Check傳入檔案
            string SuppViaNo;
            // CheckDriveIsOK shows its own message for each failure, so a failed search can bring
            // up two message boxes one after the other.
            if (!CheckDriveIsOK(out SuppViaNo))
            {
                string message = "電子檔路徑 " + FilePath + "無法找到廠商資料, 請檢查或選擇其他可用裝置!!";
                MessageBox.Show(this, message);
                return;
            }
            else //載入檔案
            {
                MessageBox.Show(this, "廠商資料:" + SuppViaNo + " 已載入!!");
                // On success CheckDriveIsOK has already called ReadSuppXml once. It is called
                // again here before Show廠商資格 redraws the 資格 page from the loaded data.
                Class_PublicVar.ReadSuppXml();

                //Show廠商資格(資料有更新!! 重新載入資料)
                Show廠商資格();
            }
        }

        /// <summary>
        /// CheckSpace is evaluated before the validation test, so the free and needed space labels
        /// refresh every time a folder is picked.
        /// </summary>
        private void button_取得電子檔路徑_Click(object sender, EventArgs e)
        {
            SelectFolder();
            button_匯出電子檔.Enabled = CheckSpace() && label_驗證結果.Text.EqualsBool(true);
        }

        /// <summary>
        /// Export checks the path and drive, asks for confirmation, prepares the supplier folder,
        /// checks that both record counts are above zero, and then writes a single XML file.
        /// </summary>
        private void button_匯出電子檔_Click(object sender, EventArgs e)
        {
            string strMessage;
            if (textBox_匯入電子檔路徑.Text.Trim().Length == 0)
            {
                string message = "匯出電子檔路徑未設定, 請選擇其他可用路徑!!";
                MessageBox.Show(this, message);
                return;
            }
            string FilePath;
            FilePath = textBox_匯入電子檔路徑.Text;

            DriveInfo di = new DriveInfo(FilePath);
            // A drive that cannot be read also triggers DeviceChange_Usb, so the removable-drive
            // list is rebuilt to match the drives now present.
            if (!di.IsReady)
            {
                string message = "隨身碟裝置 " + FilePath + "無法讀取, 請檢查或選擇其他可用裝置!!";
                MessageBox.Show(this, message);
                DeviceChange_Usb();
                return;
            }

            if (MessageBox.Show(this, "是否確定要匯出投標資料到 " + FilePath, "確認匯出", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) { return; }

            // Refresh repaints the disabled button right away, because the save below runs on the
            // UI thread without processing messages.
            button_匯出電子檔.Enabled = false;
            button_匯出電子檔.Refresh();

            string strNo = textBox_Y廠商統編.Text.Trim();
            string strName = textBox_Y廠商全名.Text.Trim();

            //一個統編只存一份資料
            //20210921改一個統編一個資料夾(可能開好幾個標的)
            string strSuppNoPath = Path.Combine(FilePath, strNo + strName);
            if (Directory.Exists(strSuppNoPath))
            {
                string message = "目錄" + strSuppNoPath + "已存在, 是否要刪除全部資料?";
                // If the user answers No, the export stops and the button is enabled again. If the
                // user answers Yes, only <tax ID>.xml is deleted and any other files in the folder
                // stay.
                if (MessageBox.Show(this, message, "是否刪除已存在資料", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    button_匯出電子檔.Enabled = true;
                    label_請稍候.Visible = false;
                    return;
                }
                else
                {
                    // The pattern has no wildcard, so it matches only that exact file name, giving
                    // zero or one file.
                    string[] fileList = Directory.GetFiles(strSuppNoPath, strNo + ".xml");
                    foreach (string item in fileList) { File.Delete(item); }
                }
            }
            else
            {
                Directory.CreateDirectory(strSuppNoPath);
            }

            // Export needs at least one 資格 record and one 規格 record. By this point the folder has
            // already been created or its old XML deleted, so a failure here leaves that folder
            // without the file.
            if (Class_PublicVar.GetSupp資格Count() == 0 || Class_PublicVar.GetSuppSub規格Count() == 0)
            {
                strMessage = "匯出投標資料有誤, 請檢查是否資料有誤!!" + Environment.NewLine;
                strMessage += "資格筆數: " + Class_PublicVar.GetSupp資格Count().ToString() + " 筆" + Environment.NewLine;
                strMessage += "規格筆數: " + Class_PublicVar.GetSuppSub規格Count().ToString() + " 筆" + Environment.NewLine;
                MessageBox.Show(this, strMessage);

                // On failure the export button is hidden and label_檢核失敗 is shown in its place.
                // Both stay that way until a later successful export or another tab visit changes
                // them.
                button_匯出電子檔.Visible = false;
                label_檢核失敗.Visible = true;
                label_請稍候.Visible = false;
                return;
            }
            else
            {
                //加上進度條
                button_匯出電子檔.Visible = false;
                label_請稍候.Visible = true;
                label_請稍候.Refresh();
                // Minimum, Maximum and Value are all 1, so the bar has a single state. The one
                // PerformStep after the save keeps Value at 1, because PerformStep clamps at
                // Maximum.
                progressBar1.Minimum = 1;
                progressBar1.Maximum = 1;
                progressBar1.Step = 1;
                progressBar1.Value = 1;
                progressBar1.Visible = true;
                progressBar1.Refresh();
                //將所有資料存成XML
                Class_PublicVar.SaveSuppXml(Path.Combine(strSuppNoPath, strNo + ".xml"));
                progressBar1.PerformStep();
                label_請稍候.Text = "匯出投標資料到 " + strSuppNoPath + " 成功!!";
                strMessage = "匯出投標資料成功!!";
                strMessage += "請記得使用隨身碟攜帶此資料夾:" + strSuppNoPath + " 內的所有檔案至投標處參與投標" + Environment.NewLine;
                MessageBox.Show(this, strMessage);
                label_請稍候.Visible = false;
                // The text is put back from the Tag default so the next export starts with the
                // original wording.
                label_請稍候.Text = label_請稍候.Tag.ToString();
                progressBar1.Visible = false;
                button_匯出電子檔.Visible = true;
                button_匯出電子檔.Enabled = true;
                label_檢核失敗.Visible = false;
            }
        }

        /// <summary>
        /// The dialog opens on the current textbox path. On OK the chosen path goes into the
        /// textbox and is saved to folder.txt in the startup folder. On Cancel nothing changes.
        /// </summary>
        private void SelectFolder()
        {
            folderBrowserDialog1.RootFolder = Environment.SpecialFolder.MyComputer;
            folderBrowserDialog1.SelectedPath = textBox_匯入電子檔路徑.Text;
            folderBrowserDialog1.Description = "選擇要存放匯出檔的路徑";
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox_匯入電子檔路徑.Text = folderBrowserDialog1.SelectedPath;
                // StreamWriter(path) creates or overwrites the file, so folder.txt holds only the
                // last chosen path. Any write error is thrown out to the calling click handler.
                using (StreamWriter writer = new StreamWriter(Path.Combine(Application.StartupPath, "folder.txt")))
                {
                    writer.WriteLine(textBox_匯入電子檔路徑.Text);
                }
            }
        }

        /// <summary>
        /// Returns "" on Cancel and the selected path otherwise. Unlike SelectFolder, it does not
        /// preset SelectedPath and does not touch the textbox or folder.txt.
        /// </summary>
        private string GetExportPath()
        {
            folderBrowserDialog1.RootFolder = Environment.SpecialFolder.MyComputer;
            folderBrowserDialog1.Description = "選擇要存放匯出檔的存放磁碟機";
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.Cancel) { return ""; }
            else
            {
                return folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// 檢查磁碟空間是否夠使用
        /// </summary>
        /// <returns></returns>
        bool CheckSpace()
        {
            string FilePath;
            // An empty path shows a message and returns false. A drive that is not ready returns
            // false with no message and leaves the space labels unchanged.
            if (textBox_匯入電子檔路徑.Text.Trim().Length == 0)
            {
                string message = "未輸入匯出電子檔路徑, 請檢查或選擇其他可用裝置!!";
                MessageBox.Show(this, message);
                return false;
            }
            FilePath = textBox_匯入電子檔路徑.Text;

            DriveInfo drive = new DriveInfo(FilePath);
            if (!drive.IsReady)
            {
                return false;
            }
            Int64 intTotalSpace = drive.TotalFreeSpace;

            // The needed space is the total size of the *.pdf and *.xml files in the application
            // startup folder. Example: 1,000,000 bytes free against files of 600,000 and 500,000
            // bytes means 1,100,000 needed, so the warning is shown and false is returned.
            Int64 intNeedSpace = 0;
            DirectoryInfo dir = new DirectoryInfo(Application.StartupPath);

            foreach (FileInfo file in dir.GetFiles("*.pdf"))
            {
                intNeedSpace += file.Length;
            }

            foreach (FileInfo file in dir.GetFiles("*.xml"))
            {
                intNeedSpace += file.Length;
            }

            label_USB磁碟空間.Text = label_USB磁碟空間.Tag.ToString() + intTotalSpace.ToString("#,##0") + " Bytes ";
            label_需求磁碟空間.Text = label_需求磁碟空間.Tag.ToString() + intNeedSpace.ToString("#,##0") + " Bytes ";
            // Equal values also count as too little, because the warning shows at >= and success
            // needs strictly less.
            label_USB裝置空間不足.Visible = (intNeedSpace >= intTotalSpace);
            return intNeedSpace < intTotalSpace;
        }


        /// <summary>
        /// On success SuppViaNo holds the Left(8) value that matched the pattern. Every failure
        /// path sets it to "" and returns false. Exceptions from copying or loading are rethrown
        /// after the progress dialog is closed and the cursor is restored.
        /// </summary>
        bool CheckDriveIsOK(out string SuppViaNo)
        {
            string FilePath;
            if (textBox_匯入電子檔路徑.Text.Trim().Length == 0)
            {
                string message = "未輸入匯出電子檔路徑, 請檢查或選擇其他可用裝置!!";
                MessageBox.Show(this, message);
                SuppViaNo = "";
                return false;
            }
            FilePath = textBox_匯入電子檔路徑.Text;
            
            DriveInfo drive = new DriveInfo(FilePath);
            if (!drive.IsReady)
            {
                string message = "磁碟裝置 " + FilePath + "無法讀取, 請檢查或選擇其他可用裝置!!";
                MessageBox.Show(this, message);
                SuppViaNo = "";
                return false;
            }

            string strTempXMLPath = "";
            string strSuppNoPath = "";

            //20210922
            DirectoryInfo di = new DirectoryInfo(FilePath);
            // Search order for the supplier folder: the chosen folder's subfolders first, then the
            // chosen folder itself, then the parent's subfolders. The first name that starts with
            // eight digits wins, so the order decides which folder gets imported. If the folder
            // does not exist, the search is skipped and the empty result is told as below.
            if (di.Exists)
            {
                // If several subfolders qualify, the one GetDirectories returns first wins.
                // Windows does not guarantee the order of that list.
                DirectoryInfo[] dic = di.GetDirectories();
                foreach (DirectoryInfo subDir in dic)
                {
                    //優先在該資料夾中使用統編資料夾
                    string input = @"^[0-9]\d{7}$";
                    // strSuppNoPath is overwritten for each name tried, so only the emptiness of
                    // strTempXMLPath decides whether a folder was found.
                    strSuppNoPath = subDir.Name.Left(8);
                    Regex r = new Regex(input);
                    if (r.IsMatch(strSuppNoPath))
                    {
                        strTempXMLPath = subDir.FullName;
                        break;
                    }
                }
                //檢查資料夾
                if (strTempXMLPath.Trim().Length == 0) {

                    string input = @"^[0-9]\d{7}$";
                    strSuppNoPath = di.Name.Left(8);
                    Regex r = new Regex(input);
                    if (r.IsMatch(strSuppNoPath))
                    {
                        strTempXMLPath = di.FullName;
                    }
                }
                if (strTempXMLPath.Trim().Length == 0)
                {
                    //如果沒有符合統編資料夾繼續搜尋所有外接磁碟中的資料夾
                    DirectoryInfo p = di.Parent;
                    // Parent is null when the chosen folder is a drive root, so the search of
                    // neighbouring folders is skipped there.
                    if (p != null)
                    {
                        DirectoryInfo[] dp = p.GetDirectories();
                        foreach (DirectoryInfo subDir in dp)
                        {
                            //優先在該資料夾中使用統編資料夾
                            string input = @"^[0-9]\d{7}$";
                            strSuppNoPath = subDir.Name.Left(8);
                            Regex r = new Regex(input);
                            if (r.IsMatch(strSuppNoPath))
                            {
                                strTempXMLPath = subDir.FullName;
                                break;
                            }
                        }
                    }
                }
            }
            //如果搜尋結果為空
            if (strTempXMLPath.Trim().Length == 0)
            {
                string message = "磁碟裝置 " + FilePath + "找不到廠商統編資料夾, 請檢查或選擇其他可用裝置!!";
                MessageBox.Show(this, message);
                SuppViaNo = "";
                return false;
            }

            // The wait cursor and the modeless Form_msgShow stay up during the copy and load.
            // Every exit below closes the dialog and restores the default cursor.
            this.Cursor = Cursors.WaitCursor;

            // Copied files go into the folder of Class_PublicVar.strXmlSavePathFile, where
            // ReadBaseXmlFile reads them.
            string strTempPath = Path.GetDirectoryName(Class_PublicVar.strXmlSavePathFile);
            Form_msgShow dlg = new Form_msgShow();
            dlg.Label1.Text = string.Format("處理廠商: {0} 匯入資料... 請稍候 !! ", strSuppNoPath);
            dlg.Show(this);
            dlg.Label1.Refresh();
            try
            {
                foreach (string strFileName in Directory.GetFiles(strTempXMLPath, "*.xml"))
                {
                    dlg.Label1.Text = string.Format("處理匯入資料... {0} 請稍候 !! ", strFileName);
                    dlg.Label1.Refresh();
                    string strFile = "廠商資規格.xml";
                    // Every XML file is copied under the same fixed name with overwrite. With
                    // a.xml and b.xml in the folder, the target ends up holding whichever one was
                    // enumerated last.
                    File.Copy(strFileName, Path.Combine(strTempPath, strFile), true);
                }

                // If the copied file cannot be read as the base file, the copy is left in place
                // and false is returned after the UI cleanup.
                if (!Class_PublicVar.ReadBaseXmlFile())
                {
                    dlg.Close();
                    dlg.Dispose();
                    this.Cursor = Cursors.Default;
                    string message = "廠商資規格檔 廠商資規格.xml 錯誤!! 無法讀取, 請檢查或選擇其他可用裝置!!";
                    MessageBox.Show(this, message);
                    SuppViaNo = "";
                    return false;
                }
                Class_PublicVar.ReadSuppXml();
                SuppViaNo = strSuppNoPath;
                dlg.Close();
                dlg.Dispose();
                this.Cursor = Cursors.Default;
                return true;
            }
            catch
            {
                dlg.Close();
                dlg.Dispose();
                this.Cursor = Cursors.Default;
                // A bare throw keeps the original stack trace, and the dialog and cursor are
                // already cleaned up before it propagates.
                throw;
            }
        }


        /// <summary>
        /// Committing as soon as the cell becomes dirty makes a checkbox click take effect at once,
        /// instead of only after the cell loses focus.
        /// </summary>
        private void dataGridView_檢測結果_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dataGridView_檢測結果.IsCurrentCellDirty) { dataGridView_檢測結果.CommitEdit(DataGridViewDataErrorContexts.Commit); }
        }

        private void dataGridView_檢測結果_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Places a header checkbox over column 0: row index -1 gives the header cell, and 9 is
        /// half of the 18-pixel box. Example: a header rect at X 40, Y 0, width 60 and height 30
        /// puts the box at X 40 + 15 - 9 = 46 and Y 0 + 15 - 9 = 6.
        /// </summary>
        private void createCheckboxToDataGridView()
        {
            Rectangle rect = this.dataGridView_檢測結果.GetCellDisplayRectangle(0, -1, true);
            rect.X = rect.Location.X + (rect.Width / 4) - 9;
            rect.Y = rect.Location.Y + (rect.Height / 2 - 9);

            CheckBox headerCheckBox = new CheckBox();
            headerCheckBox.Name = "全選";
            headerCheckBox.Size = new System.Drawing.Size(18, 18);
            headerCheckBox.Location = rect.Location;
            headerCheckBox.CheckedChanged += new EventHandler(cbHeader_CheckedChanged);

            this.dataGridView_檢測結果.Controls.Add(headerCheckBox);
        }
        /// <summary>
        /// The checkbox is looked up by its name "全選", and its state is copied into column 0 of
        /// every row. If no control with that name exists, the [0] index throws.
        /// </summary>
        private void cbHeader_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dataGridView_檢測結果.Rows)
            {
                dr.Cells[0].Value = ((CheckBox)dataGridView_檢測結果.Controls.Find("全選", true)[0]).Checked;
            }
        }

        /// <summary>
        /// Owner-draws all tab headers on each call: tab i is filled with tabColors[i] and drawn
        /// with centered gold text. The three-entry colour table limits tabControl3 to at most
        /// three pages. Each brush, the font and the StringFormat are created per call and disposed
        /// before the method returns.
        /// </summary>
        private void tabControl3_DrawItem(object sender, DrawItemEventArgs e)
        {
            Color[] tabColors = new Color[] { Color.Navy, Color.Maroon, Color.DarkSlateGray };
            List<SolidBrush> bgColors = new List<SolidBrush>();
            for (int i = 0; i < tabControl3.TabPages.Count; i++)
            {
                bgColors.Add(new SolidBrush(tabColors[i]));
            }

            SolidBrush textBrushTab = new SolidBrush(Color.Gold);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            Font font = new Font("細明體", 12f);
            for (int i = 0; i < tabControl3.TabPages.Count; i++)
            {
                Rectangle r = tabControl3.GetTabRect(i);
                e.Graphics.FillRectangle(bgColors[i], r);
                e.Graphics.DrawString(tabControl3.TabPages[i].Text, font, textBrushTab, r, sf);
                bgColors[i].Dispose();
            }
            font.Dispose();
            sf.Dispose();
            textBrushTab.Dispose();
        }

        /// <summary>
        /// Switching a sub-tab saves pending 規格 edits, so the next sub-tab reads updated data.
        /// </summary>
        private void tabControl3_Selected(object sender, TabControlEventArgs e)
        {
            if (bChange規格)
            {
                Save廠商規格GetData();
            }
        }

        /// <summary>
        /// Pending 資格 and 規格 edits are saved, and the XML is written if it has not been, before any
        /// page loads data. This way the page being opened reads what was just edited.
        /// </summary>
        private void tabControl_Main_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bChange資格)
            {
                Save廠商資格();
            }
            if (bChange規格)
            {
                Save廠商規格GetData();
            }
            if (!bIsSaveXml)
            {
                SaveXML();
            }
            if (tabControl_Main.SelectedTab == tabPage_投標資格資料)
            {
                Show廠商資格();
            }
            if (tabControl_Main.SelectedTab == tabPage_投標規格資料)
            {
                LoaddataGridView_ListFirst();
            }
            if (tabControl_Main.SelectedTab == tabPage_投標資料檢核)
            {
                panel4.Refresh();
                panel7.Refresh();
                // Validation is run again only while label_驗證結果 does not read true, so a result
                // that has already passed is not recomputed here.
                if (label_驗證結果.Text.EqualsBool(false))
                {
                    Check檢測投標資料();
                }
            }
            if (tabControl_Main.SelectedTab == tabPage_列印作業)
            {
                if (label_驗證結果.Text.EqualsBool(false))
                {
                    Check檢測投標資料();
                }
                // Passing null rebuilds the whole print list, and new rows take the checkbox's
                // current value. Setting it to true afterwards ticks every row through
                // checkBox_全選_CheckedChanged when it was false. When it was already true, no event
                // fires, but the rows just created already took true.
                LoaddataGridView_規格列印(null);
                checkBox_全選.Checked = true;

                if (label_驗證結果.Text.EqualsBool(false))
                {
                    // button_下一步匯出投標 is only ever disabled here, and it becomes enabled once the
                    // summary has been printed.
                    button_申請品項總表列印.Enabled = false;
                    button_下一步匯出投標.Enabled = false;
                }
                else { button_申請品項總表列印.Enabled = true; }
            }
            if (tabControl_Main.SelectedTab == tabPage_匯出電子檔)
            {
                //如果檢核出問題提示尚未檢核或是匯出成功後再按一次就檢核
                if (label_驗證結果.Text.EqualsBool(false) && !Check檢測投標資料())
                {
                    string strMessageq = "尚有未解決問題(包含未列印問題)，無法使用匯出電子檔!!".AddNewLine();
                    strMessageq += "現在是否要查看問題??";
                    if (MessageBox.Show(this, strMessageq, "尚有未解決問題", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        tabControl_Main.SelectedTab = tabPage_投標資料檢核;
                        return;
                    }
                }

                // Passing validation while the export button is still disabled leads to the print
                // prompt. Answering No disables both export buttons.
                if (label_驗證結果.Text.EqualsBool(true) && !button_匯出電子檔.Enabled)
                {   //先離開投標規格資料評核再返回會取不到button_投標規格列印值
                    string strMessage = "尚未列印投標品項申請表，無法使用匯出電子檔!!".AddNewLine();
                    strMessage += "現在是否要去列印??";
                    if (MessageBox.Show(this, strMessage, "尚未列印投標品項申請表", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        tabControl_Main.SelectedTab = tabPage_列印作業;
                        return;
                    }
                    else   //按否時隨身碟按鈕取消
                    {
                        button_匯出投標資料_Usb.Enabled = false;
                        button_匯出電子檔.Enabled = false;
                    }
                }
                panel5.Refresh();
                if (Class_PublicVar.bExercise)
                {
                    // In exercise mode both export buttons are hidden, and the message is shown at
                    // 36 points in label_請稍候's font family. A new Font is created on each visit.
                    label_檢核失敗.Text = "練習模式因資料不齊全，不提供電子檔匯出作業!!";
                    Font newFont = new Font(new FontFamily(label_請稍候.Font.Name), 36);
                    label_檢核失敗.Font = newFont;
                    label_檢核失敗.Visible = true;
                    button_匯出投標資料_Usb.Visible = false;
                    button_匯出電子檔.Visible = false;
                }
                else
                {
                    // panel_OutToUsb.Visible chooses between the removable-drive export and the
                    // folder export, each with its own space check.
                    if (panel_OutToUsb.Visible)
                    {
                        DeviceChange_Usb();
                        button_匯出投標資料_Usb.Visible = true;
                        button_匯出投標資料_Usb.Enabled = CheckSpace_Usb() && label_驗證結果.Text.EqualsBool(true);
                    }
                    else {
                        button_匯出電子檔.Visible = true;
                        button_匯出電子檔.Enabled = CheckSpace() && label_驗證結果.Text.EqualsBool(true);
                    }
                }
            }
        }

        /// <summary>
        /// Runs full validation first and stops on failure. Otherwise the print flag is set on
        /// BaseSuppEntity and written back before the report opens, so the flag is stored even if
        /// the viewer is closed without printing.
        /// </summary>
        private void button_申請品項總表列印_Click(object sender, EventArgs e)
        {
            if (!Check檢測投標資料())
            {
                button_下一步匯出投標.Enabled = false;
                string strMessage = "尚有未解決問題(包含未列印問題)，無法列印投標品項申請表!!".AddNewLine();
                strMessage += "現在是否要查看問題??";
                if (MessageBox.Show(this, strMessage, "尚有未解決問題", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    tabControl_Main.SelectedTab = tabPage_投標資料檢核;
                }
                return;
            }
            //要存入XML有更新!!
            if (Class_PublicVar.GetSuppSub規格Count() == 0) { return; }

            Class_PublicVar.BaseSuppEntity.SetThis投標品項申請表IsPrint(Class_PublicVar.BaseSuppEntity.廠商統編);
            updateDSXml廠商資格Only();

            Class_SUPP.SuppEntity suppEntity = Class_PublicVar.BaseSuppEntity;
            if (suppEntity == null) { return; }

            // 聯採項次 is a string, so the order is textual: "10" sorts before "2".
            IList<SuppSubEntity> ltSupSub規格 = (from x in Class_PublicVar.ILBaseSuppSub orderby x.聯採項次 select x).ToList();
            if (ltSupSub規格 == null) { return; }

            Class_Report_申請品項總表 rs申請品項總表 = new Class_Report_申請品項總表();
            IList<Class_Report_申請品項總表> list申請品項總表 = rs申請品項總表.SuppSubEntityToList(ltSupSub規格);
            // The names are matched by position to listSourceTable, so the tables must be added in
            // the same order: 申請品項總表, 資格表, 案號.
            List<string> strDataSetName = new List<string> { "DataSet_申請品項總表", "DataSet1", "DataSet_案號" };
            List<DataTable> listSourceTable = new List<DataTable>();
            DataTable dt申請品項總表 = rs申請品項總表.ToDataTable(list申請品項總表);
            ChangeReport申請品項總表Values(dt申請品項總表, ExportExcelChangeValues_No());
            listSourceTable.Add(dt申請品項總表);

            Class_Report_資格表 rs資格表 = new Class_Report_資格表();
            rs資格表.setThis(suppEntity);
            listSourceTable.Add(rs資格表.ToDataTable());

            Class_Report_案號 rs案號 = new Class_Report_案號(Class_PublicVar.strTitleNo, Class_PublicVar.strTitleName, System.DateTime.Now.ToTaiwanDateString().Left(3));
            listSourceTable.Add(rs案號.ToDataTable());

            string strPath = Path.Combine(Class_PublicVar.strDataPath, "Report_申請品項總表.rdlc");
            Form_ReportViewer frm報表檢視 = new Form_ReportViewer(strPath, strDataSetName, listSourceTable);
            // Excel and Word export are turned off in the viewer for this report.
            frm報表檢視._DisableExcelExport = true;
            frm報表檢視._DisableWordExport = true;
            frm報表檢視.ShowDialog(this);

            // The next step becomes available only after the viewer has been closed.
            button_下一步匯出投標.Enabled = true;
        }

        /// <summary>
        /// A single serial from Get列印驗證隨機序號 covers the whole batch. Selected rows not yet printed
        /// get it in the table, and matching entities not yet printed are flagged and given it.
        /// Items already printed keep their earlier serial.
        /// </summary>
        private void button_投標規格列印_Click(object sender, EventArgs e)
        {
            if (Check項次規格檢查(false, true, true, false, false) == 0) { return; }

            //印品項申請表不阻礙後續動作
            string str驗證序號 = ClassSystemModel.Get列印驗證隨機序號(Class_PublicVar.BaseSuppEntity.廠商統編);

            //設定 DataTable
            // Copy and then Clear gives an empty table with the same columns to collect the
            // selected rows.
            DataTable dt勾選項次 = dt投標規格列印表.Copy();
            dt勾選項次.Clear();

            foreach (DataRow dr in dt投標規格列印表.Rows)
            {
                if (dr["選取"].ToString().EqualsBool(true))  //確認資料有勾選
                {
                    if (dr["是否已列印規格表"].ToString().EqualsBool(false))
                    {
                        dr["列印規格驗證序號"] = str驗證序號;
                        // AcceptChanges keeps the serial from being left as a pending row change
                        // in the grid's table.
                        dr.AcceptChanges();
                    }

                    //貼入DataRow
                    DataRow drnew = dt勾選項次.NewRow();
                    // The values are copied, so removing a column from dt勾選項次 later does not
                    // affect the print grid table.
                    drnew.ItemArray = dr.ItemArray.ToArray();
                    dt勾選項次.Rows.Add(drnew);
                    dt勾選項次.AcceptChanges();

                    // Column 0 is 項次 because of the column order set in LoaddataGridView_規格列印.
                    foreach (Class_SUPP.SuppSubEntity item in Class_PublicVar.ILBaseSuppSub.Where(x => x.聯採項次 == dr[0].ToString()))
                    {
                        //設定已列印
                        if (!item.是否已列印規格表)
                        {
                            item.是否已列印規格表 = true;
                            item.列印規格驗證序號 = str驗證序號;
                        }
                    }
                    // Write-back runs once per selected row, after that row's matching entities
                    // are updated.
                    updateDSXml廠商規格Only();
                }
            }
            if (dt勾選項次.Rows.Count > 0)
            {
                // The selection column is not part of the report data, so it is dropped before
                // printing.
                dt勾選項次.Columns.Remove("選取");
                Print投標規格列印(dt勾選項次);
                //按取選的項次判斷
                List<string> Refresh列印規格項次 = (from r in dt勾選項次.AsEnumerable() select r.Field<string>("項次")).ToList();

                // Only the printed 項次 rows are refreshed, so other rows keep their 選取 ticks.
                LoaddataGridView_規格列印(Refresh列印規格項次);
                // Print status feeds the validation, so it is checked again to decide whether the
                // summary can be printed.
                button_申請品項總表列印.Enabled = Check檢測投標資料();
            }
            else { MessageBox.Show(this, "沒有擇要列印項目", "訊息"); }
        }

        /// <summary>
        /// Works like the 規格 print, but uses the 服務建議書 flag and serial columns, matches rows by the
        /// 項次 name, and uses Report_服務建議書.rdlc.
        /// </summary>
        private void button_投標服務建議書列印_Click(object sender, EventArgs e)
        {
            if (Check項次規格檢查(false, true, true, false, false) == 0) { return; }

            string str驗證序號 = ClassSystemModel.Get列印驗證隨機序號(Class_PublicVar.BaseSuppEntity.廠商統編);

            DataTable dt勾選項次 = dt投標規格列印表.Copy();
            dt勾選項次.Clear();

            foreach (DataRow dr in dt投標規格列印表.Rows)
            {
                if (dr["選取"].ToString().EqualsBool(true))  //確認資料有勾選
                {
                    if (dr["是否已列印服務建議書"].ToString().EqualsBool(false))
                    {
                        dr["列印服務建議書驗證序號"] = str驗證序號;
                        dr.AcceptChanges();
                    }

                    DataRow drnew = dt勾選項次.NewRow();
                    drnew.ItemArray = dr.ItemArray.ToArray();
                    dt勾選項次.Rows.Add(drnew);
                    dt勾選項次.AcceptChanges();

                    foreach (Class_SUPP.SuppSubEntity item in Class_PublicVar.ILBaseSuppSub.Where(x => x.聯採項次 == dr["項次"].ToString()))
                    {
                        //設定已列印
                        if (!item.是否已列印服務建議書)
                        {
                            item.是否已列印服務建議書 = true;
                            item.列印服務建議書驗證序號 = str驗證序號;
                        }
                    }
                    updateDSXml廠商規格Only();
                }
            }
            if (dt勾選項次.Rows.Count > 0)
            {
                dt勾選項次.Columns.Remove("選取");
                Print投標規格列印(dt勾選項次, "Report_服務建議書.rdlc");
                List<string> Refresh列印項次 = (from r in dt勾選項次.AsEnumerable() select r.Field<string>("項次")).ToList();
                LoaddataGridView_規格列印(Refresh列印項次);
                button_申請品項總表列印.Enabled = Check檢測投標資料();
            }
            else { MessageBox.Show(this, "沒有擇要列印項目", "訊息"); }
        }

        /// <summary>
        /// 列印勾選項次: 每一項次一筆規格總成(案號, 廠商資格, 規格及服務建議書), 預設為規格表
        /// </summary>
        private void Print投標規格列印(DataTable dt, string strReportName = "Report_規格.rdlc")
        {
            // Builds one 規格總成 record for each entity matching each row's 項次, each filled with the
            // same 案號 and BaseSuppEntity. A 項次 shared by two entities therefore yields two
            // records.
            Class_Report_案號 rs案號 = new Class_Report_案號(Class_PublicVar.strTitleNo, Class_PublicVar.strTitleName, DateTime.Now.ToTaiwanDateString().Left(3));
            Class_Report_規格總成 rs規格總成 = new Class_Report_規格總成();
            IList<Class_Report_規格總成> list規格總成 = new List<Class_Report_規格總成>();
            foreach (DataRow dr in dt.Rows)
            {
                foreach (SuppSubEntity item in Class_PublicVar.ILBaseSuppSub.Where(x => x.聯採項次 == dr["項次"].ToString()))
                {
                    Class_Report_規格總成 rs = new Class_Report_規格總成();
                    rs.setThis(rs案號);
                    rs.setThis(Class_PublicVar.BaseSuppEntity);
                    rs.setThis(item);
                    list規格總成.Add(rs);
                }
            }

            List<string> listDataSetName = new List<string>() { "DataSet_規格總成" };
            // rs規格總成 serves only to turn the list into the single table the report reads as
            // "DataSet_規格總成".
            List<DataTable> listDataTable = new List<DataTable>() { rs規格總成.ToDataTable(list規格總成) };
            using (Form_ReportViewer fView = new Form_ReportViewer(Path.Combine(Class_PublicVar.strDataPath, strReportName), listDataSetName, listDataTable))
            {
                fView._DisableExcelExport = true;
                fView._DisableWordExport = true;
                fView.ShowDialog(this);
            }
        }

        /// <summary>
        /// 載入規格列印清單(項次, 選取, 品名, 列印狀態及序號); 傳入項次時只更新這些項次
        /// </summary>
        private void LoaddataGridView_規格列印(List<string> list項次)
        {
            // Columns are added once, on the first call. Their order puts 項次 at index 0, which the
            // 規格 print handler reads through dr[0].
            if (dt投標規格列印表.Columns.Count == 0)
            {
                dt投標規格列印表.Columns.Add("項次", typeof(string));
                dt投標規格列印表.Columns.Add("選取", typeof(bool));
                dt投標規格列印表.Columns.Add("英文商品名", typeof(string));
                dt投標規格列印表.Columns.Add("中文商品名", typeof(string));
                dt投標規格列印表.Columns.Add("是否已列印規格表", typeof(bool));
                dt投標規格列印表.Columns.Add("列印規格驗證序號", typeof(string));
                dt投標規格列印表.Columns.Add("是否已列印服務建議書", typeof(bool));
                dt投標規格列印表.Columns.Add("列印服務建議書驗證序號", typeof(string));
            }
            // Null rebuilds all rows. A list leaves the rows in place and refreshes only the
            // existing rows it names. Example: with rows "1" and "2" and the list {"2"}, only row
            // "2" is updated, and entity "3" gets no new row.
            if (list項次 == null) { dt投標規格列印表.Rows.Clear(); }

            foreach (SuppSubEntity item in Class_PublicVar.ILBaseSuppSub.OrderBy(x => x.聯採項次))
            {
                DataRow dr = dt投標規格列印表.AsEnumerable().FirstOrDefault(r => r.Field<string>("項次") == item.聯採項次);
                if (list項次 != null && (dr == null || !list項次.Contains(item.聯採項次))) { continue; }
                if (dr == null)
                {
                    dr = dt投標規格列印表.NewRow();
                    // New rows take the current 全選 state, while existing rows keep their own 選取
                    // value.
                    dr["選取"] = checkBox_全選.Checked;
                    dt投標規格列印表.Rows.Add(dr);
                }
                dr["項次"] = item.聯採項次;
                dr["英文商品名"] = item.英文商品名;
                dr["中文商品名"] = item.中文商品名;
                dr["是否已列印規格表"] = item.是否已列印規格表;
                dr["列印規格驗證序號"] = item.列印規格驗證序號;
                dr["是否已列印服務建議書"] = item.是否已列印服務建議書;
                dr["列印服務建議書驗證序號"] = item.列印服務建議書驗證序號;
            }
            dt投標規格列印表.AcceptChanges();

            dataGridView_規格列印.DataSource = dt投標規格列印表;
            foreach (DataGridViewColumn col in dataGridView_規格列印.Columns)
            {
                // Only 選取 stays editable, so print status and serials can change only through the
                // print buttons.
                col.ReadOnly = col.Name != "選取";
            }
        }

        private void checkBox_全選_CheckedChanged(object sender, EventArgs e)
        {
            // Sets 選取 on every row of the shared table, and the bound grid shows the change.
            // Before the first load the table has no rows, so nothing happens.
            foreach (DataRow dr in dt投標規格列印表.Rows)
            {
                dr["選取"] = checkBox_全選.Checked;
            }
        }
    }
}
