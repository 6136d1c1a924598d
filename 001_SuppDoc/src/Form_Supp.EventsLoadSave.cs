/*
 * Wires the main form's controls to their handlers and runs the loading, showing, saving and
 * closing of the supplier bid data held in Class_PublicVar. At startup, Load sets the title, the
 * output panels, the hidden tabs and the option lists. Shown then checks the run folder and the
 * screen, sets the import path, offers an old-data import and starts the autosave timer. The
 * bid-item grid is rebound each time to a 聯採項次-sorted copy of ILBaseSuppSub, and a cell click
 * fills the item fields from the matching entity. Saving has two stages: form values go into the
 * in-memory dataset with the "saved" labels turned red, and SaveXML writes the file and turns them
 * black. The flags bChange資格, bChange規格, bIsLoad and bIsSaveXml carry state between these steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Class_SUPP;
using gClassSystemModel;

namespace SuppDoc
{
    public partial class Form_Supp : Form
    {
        /// <summary>設定控制項的事件.</summary>
        private void SetEvent()
        {
            // 外觀功能
            this.tabControl_Main.DrawItem += Class_PublicVar.tabControl_2_DrawItem;
            // Every handler in SetEvent is added with +=, so a second call would subscribe each
            // one again and every event would run its handler twice.
            this.tabControl_服務建議書.DrawItem += Class_PublicVar.tabControl_1_DrawItem;

            // 資料驗證.
            this.textBox_Y授權參標人EMail.Validating += MyEMail_Validating;
            this.textBox_Y連絡人EMail.Validating += MyEMail_Validating;

            this.textBox_Y廠商統編.Validating += MyNumberCheck_TextBox_Validating;
            this.textBox_Y電話區碼.Validating += MyNumberCheck_TextBox_Validating;
            this.textBox_Y電話分機.Validating += MyNumberCheck_TextBox_Validating;
            this.textBox_Y傳真區碼.Validating += MyNumberCheck_TextBox_Validating;

            this.textBox_Y授權參標人手機.Validating += MyMobilePhoneCheck_TextBox_Validating;
            this.textBox_Y連絡人手機.Validating += MyMobilePhoneCheck_TextBox_Validating;
            // The 否 button is given the handler named for 是. Radio buttons in one group both raise
            // CheckedChanged when the choice moves, so that handler runs whichever of the two the
            // user clicks.
            this.radioButton_Y總人數逾百_否.CheckedChanged += radioButton_Y總人數逾百_是_CheckedChanged;
            this.textBox_Y電話.Validating += MyTWPhoneCheckNoAreaCode_TextBox_Validating;
            this.textBox_Y傳真.Validating += MyTWPhoneCheckNoAreaCode_TextBox_Validating;
            this.textBox_Y目前總人數.Validating += MyNumberCheckNotZeroFirst_TextBox_Validating;
            this.textBox_Y郵遞區號.Validating += MyNumberCheckNotZeroFirst_TextBox_Validating;
            this.textBox_Y原住民人數.Validating += MyNumberCheckCanZero_TextBox_Validating;
            this.textBox_Y身心障礙人數.Validating += MyNumberCheckCanZero_TextBox_Validating;
            this.textBox_Y非中小分包金額一.Validating += MyNumberCheckCanZero_TextBox_Validating;
            this.textBox_Y非中小分包金額二.Validating += MyNumberCheckCanZero_TextBox_Validating;
            this.textBox_Y非中小分包合計金額.Validating += MyNumberCheckCanZero_TextBox_Validating;

            tabControl2.PreviewKeyDown += myKey_NextTab_PreviewKeyDown;

            this.textBox_E健保價.Validating += MyPricePercentCheck_TextBox_Validating;
            this.textBox_E包裝.Validating += MyNumberCheckNotZeroFirst_TextBox_Validating;
            this.textBox_E許可證到期日_月.Validating += MyDateMonthCheck_Validating;
            this.textBox_EPicS有效期限_月.Validating += MyDateMonthCheck_Validating;
            this.textBox_EPicS發文日期_月.Validating += MyDateMonthCheck_Validating;
            this.textBox_E許可證到期日_日.Validating += MyDateDayCheck_Validating;
            this.textBox_EPicS有效期限_日.Validating += MyDateDayCheck_Validating;
            this.textBox_EPicS發文日期_日.Validating += MyDateDayCheck_Validating;
            this.tabControl3.PreviewKeyDown += myKey_NextTab_PreviewKeyDown;

            // Each loop below walks only the direct children of one panel. A control inside a
            // nested panel or group box is not reached, and a child of any other type fails the
            // as-cast and is skipped.
            foreach (var item in this.panel_A藥品分類.Controls)
            {
                RadioButton r = item as RadioButton;
                if (r != null)
                {
                    // These radio buttons also sit in a panel of the second list further down, so
                    // each gets this handler plus My規格未驗證_RadioButton_CheckedChanged, and the two
                    // run in subscription order.
                    r.CheckedChanged += radioButton_A01_成分專利期內藥品_CheckedChanged;
                }
            }

            foreach (var item in this.panel_B藥品品質條件.Controls)
            {
                RadioButton r = item as RadioButton;
                if (r != null)
                {
                    r.CheckedChanged += radioButton_B01_PICSGMPDMF_CheckedChanged;
                }
            }
            foreach (var item in this.panel_C製造國別.Controls)
            {
                RadioButton r = item as RadioButton;
                if (r != null)
                {
                    r.CheckedChanged += radioButton_C01_國產_CheckedChanged;
                }
            }
            foreach (var item in this.panel_D國軍醫院.Controls)
            {
                RadioButton r = item as RadioButton;
                if (r != null)
                {
                    r.CheckedChanged += radioButton_D01_四家以上_CheckedChanged;
                }
            }
            foreach (var item in this.panel_E醫學中心.Controls)
            {
                RadioButton r = item as RadioButton;
                if (r != null)
                {
                    r.CheckedChanged += radioButton_E01_四家以上_CheckedChanged;
                }
            }
            foreach (var item in this.panel_F其他區域醫院.Controls)
            {
                RadioButton r = item as RadioButton;
                if (r != null)
                {
                    r.CheckedChanged += radioButton_F01_四家以上_CheckedChanged;
                }
            }

            foreach (var item in this.panel_G投標折讓X.Controls)
            {
                TextBox r = item as TextBox;
                if (r != null)
                {
                    // These text boxes are also in panel_G投標折讓X of the second list, so they get
                    // the Enter, Leave, KeyDown, Validated and TextChanged handlers there as well.
                    r.Validating += MyPricePercentCheck_TextBox_Validating;
                }
            }
            foreach (var item in this.panel_H單次訂購.Controls)
            {
                RadioButton r = item as RadioButton;
                if (r != null)
                {
                    r.CheckedChanged += radioButton_H01_單次訂購是否折讓_是_CheckedChanged;
                }
            }
            foreach (var item in this.panel_I投標折讓以外之折讓Y檢附.Controls)
            {
                TextBox r = item as TextBox;
                if (r != null)
                {
                    // Both Validating handlers run on every validation in this order. The second
                    // still runs after the first sets e.Cancel, and it receives that same
                    // CancelEventArgs.
                    r.Validating += MyPricePercentCheck_TextBox_Validating;
                    r.Validating += MyPercent5Check_TextBox_Validating;
                }
            }
            foreach (var item in this.panel_J廠商吸收健保降價差之比例A.Controls)
            {
                RadioButton r = item as RadioButton;
                if (r != null)
                {
                    r.CheckedChanged += radioButton_J01_維持原合約折讓金額等值折讓_CheckedChanged;
                }
            }
            foreach (var item in this.panel_J廠商吸收健保降價差之比例A輸入.Controls)
            {
                TextBox r = item as TextBox;
                if (r != null)
                {
                    // Same two-handler pattern as above: MyNumberCheckNotZero runs first, then the
                    // price-percent check, and both share one cancel flag.
                    r.Validating += MyNumberCheckNotZero_TextBox_Validating;
                    r.Validating += MyPricePercentCheck_TextBox_Validating;
                }
            }
            // The check boxes of all nine 檢附 panels share one handler, so ticking any attachment
            // box goes through My規格未驗證_CheckBox_CheckedChanged.
            foreach (var item in this.panel_A藥品分類檢附.Controls)
            {
                CheckBox r = item as CheckBox;
                if (r != null)
                {
                    r.CheckedChanged += My規格未驗證_CheckBox_CheckedChanged;
                }
            }
            foreach (var item in this.panel_B藥品品質條件檢附.Controls)
            {
                CheckBox r = item as CheckBox;
                if (r != null)
                {
                    r.CheckedChanged += My規格未驗證_CheckBox_CheckedChanged;
                }
            }
            foreach (var item in this.panel_C製造國別檢附.Controls)
            {
                CheckBox r = item as CheckBox;
                if (r != null)
                {
                    r.CheckedChanged += My規格未驗證_CheckBox_CheckedChanged;
                }
            }
            foreach (var item in this.panel_D國軍醫院檢附.Controls)
            {
                CheckBox r = item as CheckBox;
                if (r != null)
                {
                    r.CheckedChanged += My規格未驗證_CheckBox_CheckedChanged;
                }
            }
            foreach (var item in this.panel_E醫學中心檢附.Controls)
            {
                CheckBox r = item as CheckBox;
                if (r != null)
                {
                    r.CheckedChanged += My規格未驗證_CheckBox_CheckedChanged;
                }
            }
            foreach (var item in this.panel_F其他區域醫院檢附.Controls)
            {
                CheckBox r = item as CheckBox;
                if (r != null)
                {
                    r.CheckedChanged += My規格未驗證_CheckBox_CheckedChanged;
                }
            }
            foreach (var item in this.panel_G投標折讓X檢附.Controls)
            {
                CheckBox r = item as CheckBox;
                if (r != null)
                {
                    r.CheckedChanged += My規格未驗證_CheckBox_CheckedChanged;
                }
            }
            // This panel was already walked above for its text boxes. This pass picks up only its
            // check boxes.
            foreach (var item in this.panel_I投標折讓以外之折讓Y檢附.Controls)
            {
                CheckBox r = item as CheckBox;
                if (r != null)
                {
                    r.CheckedChanged += My規格未驗證_CheckBox_CheckedChanged;
                }
            }
            foreach (var item in this.panel_J廠商吸收健保降價差之比例A檢附.Controls)
            {
                CheckBox r = item as CheckBox;
                if (r != null)
                {
                    r.CheckedChanged += My規格未驗證_CheckBox_CheckedChanged;
                }
            }

            // 設定誰需要按下enter
            List<Control.ControlCollection> listControl = new List<Control.ControlCollection> {
                                            this.panel_投標資格.Controls
                                            ,groupBox_貨歀支付帳號.Controls
                                            ,panel_押標金輸入.Controls

                                            ,panel_是否為中小企業.Controls
                                            ,panel_總人數逾百.Controls
                                            ,panel_總人數逾百_是.Controls
                                            ,panel_是否為中小企業_否.Controls
                                            ,panel_連絡處所.Controls
                                            ,panel_連絡人.Controls};

            // The first list holds the 廠商資格 panels. Validated is raised only when no Validating
            // handler cancelled, so a box that fails its check above never reaches
            // My資格Save_Validated.
            foreach (var childCollection in listControl)
            {
                foreach (var item in childCollection)
                {
                    // A control has one type, so at most one of the three branches below matches
                    // each child. Check boxes and labels in these panels get nothing here.
                    TextBox r = item as TextBox;
                    if (r != null)
                    {
                        r.Enter += MyToolTip1_Enter;
                        r.Leave += MyToolTip1_Leave;
                        r.KeyDown += MyKey_NextTab_KeyDown;
                        r.Validated += My資格Save_Validated;
                    }

                    ComboBox c = item as ComboBox;
                    if (c != null)
                    {
                        c.Enter += MyToolTip1_Enter;
                        c.Leave += MyToolTip1_Leave;
                        c.KeyDown += MyKey_NextTab_KeyDown;
                        // SelectionChangeCommitted is raised for a user's choice but not when code
                        // sets the selection, so refilling a combo box in code does not trigger
                        // this handler.
                        c.SelectionChangeCommitted += My資格未驗證_ComboBox_SelectionChangeCommitted;
                        c.Validated += My資格Save_Validated;
                    }

                    RadioButton rd = item as RadioButton;
                    if (rd != null)
                    {
                        rd.Enter += MyToolTip1_Enter;
                        rd.Leave += MyToolTip1_Leave;
                        rd.KeyDown += MyKey_NextTab_KeyDown;
                        // Radio buttons get no Validated handler, so a radio change reaches the 資格
                        // data only through CheckedChanged.
                        rd.CheckedChanged += my資格未驗證_RadioButton_CheckedChanged;
                    }
                }
            }

            // The second list holds the 規格 panels. Several of them were already wired to their own
            // handlers in the loops above, and both sets stay attached.
            listControl = new List<Control.ControlCollection> {
                                              this.panel_投標項次.Controls
                                            , this.panel_項次規格.Controls
                                            , this.panel_是否為控制釋出劑型.Controls
                                            , this.panel_許可證字號.Controls
                                            , this.panel_產地其他.Controls
                                            , this.panel_產地.Controls
                                            , this.panel_PICS_GMP.Controls
                                            , this.panel_A藥品分類.Controls
                                            , this.panel_B藥品品質條件.Controls
                                            , this.panel_C製造國別.Controls
                                            , this.panel_D國軍醫院.Controls
                                            , this.panel_E醫學中心.Controls
                                            , this.panel_F其他區域醫院.Controls
                                            , this.panel_G投標折讓X.Controls

                                            ,panel_H單次訂購.Controls

                                            ,panel_I提供額外折讓優惠Y.Controls
                                            ,panel_J廠商吸收健保降價差之比例A.Controls
                                            ,panel_J廠商吸收健保降價差之比例A輸入.Controls};

            foreach (var childCollection in listControl)
            {
                foreach (var item in childCollection)
                {
                    TextBox r = item as TextBox;
                    if (r != null)
                    {
                        r.Enter += MyToolTip1_Enter;
                        r.Leave += MyToolTip1_Leave;
                        r.KeyDown += MyKey_NextTab_KeyDown;
                        r.Validated += My規格Save_Validated;
                        // TextChanged fires on every change to the text, not only after
                        // validation, so Mybutton刪除Hide_TextBox_TextChanged reacts to each
                        // keystroke in these boxes.
                        r.TextChanged += Mybutton刪除Hide_TextBox_TextChanged;
                    }

                    ComboBox c = item as ComboBox;
                    if (c != null)
                    {
                        c.Enter += MyToolTip1_Enter;
                        c.Leave += MyToolTip1_Leave;
                        c.KeyDown += MyKey_NextTab_KeyDown;
                        c.SelectionChangeCommitted += My規格未驗證_ComboBox_SelectionChangeCommitted;
                        c.Validated += My規格Save_Validated;
                    }

                    RadioButton rd = item as RadioButton;
                    if (rd != null)
                    {
                        rd.Enter += MyToolTip1_Enter;
                        rd.Leave += MyToolTip1_Leave;
                        rd.KeyDown += MyKey_NextTab_KeyDown;
                        rd.CheckedChanged += My規格未驗證_RadioButton_CheckedChanged;
                    }
                }
            }
        }

        /// <summary>Load.</summary>
        private void Form_Supp_Load(object sender, EventArgs e)
        {
            // Load and Shown later append the version, the run path and the data version to this
            // title, in that order.
            this.Text = "國軍藥品聯標作業(" + Class_PublicVar.strTitleNo + ")-廠商投標輔助系統";
            // Exercise mode hides both output panels and clears bShowClearBtn and bChangeVer. This
            // has to happen before NoShowClear and NoShowChangeVer run at the end of Load, so that
            // both tabs get removed.
            if (Class_PublicVar.bExercise)
            {
                this.panel_OutToUsb.Visible = false;
                this.panel_OutTo指定位置.Visible = false;
                Class_PublicVar.bShowClearBtn = false;
                Class_PublicVar.bChangeVer = false;
            }
            else
            {
                // Outside exercise mode exactly one output panel shows, chosen by bOutputUsb.
                // DeviceChange_Usb runs only in USB mode.
                if (Class_PublicVar.bOutputUsb)
                {
                    this.panel_OutToUsb.Visible = true;
                    this.panel_OutTo指定位置.Visible = false;
                    DeviceChange_Usb();
                }
                else
                {
                    this.panel_OutToUsb.Visible = false;
                    this.panel_OutTo指定位置.Visible = true;
                }
            }

            // ProductVersion needs at least four dot-separated parts, or strVerTemp[3] throws
            // IndexOutOfRangeException.
            string[] strVerTemp = Application.ProductVersion.Split('.');
            string strVer = string.Format("{0:'0000'}.{1:'0000'}.{2:'0000'}.{3:'0000'}"
                                    , strVerTemp[0], strVerTemp[1], strVerTemp[2], strVerTemp[3]);

            this.Text = this.Text + " (版本:" + strVer + ")";
            NoShowClear();
            NoShowChangeVer();
            Set使用注意事項();
            Set投標使用須知();
            Add控制釋出劑型();
            Add許可證字();
            Add產地();
        }

        /// <summary>
        /// Setting CurrentCell in code does not raise CellClick. The handler is therefore called
        /// directly for row 0, so the item fields get filled on the first load.
        /// </summary>
        private void LoaddataGridView_ListFirst()
        {
            // bIsLoad stays true from here to the end of the method, covering the rebind and the
            // field refill.
            bIsLoad = true;
            // ToList builds a new sorted list, so later changes to ILBaseSuppSub reach the grid
            // only through another call to one of these load methods. 聯採項次 is ordered as text, so
            // "10" sorts before "9".
            this.dataGridView_List.DataSource = Class_PublicVar.ILBaseSuppSub.OrderBy(x => x.聯採項次).ToList();
            this.dataGridView_List.Refresh();
            // With no items, nothing is selected and the column widths are left unset, but the
            // count label below still shows 0.
            if (Class_PublicVar.ILBaseSuppSub.Count > 0)
            {
                SetdataGridView_List();
                this.dataGridView_List.CurrentCell = this.dataGridView_List[0, 0];
                this.dataGridView_List.CurrentCell.Selected = true;
                dataGridView_List_CellClick(this.dataGridView_List, new DataGridViewCellEventArgs(0, 0));
            }

            // The label's Tag holds the prefix text. For example, Tag "已投標項數:" with 3 items gives
            // "已投標項數: 3 筆".
            label_已投標項數.Text = $"{label_已投標項數.Tag} {Class_PublicVar.ILBaseSuppSub.Count} 筆";

            bChange規格 = false;
            dataGridView_List.Visible = true;
            bIsLoad = false;
        }

        // 根據既有目前值進入程式
        private void LoaddataGridView_List(int colidx = 0, int rowidx = 0)
        {
            bIsLoad = true;
            this.dataGridView_List.DataSource = Class_PublicVar.ILBaseSuppSub.OrderBy(x => x.聯採項次).ToList();
            this.dataGridView_List.Refresh();
            if (Class_PublicVar.ILBaseSuppSub.Count > 0)
            {
                // Clamps a stale index after items were removed. With 5 items and NowRowIndex 7,
                // NowRowIndex becomes 4.
                if (NowRowIndex >= Class_PublicVar.ILBaseSuppSub.Count)
                {
                    NowRowIndex = Class_PublicVar.ILBaseSuppSub.Count - 1;
                }

                // When NowRowIndex is -1, the rowidx argument is used. Any other value overrides
                // it.
                if (NowRowIndex != -1)
                {
                    rowidx = NowRowIndex;
                }

                this.dataGridView_List.CurrentCell = this.dataGridView_List[colidx, rowidx];
                this.dataGridView_List.CurrentCell.Selected = true;
                // The fields are refilled only when the selected row's first cell differs from the
                // 投標項次 box. When they match, the form already shows this item and is left as it
                // is.
                if (!this.dataGridView_List.Rows[rowidx].Cells[0].Value.Equals(textBox_E投標項次.Text))
                {
                    dataGridView_List_CellClick(this.dataGridView_List, new DataGridViewCellEventArgs(colidx, rowidx));
                }
            }

            label_已投標項數.Text = $"{label_已投標項數.Tag} {Class_PublicVar.ILBaseSuppSub.Count} 筆";

            bChange規格 = false;
            dataGridView_List.Visible = true;
            bIsLoad = false;
        }

        // 根據指定項次進入程式
        private void LoaddataGridView_List(string ItemNo)
        {
            bIsLoad = true;
            this.dataGridView_List.DataSource = Class_PublicVar.ILBaseSuppSub.OrderBy(x => x.聯採項次).ToList();
            this.dataGridView_List.Refresh();
            if (Class_PublicVar.ILBaseSuppSub.Count > 0)
            {
                // ItemNo must match a row's 聯採項次 exactly. When no row matches, GetCurrentRow shows
                // a message and returns null.
                this.dataGridView_List.CurrentCell = GetCurrentRow(ItemNo).Cells[0];
                this.dataGridView_List.CurrentCell.Selected = true;
                var rowidx = this.dataGridView_List.CurrentCell.RowIndex;
                // Save廠商規格GetData passes the 投標項次 box's own text here. Column 0 of the row found
                // holds that same value, so after a save the fields are not refilled.
                if (!this.dataGridView_List.Rows[rowidx].Cells[0].Value.Equals(textBox_E投標項次.Text))
                {
                    dataGridView_List_CellClick(this.dataGridView_List, new DataGridViewCellEventArgs(0, rowidx));
                }
            }

            label_已投標項數.Text = $"{label_已投標項數.Tag} {Class_PublicVar.ILBaseSuppSub.Count} 筆";

            bChange規格 = false;
            dataGridView_List.Visible = true;
            bIsLoad = false;
        }

        /// <summary>點選明細中的項次, 載入該項次的規格及服務建議書.</summary>
        private void dataGridView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header arrives with RowIndex -1 and returns here.
            if (e.RowIndex < 0 || e.RowIndex >= this.dataGridView_List.Rows.Count)
            {
                return;
            }
            // CurrRow and NowRowIndex move to the clicked row before the lookup, so they change
            // even when no entity matches.
            CurrRow = this.dataGridView_List.Rows[e.RowIndex];
            NowRowIndex = e.RowIndex;
            string str投標項次 = CurrRow.Cells["聯採項次"].Value.ToString();
            // The match is by string equality on 聯採項次. If two items share a value, the first one
            // in ILBaseSuppSub is used.
            SuppSubEntity Entity = Class_PublicVar.ILBaseSuppSub.FirstOrDefault(x => x.聯採項次.Equals(str投標項次));
            if (Entity == null)
            {
                return;
            }
            FillFieldFrom廠商規格(Entity);
            // bChange規格 is cleared after the fill, so the freshly loaded item counts as unchanged
            // whatever the refill set.
            bChange規格 = false;
            // 剛載入未修改的項次才可以刪除.
            button_刪除.Visible = true;
        }

        /// <summary>確認那個Tab不出現.</summary>
        private void NoShowClear()
        {
            // Called at the end of Load, after the exercise branch may have cleared bShowClearBtn.
            if (!Class_PublicVar.bShowClearBtn)
            {
                this.tabControl_Main.TabPages.Remove(this.tabPage_清除資料);
            }
        }
        /// <summary>
        /// Works like NoShowClear, but for the old-version import tab, and it is keyed on
        /// bChangeVer.
        /// </summary>
        private void NoShowChangeVer()
        {
            if (!Class_PublicVar.bChangeVer)
            {
                this.tabControl_Main.TabPages.Remove(this.tabPage_匯入舊版本資料);
            }
        }
        ///<summary>設定聯採項次的顯示相關設定</summary>
        private void SetdataGridView_List()
        {
            var dgcv聯採 = dataGridView_List;
            // Columns are set by position, so the grid needs at least ten columns. Columns 5 to 8
            // keep their default widths, and the method runs only when there are rows.
            dgcv聯採.Columns[0].Width = 50;     //聯採項次
            dgcv聯採.Columns[1].Width = 150;
            dgcv聯採.Columns[2].Width = 80;
            dgcv聯採.Columns[3].Width = 80;
            dgcv聯採.Columns[4].Width = 80;
            dgcv聯採.Columns[9].Width = 120;
            dgcv聯採.RowTemplate.Height = 40;
        }

        /// <summary>關閉系統.</summary>
        private void Form_Supp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 只有在離開投標項目時做檢查.
            string str投標項次 = textBox_E投標項次.Text.Trim();
            // A non-blank 投標項次 that is not in listItem cancels the close with no message and
            // returns before anything is saved.
            if (!str投標項次.IsNullOrWhiteSpace())
            {
                if (!Class_PublicVar.listItem.Any(x => x.項次.Equals(str投標項次)))
                {
                    e.Cancel = true;
                    return;
                }
            }
            // The save happens before the question, so the data is written even when the user then
            // answers No.
            Class_PublicVar.SaveSuppXml();

            // Button2 makes No the default answer, so pressing Enter keeps the program open.
            if (MessageBox.Show(this, "是否要結束程式?", "結束程式",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
            // Yes closes the program, even when a field's check had already cancelled the close.
            e.Cancel = false;
        }

        private void Form_Supp_Shown(object sender, EventArgs e)
        {
            // Close still raises FormClosing, so the save and the exit question run there too. The
            // return skips the rest of Shown whether or not the close goes through.
            if (Validate解壓縮())
            {
                this.Close();
                return;
            }

            Validate螢幕解析度();

            // The import path defaults to the run folder, and the first line of folder.txt
            // replaces it. ReadLine gives null on an empty file, and the TextBox then shows empty
            // text.
            this.textBox_匯入電子檔路徑.Text = Application.StartupPath;
            string myTempTxtPathFile = Path.Combine(Application.StartupPath, "folder.txt");
            if (File.Exists(myTempTxtPathFile))     // 如果有指定舊版的路徑.
            {
                using (StreamReader sr = new StreamReader(myTempTxtPathFile))
                {
                    this.textBox_匯入電子檔路徑.Text = sr.ReadLine();
                }
            }

            this.Text = this.Text + "(目前路徑" + Application.StartupPath + ")";
            // listVer must hold at least one entry, because First throws InvalidOperationException
            // on an empty list.
            this.Text = this.Text + "(目前資料版本" + Class_PublicVar.listVer.First().資料版次 + ")";
            // Exercise mode shows the test-mode dialog modally and skips the old-data import
            // offer.
            if (Class_PublicVar.bExercise)
            {
                Form_TestModeDoc wkForm = new Form_TestModeDoc();
                wkForm.ShowDialog(this);
            }
            else
            {
                Show舊版本匯入();
                // 需要詢問是否要匯入舊資料.
                if (Class_PublicVar.bImportOldData && File.Exists(Class_PublicVar.strXmlSavePathFile) == false)
                {
                    string str要匯入舊版本的訊息 = "是否要從舊版本匯入資料??";
                    if (MessageBox.Show(this, str要匯入舊版本的訊息, "從舊版本匯入資料",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        ImportOldData();
                    }
                }
            }
            Show廠商資格();
            // startSaveTime and the timer are set only after every startup dialog above has
            // closed.
            startSaveTime = DateTime.Now;
            timer1.Start();     // 放在這邊開始定時存檔

            // Focus goes to the 統編 box when it is blank. Otherwise it goes to the 資格 check button.
            if (textBox_Y廠商統編.Text.IsNullOrWhiteSpace())
            {
                this.textBox_Y廠商統編.Focus();
            }
            else
            {
                this.button_資格資料檢核.Focus();
            }
        }

        /// <summary>
        /// True when the program runs straight out of a zip file: the unzip tool then starts it from a
        /// temporary folder (Temp1_xxx.zip, Rar$EXnn, 7zOnn), where the saved data would be lost, so the
        /// user is told to extract it first.
        /// </summary>
        private bool Validate解壓縮()
        {
            string strStartupPath = Application.StartupPath;
            if (strStartupPath.Split('\\', '/').Any(x => x.EndsWith(".zip", StringComparison.OrdinalIgnoreCase) || x.StartsWith("Rar$") || x.StartsWith("7zO")))
            {
                MessageBox.Show(this, "請先將壓縮檔解壓縮到資料夾後, 再執行本程式!!" + Environment.NewLine + "目前路徑: " + strStartupPath,
                    "尚未解壓縮", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            return false;
        }

        /// <summary>Warns when the screen's working area is smaller than the window needs.</summary>
        private void Validate螢幕解析度()
        {
            // WorkingArea is the part of the screen holding this form that excludes the taskbar.
            // For example, a 1366x728 area with a 1400x900 window warns, but the program keeps
            // running.
            var area = Screen.FromControl(this).WorkingArea;
            if (area.Width < this.Width || area.Height < this.Height)
            {
                MessageBox.Show(this, $"螢幕解析度({area.Width}x{area.Height})小於程式所需({this.Width}x{this.Height}), 部分畫面可能無法完整顯示!!",
                    "螢幕解析度", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>The old-version import tab starts with no import running and tells where the data goes.</summary>
        private void Show舊版本匯入()
        {
            // The label tells where imported data is written and adds an overwrite note when that
            // save file already exists.
            label_匯入中.Visible = false;
            label94.Text = "匯入的資料將存到 " + Class_PublicVar.strXmlSavePathFile
                + (File.Exists(Class_PublicVar.strXmlSavePathFile) ? " (目前已有資料, 匯入將覆蓋)" : " (目前尚無資料)");
        }

        private void button_下一步列印作業_Click(object sender, EventArgs e)
        {
            tabControl_Main.SelectedTab = tabPage_列印作業;
        }

        private void button_下一步匯出投標_Click(object sender, EventArgs e)
        {
            tabControl_Main.SelectedTab = tabPage_匯出電子檔;
        }

        private void Form_Supp_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>重設大小.</summary>
        private void Form_Supp_Resize(object sender, EventArgs e)
        {
            // Both sizes follow the tab page. A page 700 high with panel_ShowCount 40 high makes
            // panel_規格List 654 high.
            this.panel_規格List.Height = tabPage_投標規格資料.Height - panel_ShowCount.Height - 6;
            this.panel_規格List.Width = panel_ShowCount.Width;
            this.tabControl3.Height = tabPage_投標規格資料.Height - button_規格資料檢核.Height -
                panel_規格及服務建議書列印.Height - 6;
        }

        private void SaveXML()
        {
            // Black labels together with bIsSaveXml true mean the data is written to file. The
            // stage-one methods below turn the labels red and clear bIsSaveXml until the next
            // SaveXML.
            Class_PublicVar.SaveSuppXml(this);
            bIsSaveXml = true;
            this.label_Y資格存檔OK.ForeColor = System.Drawing.Color.Black;
            this.label_Y資格存檔OK.Visible = true;
            this.label_E規格及服務建議書存檔OK.ForeColor = System.Drawing.Color.Black;
            this.label_E規格及服務建議書存檔OK.Visible = true;
        }
        /// <summary>
        /// NotCheck true skips Check廠商資格MustHaveValues. The two gates here are repeated inside
        /// Save廠商資格.
        /// </summary>
        private void updateXml資格(bool NotCheck = false)
        {
            if (!bChange資格)
            {
                return;
            }
            if (textBox_Y廠商統編.Text.IsNullOrWhiteSpace())
            {
                return;
            }


            if (!NotCheck)
            {
                if (!Check廠商資格MustHaveValues(true))
                {
                    return;
                }
            }

            Save廠商資格();
        }

        private void Save廠商資格()
        {
            // 沒有改值時，不可以進來更新.
            if (!bChange資格)
            {
                return;
            }

            // 檢查是否已經選擇廠商.
            if (textBox_Y廠商統編.Text.IsNullOrWhiteSpace())
            {
                return;
            }

            // Get廠商資格 copies the form into the shared BaseSuppEntity first, and the dataset is
            // then updated from that entity.
            Get廠商資格(Class_PublicVar.BaseSuppEntity);
            Class_PublicVar.UpdateTo廠商資格DS(Class_PublicVar.BaseSuppEntity);
            // label_驗證結果 is set to "False", so an earlier check result no longer stands once the
            // data has changed.
            label_驗證結果.Text = false.ToString();

            this.label_Y資格存檔OK.ForeColor = System.Drawing.Color.Red;
            this.label_Y資格存檔OK.Visible = true;
            bChange資格 = false;
            bIsSaveXml = false;
        }

        /// <summary>
        /// Pushes BaseSuppEntity as it stands, without reading the form or checking bChange資格, then
        /// writes the file. label_驗證結果 is left unchanged.
        /// </summary>
        private void updateDSXml廠商資格Only()
        {
            Class_PublicVar.UpdateTo廠商資格DS(Class_PublicVar.BaseSuppEntity);
            bChange資格 = false;
            this.label_Y資格存檔OK.ForeColor = System.Drawing.Color.Red;
            this.label_Y資格存檔OK.Visible = true;
            SaveXML();
        }

        /// <summary>
        /// This method tests the entity's 廠商統編. Save廠商規格GetData then also requires non-blank 統編 and
        /// 投標項次 boxes.
        /// </summary>
        private void updateXml規格(bool NotCheck = false)
        {
            if (!bChange規格)
            {
                return;
            }
            if (Class_PublicVar.BaseSuppEntity.廠商統編.IsNullOrWhiteSpace())
            {
                return;
            }

            if (!NotCheck)
            {
                if (!Check項次規格MustHaveValues(true))
                {
                    return;
                }
            }

            Save廠商規格GetData();
        }

        private void Save廠商規格GetData()
        {
            // 沒有改值時，不可以進來更新.
            if (!bChange規格)
            {
                return;
            }
            if (textBox_Y廠商統編.Text.Trim().Length == 0)
            {
                return;
            }
            if (textBox_E投標項次.Text.Trim().Length == 0)
            {
                return;
            }

            // A fresh entity is filled from the form, so the dataset gets the values on screen
            // rather than the grid's object.
            Class_SUPP.SuppSubEntity wkSupp = new SuppSubEntity();
            FillFieldTo廠商規格(wkSupp);
            Class_PublicVar.UpdateTo廠商規格DS(wkSupp);
            // Rebinds the grid and reselects the saved item, so the new values appear in the list.
            LoaddataGridView_List(textBox_E投標項次.Text);
            this.label_E規格及服務建議書存檔OK.ForeColor = System.Drawing.Color.Red;
            this.label_E規格及服務建議書存檔OK.Visible = true;

            bChange規格 = false;
            label_驗證結果.Text = false.ToString();
            bIsSaveXml = false;
        }

        /// <summary>
        /// Pushes the whole item list into the dataset without reading the form or writing the
        /// file.
        /// </summary>
        private void SaveDS廠商規格Only()
        {
            Class_PublicVar.UpdateTo廠商規格DS(Class_PublicVar.ILBaseSuppSub);
            this.label_E規格及服務建議書存檔OK.ForeColor = System.Drawing.Color.Red;
            this.label_E規格及服務建議書存檔OK.Visible = true;
            bChange規格 = false;
            label_驗證結果.Text = false.ToString();
            bIsSaveXml = false;
        }

        /// <summary>
        /// Same as SaveDS廠商規格Only, then writes the file through SaveXML. label_驗證結果 is not reset
        /// here.
        /// </summary>
        private void updateDSXml廠商規格Only()
        {
            Class_PublicVar.UpdateTo廠商規格DS(Class_PublicVar.ILBaseSuppSub);
            this.label_E規格及服務建議書存檔OK.ForeColor = System.Drawing.Color.Red;
            this.label_E規格及服務建議書存檔OK.Visible = true;
            bChange規格 = false;
            SaveXML();
        }

        /// <summary>
        /// Returns null silently for an empty grid, and shows a message before returning null when
        /// nothing matches. The comparison is exact, with no trimming, and duplicates give the
        /// first row.
        /// </summary>
        private DataGridViewRow GetCurrentRow(string strItemNo)
        {
            if (this.dataGridView_List.Rows.Count == 0)
            {
                return null;
            }
            var results = Enumerable.Where(dataGridView_List.Rows.Cast<DataGridViewRow>(),
                     drv => drv.Cells["聯採項次"].Value.ToString() == strItemNo);
            if (results == null || Enumerable.Count(results) == 0)
            {
                MessageBox.Show(this, "找不到指定的項次:" + strItemNo, "錯誤!!");
                return null;
            }
            return results.First();
        }
    }
}
