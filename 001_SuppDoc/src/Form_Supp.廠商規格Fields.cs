/*
 * Binds the supplier-specification form's fields to a SuppSubEntity record and to the matching
 * tender item held in xmlItem. FillFieldNew and FillFieldFrom廠商規格 load the screen, FillFieldTo廠商規格
 * writes it back, and the Null* methods reset it. Every programmatic change sets bIsLoad to true
 * so that the change and validation handlers return early instead of marking the record unverified
 * or saving it. A user edit goes through Set規格未驗證 or My規格Save_Validated to updateXml規格. The add
 * and delete buttons save or remove records in Class_PublicVar.ILBaseSuppSub.
 */
using Class_SUPP;
using gClassSystemModel;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace SuppDoc
{
    public partial class Form_Supp : Form
    {
        #region 規格
        /// <summary>
        /// Rebinds the licence-word combo box to Class_PublicVar.ILE, showing each entry's Name and
        /// returning its No as SelectedValue.
        /// </summary>
        private void Add許可證字()
        {
            // WinForms does not allow Items to be changed while DataSource is set, so the binding
            // is dropped before Items.Clear and then reattached.
            comboBox_E許可證字.DataSource = null;
            comboBox_E許可證字.Items.Clear();
            comboBox_E許可證字.DataSource = Class_PublicVar.ILE;
            comboBox_E許可證字.DisplayMember = "Name";
            // FillFieldTo廠商規格 stores this No value as 許可證字代碼 and compares it with "ILOther" to
            // decide whether the free-text box supplies the word.
            comboBox_E許可證字.ValueMember = "No";
        }

        /// <summary>
        /// Rebinds the origin combo box to Class_PublicVar.IPE in the same way. Its No value
        /// becomes 產地代碼, where "ISOther" selects the free-text origin.
        /// </summary>
        private void Add產地()
        {
            comboBox_E產地.DataSource = null;
            comboBox_E產地.Items.Clear();
            comboBox_E產地.DataSource = Class_PublicVar.IPE;
            comboBox_E產地.DisplayMember = "Name";
            comboBox_E產地.ValueMember = "No";
        }

        /// <summary>
        /// Prepares the screen for a new entry from the tender item already held in xmlItem. Only
        /// item-level data is filled in (ingredient, strength, dosage form, budget price, NHI and
        /// controlled-release flags). Supplier fields are left blank and marked unset. A blank 項次
        /// leaves the screen untouched.
        /// </summary>
        private void FillFieldNew(string 項次)
        {
            if (項次.IsNullOrWhiteSpace()) return;

            // Passing true keeps the project number the user just typed, while every other
            // supplier field and the service-proposal part are cleared.
            Null規格未設定();
            Null廠商規格(true);

            this.bIsLoad = true;
            this.NowRowIndex = -1;
            if (this.xmlItem != null || this.xmlItem.項次 == "")
            {
                this.textBox_E成分.Text = this.xmlItem.成分;
            }
            // Ingredient content, spec quantity, dosage form and budget price come from xmlItem,
            // which is the only source of data before the supplier has entered anything.
            this.textBox_E成分含量.Text = this.xmlItem.成分含量;
            this.textBox_E規格量.Text = this.xmlItem.規格量;
            this.label_劑型.Text = this.label_劑型.Tag.ToString() + this.xmlItem.劑型;
            this.label_E劑型.Text = this.xmlItem.劑型 ?? "";
            this.label_預算價.Text = this.xmlItem.預算單價.ToString();
            this.textBox_E健保價.Font = this.textBox_E許可證字_其他.Font;
            this.label_數點後2位.Text = this.label_數點後2位.Tag.ToString();
            this.label_數點後2位.ForeColor = SystemColors.ControlText;
            this.textBox_E健保代碼.Font = this.textBox_E許可證字_其他.Font;
            this.label_健保代碼訊息.ForeColor = SystemColors.ControlText;
            this.label_健保代碼訊息.Visible = false;
            // For an item without an NHI price, the budget price is shown as the NHI price and
            // both NHI boxes are locked. The unset markers are hidden because the user has nothing
            // to enter there.
            if (this.xmlItem.是否健保核價品項 != "1") //非健保
            {
                this.label_非屬健保核價品項.Visible = true;
                this.textBox_E健保價.Text = this.xmlItem.預算單價.ToString();
                this.textBox_E健保價.Enabled = false;
                this.textBox_E健保代碼.Text = "";
                this.textBox_E健保代碼.Enabled = false;
                this.label_E健保價_尚未設定.Visible = false;
                this.label_E健保代碼_尚未設定.Visible = false;
            }
            // label_是否控制劑型 carries the item's "1"/"0" flag so other code can read it from the
            // screen. The dropdown panel is shown while the "other" text box stays hidden until
            // "其他" is picked.
            if (this.xmlItem.是否控制釋出劑型 == "1")
            {
                this.label_是否控制劑型.Text = "1";
                this.panel_是否為控制釋出劑型.Visible = true;
                this.textBox_E控制釋出劑型_其他.Visible = false;
                this.textBox_E控制釋出劑型_其他.Text = "";
            }
            // The flag is cleared before Null服務建議書 runs because that method sets and clears
            // bIsLoad itself.
            this.bIsLoad = false;
            Null服務建議書未設定();
            Null服務建議書();
            //預設輸入規格時，跳到[規格資料]tab，超過的話再切換
            this.tabControl_服務建議書.SelectedTab = this.tabPage_藥品分類;
            this.tabControl3.SelectedTab = this.tabPage_項次規格;
            // Marks the specification as changed before SaveReShow規格, so the freshly prepared item
            // is saved and redisplayed as a pending edit.
            this.bChange規格 = true;
            SaveReShow規格();
        }

        /// <summary>
        /// Blanks every supplier-specification control and restores the label texts kept in each
        /// label's Tag. It then resets the unset markers and the whole service-proposal part and
        /// clears bChange規格. With noNullItem set to true, the project number box keeps its text.
        /// </summary>
        private void Null廠商規格(bool noNullItem = false)
        {
            this.bIsLoad = true;

            if (!noNullItem) this.textBox_E投標項次.Text = "";
            this.textBox_E成分.Text = "";
            this.textBox_E成分含量.Text = "";
            this.textBox_E規格量.Text = "";
            // The label's Tag holds its caption, and the dosage form or price is appended to it
            // when data is loaded.
            this.label_劑型.Text = this.label_劑型.Tag.ToString();
            this.label_E劑型.Text = "";
            this.label_預算價.Text = this.label_預算價.Tag.ToString();
            this.label_是否控制劑型.Text = "0";
            this.panel_是否為控制釋出劑型.Visible = false;
            this.textBox_E控制釋出劑型_其他.Text = "";
            this.textBox_E控制釋出劑型_其他.Visible = false;
            this.label_非屬健保核價品項.Visible = false;
            this.textBox_E包裝.Text = "";
            this.textBox_E許可證號.Text = "";
            this.textBox_E許可證到期日_年.Text = "";
            this.textBox_E許可證到期日_月.Text = "";
            this.textBox_E許可證到期日_日.Text = "";
            this.label_許可證到期日訊息.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_許可證到期日訊息.Text = this.label_許可證到期日訊息.Tag.ToString();
            // label_非屬健保核價品項 was hidden a few steps earlier, so both NHI boxes always end up
            // enabled here. For example, Visible is false, so Enabled is !false, which is true.
            this.textBox_E健保代碼.Enabled = !label_非屬健保核價品項.Visible;
            this.textBox_E健保代碼.Text = "";
            this.textBox_E健保價.Enabled = !label_非屬健保核價品項.Visible;
            this.textBox_E健保價.Text = "";
            this.textBox_E英文品名.Text = "";
            this.textBox_E中文品名.Text = "";
            this.textBox_E廠牌.Text = "";
            this.textBox_E許可證藥商名稱.Text = "";
            this.textBox_EPicS發文字.Text = "";
            this.textBox_EPicS發文號.Text = "";
            this.textBox_EPicS發文日期_年.Text = "";
            this.textBox_EPicS發文日期_月.Text = "";
            this.textBox_EPicS發文日期_日.Text = "";
            this.textBox_EPicS有效期限_年.Text = "";
            this.textBox_EPicS有效期限_月.Text = "";
            this.textBox_EPicS有效期限_日.Text = "";
            // SelectedIndex -1 removes the bound selection, and Text is cleared as well so no
            // typed text remains.
            this.comboBox_E控制釋出劑型.SelectedIndex = -1;
            this.comboBox_E控制釋出劑型.Text = "";
            this.comboBox_E產地.SelectedIndex = -1;
            this.panel_產地其他.Visible = false;
            this.textBox_E產地_其他.Text = "";
            this.comboBox_E產地.Text = "";
            this.comboBox_E許可證字.SelectedIndex = -1;
            this.comboBox_E許可證字.Text = "";
            this.textBox_E許可證字_其他.Text = "";
            this.textBox_E許可證字_其他.Visible = false;
            // An empty print serial means "not printed". FillFieldTo廠商規格 turns this into 是否已列印規格表
            // = false.
            this.label_prt規格列印序號.Text = "";

            // The flag is cleared before the helper calls because each helper sets and clears
            // bIsLoad itself. bChange規格 is reset last so that clearing the screen does not count
            // as an edit.
            this.bIsLoad = false;
            Null規格未設定();
            Null服務建議書();
            Null服務建議書未設定();
            this.bChange規格 = false;
        }

        /// <summary>
        /// Shows every "not set" marker of the specification tab. FillFieldFrom廠商規格 later hides
        /// each marker whose value is present.
        /// </summary>
        private void Null規格未設定()
        {
            this.label_E出貨包裝數量_尚未設定.Visible = true;
            this.label_E英文品名_尚未設定.Visible = true;
            this.label_E中文品名_尚未設定.Visible = true;
            this.label_E健保代碼_尚未設定.Visible = true;
            this.label_E健保價_尚未設定.Visible = true;
            this.label_E控制釋出劑型_尚未設定.Visible = true;
            this.label_E產地_尚未設定.Visible = true;
            this.label_E許可證字號_尚未設定.Visible = true;
            this.label_E許可證到期日_尚未設定.Visible = true;
            this.label_E許可證藥商名稱_尚未設定.Visible = true;
            this.label_E廠牌_尚未設定.Visible = true;
        }

        /// <summary>
        /// Shows every "not set" marker of the service-proposal sections A to J. FillFieldFrom服務建議書
        /// hides each one whose radio group gets a match.
        /// </summary>
        private void Null服務建議書未設定()
        {
            this.label_CA藥品分類_尚未設定.Visible = true;
            this.label_CB藥品品質條件_尚未設定.Visible = true;
            this.label_CC製造產地_尚未設定.Visible = true;
            this.label_CD國軍醫院_尚未設定.Visible = true;
            this.label_CE醫學中心_尚未設定.Visible = true;
            this.label_CF其他區域醫院_尚未設定.Visible = true;
            this.label_CG投標折讓X_尚未設定.Visible = true;
            this.label_CH單次訂購是否折讓_尚未設定.Visible = true;
            this.label_CI投標折讓以外之折讓Y_尚未設定.Visible = true;
            this.label_CJ健保藥價調降時之契約價金調整承諾優惠A_尚未設定.Visible = true;
        }

        /// <summary>
        /// Clears sections A to J of the service proposal: radio selections, the X and Y discounts,
        /// the J percentage and the print serial. It also hides the PIC/S GMP panel and the
        /// attachment controls.
        /// </summary>
        private void Null服務建議書()
        {
            this.bIsLoad = true;
            this.panel_A藥品分類.ClearRadioButtonSelect();
            this.panel_B藥品品質條件.ClearRadioButtonSelect();
            this.panel_PICS_GMP.Visible = false;
            this.panel_C製造國別.ClearRadioButtonSelect();
            // Country-of-manufacture options are disabled after clearing. SetRadioButtonSelect
            // re-enables only the option that matches the stored value, so the user cannot pick a
            // different one here.
            foreach (var c in panel_C製造國別.Controls)
            {
                RadioButton r = c as RadioButton;
                if (r != null) r.Enabled = false;
            }
            this.label_C00_製造國別顯示.Text = "";
            this.panel_D國軍醫院.ClearRadioButtonSelect();
            this.panel_E醫學中心.ClearRadioButtonSelect();
            this.panel_F其他區域醫院.ClearRadioButtonSelect();
            this.textBox_G01_投標折讓X.Text = "";
            // These texts stay until both the NHI price and the discount percentages have been
            // entered.
            this.label_G契約價無.Text = "尚未完成設定健保價及投標折讓 X%";
            this.label_G契約價無.BorderStyle = BorderStyle.None;
            this.label_G契約價無.Visible = true;
            this.label_G契約價公式.Visible = false;
            this.panel_H單次訂購.ClearRadioButtonSelect();
            this.label_H單次訂購優惠公式.Visible = false;
            this.label_H單次訂購優惠折讓金額.Visible = false;
            this.label_H單次訂購優惠無.Visible = true;
            this.label_H單次訂購優惠無.Text = "尚未完成設定健保價、投標折讓(X%)及提供額外折讓優惠(Y%)";
            this.textBox_I01_投標折讓以外之折讓Y.Text = "";
            this.label_I01_投標折讓以外之折讓Y公式.Visible = false;
            this.label_I01_投標折讓以外之折讓Y折讓金額.Visible = false;
            this.label_I01_投標折讓以外之折讓Y無.Visible = true;
            this.label_I01_投標折讓以外之折讓Y無.Text = "尚未完成設定健保價、投標折讓(X%)及提供額外折讓優惠(Y%)";
            this.panel_J廠商吸收健保降價差之比例A.ClearRadioButtonSelect();
            this.panel_J廠商吸收健保降價差之比例A輸入.Visible = false;
            this.textBox_J03_優惠A.Text = "";

            this.label_prt服務建議書列印序號.Text = "";

            this.bIsLoad = false;
            // Attachment controls are reset last. Null檢附All also leaves bIsLoad false when it
            // returns.
            Null檢附All();
        }

        /// <summary>
        /// Sets every radio button and check box in the given attachment container to
        /// bChangeChecked and hides it, and hides every label. SetCheckBoxSelect later shows only
        /// the boxes that are ticked.
        /// </summary>
        private void Null檢附(Control.ControlCollection cont, bool bChangeChecked = false)
        {
            this.bIsLoad = true;
            foreach (var c in cont)
            {
                RadioButton r = c as RadioButton;
                if (r != null)
                {
                    // Checked is changed while bIsLoad is true, so CheckedChanged handlers such as
                    // My規格未驗證_CheckBox_CheckedChanged return without saving.
                    r.Checked = bChangeChecked;
                    r.Visible = false;
                }
                CheckBox ck = c as CheckBox;
                if (ck != null)
                {
                    ck.Checked = bChangeChecked;
                    ck.Visible = false;
                }
                Label l = c as Label;
                if (l != null)
                {
                    l.Visible = false;
                }
            }
            this.bIsLoad = false;
        }

        /// <summary>
        /// Applies Null檢附 with its default of unchecked to the attachment panel of each section
        /// from A to J.
        /// </summary>
        private void Null檢附All()
        {
            this.bIsLoad = true;
            this.Null檢附(this.panel_A藥品分類檢附.Controls);
            this.Null檢附(this.panel_B藥品品質條件檢附.Controls);
            this.Null檢附(this.panel_C製造國別檢附.Controls);
            this.Null檢附(this.panel_D國軍醫院檢附.Controls);
            this.Null檢附(this.panel_E醫學中心檢附.Controls);
            this.Null檢附(this.panel_F其他區域醫院檢附.Controls);
            this.Null檢附(this.panel_G投標折讓X檢附.Controls);
            this.Null檢附(this.panel_H單次訂購檢附.Controls);
            this.Null檢附(this.panel_I投標折讓以外之折讓Y檢附.Controls);
            this.Null檢附(this.panel_J廠商吸收健保降價差之比例A檢附.Controls);
            this.bIsLoad = false;
        }

        /// <summary>
        /// Loads a saved supplier record onto the screen and reconciles it with the current tender
        /// item. Budget price, NHI flag and controlled-release flag are taken from xmlItem. When a
        /// flag differs, the user is told, the entity is corrected and marked unprinted, and it is
        /// saved once the service proposal has been filled in.
        /// </summary>
        private void FillFieldFrom廠商規格(SuppSubEntity Entity)
        {
            this.bIsLoad = true;
            // The tender item is matched on the project number. The first item whose 項次 equals
            // 聯採項次 becomes the shared xmlItem used by the other fill and save methods.
            this.xmlItem = Class_PublicVar.listItem
                            .Where(x => x.項次.Equals(Entity.聯採項次))
                            .FirstOrDefault();
            if (this.xmlItem == null || this.xmlItem.項次 == "")
            {
                string str = "找不到 [投標項次] : " + Entity.聯採項次 + " 的內容資料!! 請檢查是否輸入錯誤";
                // The method returns here without touching the fields, so the screen keeps
                // whatever it showed before.
                MessageBox.Show(this, str);
                return;
            }

            this.textBox_E投標項次.Text = Entity.聯採項次;

            this.textBox_E成分.Text = Entity.成分;
            this.textBox_E成分含量.Text = Entity.成分含量;
            this.textBox_E規格量.Text = Entity.規格量;
            this.label_劑型.Text = this.label_劑型.Tag.ToString() + Entity.劑型;
            this.label_E劑型.Text = Entity.劑型 ?? "";
            // The tender list is authoritative for the budget price, so the entity's copy is
            // overwritten before it is displayed.
            if(Entity.預算單價 != this.xmlItem.預算單價)
            {
                Entity.預算單價 = this.xmlItem.預算單價;
            }
            this.label_預算價.Text = Entity.預算單價.ToString();
            this.textBox_E包裝.Text = Entity.出貨包裝數量;
            this.label_E出貨包裝數量_尚未設定.Visible = Entity.出貨包裝數量.IsNullOrWhiteSpace();
            this.textBox_E許可證號.Text = Entity.許可證號;
            // Only a first guess, recomputed further down once the licence word box has been
            // filled: the marker shows while either the word or the number is blank.
            this.label_E許可證字號_尚未設定.Visible = Entity.許可證字.IsNullOrWhiteSpace() || Entity.許可證號.IsNullOrWhiteSpace();

            // The date is stored as yyy/MM/dd, so the year is the first three characters and month
            // and day are the two characters after each slash. A part that is zero is shown blank.
            // For example, "113/05/20" gives "113", "05" and "20", and "000/05/20" leaves the year
            // box empty.
            string stry = Entity.許可證到期日.Left(3).ToInt() == 0 ? "" : Entity.許可證到期日.Left(3);
            string strm = Entity.許可證到期日.Mid(4, 2).ToInt() == 0 ? "" : Entity.許可證到期日.Mid(4, 2);
            string strd = Entity.許可證到期日.Mid(7, 2).ToInt() == 0 ? "" : Entity.許可證到期日.Mid(7, 2);
            this.textBox_E許可證到期日_年.Text = stry;
            this.textBox_E許可證到期日_月.Text = strm;
            this.textBox_E許可證到期日_日.Text = strd;
            this.label_E許可證到期日_尚未設定.Visible = Entity.許可證到期日.IsNullOrWhiteSpace();
            this.label_許可證到期日訊息.Text = this.label_許可證到期日訊息.Tag.ToString();
            this.label_許可證到期日訊息.ForeColor = SystemColors.ControlText;
            // The stored date is compared as a string with s許可證展延到期日. Because both use the same
            // fixed-width layout, the text order matches the date order. An expiry on or before
            // that date turns the message red and asks for proof of the licence extension.
            if (!Entity.許可證到期日.IsNullOrWhiteSpace() && Entity.許可證到期日.IsTwDate() &&
                    Entity.許可證到期日.ToTwDateString().CompareTo(this.s許可證展延到期日) <= 0)
            {
                this.label_許可證到期日訊息.ForeColor = Color.Red;
                this.label_許可證到期日訊息.Text = "<= 許可證到期日在" + this.s許可證展延到期日.ToTwDate() + "前，請檢附許可證展延證明";
            }

            this.textBox_E英文品名.Text = Entity.英文商品名;
            this.label_E英文品名_尚未設定.Visible = Entity.英文商品名.IsNullOrWhiteSpace();
            this.textBox_E中文品名.Text = Entity.中文商品名;
            this.label_E中文品名_尚未設定.Visible = Entity.中文商品名.IsNullOrWhiteSpace();
            this.textBox_E廠牌.Text = Entity.廠牌;
            this.label_E廠牌_尚未設定.Visible = Entity.廠牌.IsNullOrWhiteSpace();
            this.textBox_E許可證藥商名稱.Text = Entity.許可證藥商名稱;
            this.label_E許可證藥商名稱_尚未設定.Visible = Entity.許可證藥商名稱.IsNullOrWhiteSpace();

            // The NHI flag is "1" for an NHI-priced item and "0" for one without an NHI price. The
            // boxes are enabled only for "1".
            this.label_非屬健保核價品項.Visible = xmlItem.是否健保核價品項.Equals("0");
            this.textBox_E健保代碼.Enabled = xmlItem.是否健保核價品項.Equals("1");
            this.textBox_E健保價.Enabled = xmlItem.是否健保核價品項.Equals("1");
            this.textBox_E健保價.Font = textBox_E許可證字_其他.Font;
            this.label_數點後2位.Text = this.label_數點後2位.Tag.ToString();
            this.label_數點後2位.ForeColor = SystemColors.ControlText;
            this.textBox_E健保代碼.Font = textBox_E許可證字_其他.Font;
            this.label_健保代碼訊息.ForeColor = SystemColors.ControlText;
            this.label_健保代碼訊息.Visible = false;
            // For an item without an NHI price, the screen shows the budget price and no code,
            // whatever the entity holds. The entity itself is corrected further down only if its
            // flag differs.
            if (xmlItem.是否健保核價品項.Equals("0"))
            {
                this.textBox_E健保代碼.Text = "";
                this.label_E健保代碼_尚未設定.Visible = false;
                this.textBox_E健保價.Text = xmlItem.預算單價.ToString();
                label_E健保價_尚未設定.Visible = false;
                this.label_健保代碼訊息.Visible = false;
            }
            else
            {
                this.textBox_E健保代碼.Text = Entity.健保代碼;
                this.label_E健保代碼_尚未設定.Visible = Entity.健保代碼.IsNullOrWhiteSpace();
                this.textBox_E健保價.Text = Entity.健保價.ToString();
                // The price is marked unset when it is zero.
                this.label_E健保價_尚未設定.Visible = Entity.健保價 == 0 || this.textBox_E健保價.Text.IsNullOrWhiteSpace();
                // The warnings are only raised while the specification tab of the main tab control
                // is showing. A larger 14-point font highlights the field.
                if (Entity.健保價 > xmlItem.預算單價 && this.tabControl_Main.SelectedTab == this.tabPage_投標規格資料)
                {
                    this.textBox_E健保價.Font = new Font(this.textBox_E健保價.Font.Name, 14F);
                    this.label_數點後2位.Text = "<= 注意!健保價:" + Entity.健保價 + " 高於預算單價:" + xmlItem.預算單價;
                    this.label_數點後2位.ForeColor = Color.Red;

                }
                // The code's characters 3 to 7 are compared with the licence number's characters 2
                // to 6, as the message says. A mismatch between those two five-character parts
                // shows the red warning. Nothing happens if either value is blank.
                if (!Entity.健保代碼.IsNullOrWhiteSpace() && !Entity.許可證號.IsNullOrWhiteSpace() &&
                    !Entity.健保代碼.Mid(2, 5).Equals(Entity.許可證號.Mid(1, 5)) && this.tabControl_Main.SelectedTab == this.tabPage_投標規格資料)
                {
                    this.textBox_E健保代碼.Font = new Font(this.textBox_E健保代碼.Font.Name, 14F);
                    this.label_健保代碼訊息.Text = "<= 注意!健保代碼3~7碼: " + Entity.健保代碼.Mid(2, 5) + " 和許可證號2~6碼: " +
                                        Entity.許可證號.Mid(1, 5) + " 不同!!";
                    this.label_健保代碼訊息.ForeColor = Color.Red;
                    this.label_健保代碼訊息.Visible = true;
                }
            }

            // Set when the entity had to be changed to match the tender item. The save then
            // happens at the very end, after the service proposal is on screen, so the saved data
            // includes it.
            bool bUpdate = false;
            // For example, if the entity says "1" and the item now says "0", the message reports a
            // change from NHI to non-NHI, the code is cleared and the NHI price becomes the budget
            // price.
            if (!this.xmlItem.是否健保核價品項.Equals(Entity.是否健保核價品項))
            {
                string s = (Entity.是否健保核價品項.Equals("0") ? "非健保" : "健保");
                string u = (this.xmlItem.是否健保核價品項.Equals("0") ? "非健保" : "健保");
                string d = (this.xmlItem.是否健保核價品項.Equals("0") ? "" : "請輸入正確健保代碼及健保價");
                MessageBox.Show(this, "本項次: " + Entity.聯採項次 + " 之健保核價已變更(由" + s + "變更為" + u + ")!! " + d);
                // Any change to the item's flags means the printed specification sheet no longer
                // matches, so the record is marked unprinted.
                Entity.是否已列印規格表 = false;
                Entity.是否健保核價品項 = this.xmlItem.是否健保核價品項;
                if (this.xmlItem.是否健保核價品項.Equals("0"))
                {
                    Entity.健保代碼 = "";
                    Entity.健保價 = this.xmlItem.預算單價;
                }
                bUpdate = true;
            }

            this.label_是否控制劑型.Text = this.xmlItem.是否控制釋出劑型;
            // The controlled-release flag is reconciled the same way. When the item is no longer
            // controlled-release, both the stored form text and its code are cleared.
            if (!Entity.是否控制釋出劑型.Equals(this.xmlItem.是否控制釋出劑型))
            {
                string s = (Entity.是否控制釋出劑型.Equals("0") ? "非控制釋出劑型" : "控制釋出劑型");
                string u = (this.xmlItem.是否控制釋出劑型.Equals("0") ? "非控制釋出劑型" : "控制釋出劑型");
                string d = (this.xmlItem.是否控制釋出劑型.Equals("0") ? "" : "請輸入正確控制釋出劑型");
                MessageBox.Show(this, "本項次: " + Entity.聯採項次 + " 之控制釋出劑型已變更(由" + s + "變更為" + u + ")!! " + d);
                Entity.是否已列印規格表 = false;
                Entity.是否控制釋出劑型 = this.xmlItem.是否控制釋出劑型;
                if (this.xmlItem.是否控制釋出劑型 == "0")
                {
                    Entity.控制釋出劑型 = "";
                    Entity.控制釋出劑型代碼 = "";
                }
                bUpdate = true;
            }

            if (this.xmlItem.是否控制釋出劑型 == "1")
            {
                this.panel_是否為控制釋出劑型.Visible = true;
                // The code "ICOther" means the form was typed in. The dropdown shows "其他" and the
                // text box shows the typed value. An empty value is replaced by the grey prompt
                // text s控制釋出劑型_其他輸入.
                if (Entity.控制釋出劑型代碼 == "ICOther")
                {
                    this.textBox_E控制釋出劑型_其他.Visible = true;
                    this.comboBox_E控制釋出劑型.Text = "其他";
                    this.textBox_E控制釋出劑型_其他.Text = Entity.控制釋出劑型;
                    textBox_E控制釋出劑型_其他.ForeColor = SystemColors.WindowText;
                    if (this.textBox_E控制釋出劑型_其他.Text.IsNullOrWhiteSpace())
                    {
                        textBox_E控制釋出劑型_其他.ForeColor = Color.LightGray;
                        this.textBox_E控制釋出劑型_其他.Text = this.s控制釋出劑型_其他輸入;
                    }
                }
                else
                {
                    // For a listed form, the hidden text box still receives the value, so the
                    // unset check below can test the text box in both branches.
                    this.textBox_E控制釋出劑型_其他.Visible = false;
                    this.comboBox_E控制釋出劑型.Text = Entity.控制釋出劑型;
                    this.textBox_E控制釋出劑型_其他.Text = Entity.控制釋出劑型;
                }

                // The form counts as unset when the text box is blank or still shows the prompt.
                this.label_E控制釋出劑型_尚未設定.Visible = this.textBox_E控制釋出劑型_其他.Text.Equals(this.s控制釋出劑型_其他輸入) ||
                                this.textBox_E控制釋出劑型_其他.Text.IsNullOrWhiteSpace();
            }
            else
            {
                this.panel_是否為控制釋出劑型.Visible = false;
                this.comboBox_E控制釋出劑型.Text = "";
                this.textBox_E控制釋出劑型_其他.Text = "";
            }

            // With no stored origin the selection is cleared. The else branch below still runs and
            // sets the combo box text to the empty value.
            if (Entity.產地.IsNullOrWhiteSpace())
            {
                this.comboBox_E產地.SelectedIndex = -1;
                this.panel_產地其他.Visible = false;
            }
            // "ISOther" means a typed origin, handled like the controlled-release "other" case,
            // including the grey prompt s產地_其他輸入 when the text is empty.
            if(Entity.產地代碼 == "ISOther")
            {
                this.comboBox_E產地.Text = "其他";
                this.textBox_E產地_其他.Text = Entity.產地;
                panel_產地其他.Visible = true;
                this.textBox_E產地_其他.ForeColor = SystemColors.WindowText;
                if (this.textBox_E產地_其他.Text.IsNullOrWhiteSpace())
                {
                    this.textBox_E產地_其他.ForeColor = Color.LightGray;
                    this.textBox_E產地_其他.Text = this.s產地_其他輸入;
                }
            }
            else
            {
                this.comboBox_E產地.Text = Entity.產地;
                panel_產地其他.Visible = false;
                this.textBox_E產地_其他.Text = Entity.產地;
            }

            // As with the dosage form, the text box holds the origin in both branches, so blank or
            // prompt text means the origin is not set.
            this.label_E產地_尚未設定.Visible = this.textBox_E產地_其他.Text.Equals(this.s產地_其他輸入) ||
                            this.textBox_E產地_其他.Text.IsNullOrWhiteSpace();

            // Trim is called on 許可證字 directly, so this step expects the value to be non-null.
            if(Entity.許可證字.Trim().Length == 0)
            {
                this.comboBox_E許可證字.SelectedIndex = -1;
                this.textBox_E許可證字_其他.Visible = false;
            }
            // "ILOther" marks a typed licence word, shown through the text box with the grey
            // prompt s許可證字_其他輸入 when empty.
            if (Entity.許可證字代碼 == "ILOther")
            {
                this.comboBox_E許可證字.Text = "其他";
                this.textBox_E許可證字_其他.Text = Entity.許可證字;
                textBox_E許可證字_其他.Visible = true;
                textBox_E許可證字_其他.ForeColor = SystemColors.WindowText;
                if (this.textBox_E許可證字_其他.Text.IsNullOrWhiteSpace())
                {
                    textBox_E許可證字_其他.ForeColor = Color.LightGray;
                    this.textBox_E許可證字_其他.Text = this.s許可證字_其他輸入;
                }
            }
            else
            {
                this.comboBox_E許可證字.Text = Entity.許可證字;
                this.textBox_E許可證字_其他.Text = Entity.許可證字;
                this.textBox_E許可證字_其他.Visible = false;
            }


            // Final rule for the licence marker: it shows when the word is blank or still the
            // prompt, or when the licence number is blank.
            this.label_E許可證字號_尚未設定.Visible = this.textBox_E許可證字_其他.Text.Equals(this.s許可證字_其他輸入) ||
                            this.textBox_E許可證字_其他.Text.IsNullOrWhiteSpace() || Entity.許可證號.IsNullOrWhiteSpace();

            // A non-empty serial means the specification sheet was printed. Keeping it on the
            // label lets FillFieldTo廠商規格 carry that state back into the entity.
            this.label_prt規格列印序號.Text = Entity.列印規格驗證序號;

            // Cleared before FillFieldFrom服務建議書, which resets the flags itself through Null服務建議書
            // and then sets them again.
            this.bIsLoad = false;

            FillFieldFrom服務建議書(Entity);

            if (bUpdate)
            {
                // Saves the corrected flags. Passing false here differs from the true passed by
                // user-edit handlers.
                updateXml規格(false);
            }
        }

        /// <summary>
        /// Checks the radio button whose Tag equals str, turns it blue, enables it and returns
        /// true. Buttons are visited in collection order and set unchecked until the match. Once
        /// the match is found, the loop stops and later buttons are not visited. Returns false when
        /// nothing matches. Every radio button reached needs a Tag, because Tag.ToString() is
        /// called on each.
        /// </summary>
        private bool SetRadioButtonSelect(Control.ControlCollection control, string str)
        {
            foreach (var c in control)
            {
                RadioButton r = c as RadioButton;
                if (r != null)
                {
                    r.Checked = str.Equals(r.Tag.ToString());
                    if (r.Checked)
                    {
                        r.Enabled = true;
                        r.ForeColor = Color.Blue;
                        return r.Checked;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Ticks and shows each check box whose Tag is in str, and unticks and hides the rest.
        /// Returns how many were ticked. For example, tags "a","b","c" with str {"a","c"} gives a
        /// count of 2 with only a and c visible.
        /// </summary>
        private int SetCheckBoxSelect(Control.ControlCollection control, string[] str)
        {
            int intReturn = 0;
            foreach (var c in control)
            {
                CheckBox ck = c as CheckBox;
                if (ck != null)
                {
                    ck.Checked = str.Contains(ck.Tag.ToString());
                    ck.Visible = ck.Checked;
                    if (ck.Checked)
                    {
                        intReturn++;
                    }
                }
            }
            return intReturn;
        }

        /// <summary>
        /// Returns every radio button in the container to the default text colour, undoing the blue
        /// set by SetRadioButtonSelect.
        /// </summary>
        private void SetRadioButtonColorToDef(Control.ControlCollection control)
        {
            foreach (var c in control)
            {
                RadioButton r = c as RadioButton;
                if (r != null)
                {
                    r.ForeColor = SystemColors.ControlText;
                }
            }
        }

        /// <summary>
        /// Turns a radio button blue only when it is checked. An unchecked button keeps its current
        /// colour.
        /// </summary>
        private void SetRadioButtonSelectColor(RadioButton control)
        {
            if (control.Checked)
            {
                control.ForeColor = Color.Blue;
            }
        }

        /// <summary>
        /// FillFieldFrom廠商規格 及 FillFieldFrom服務建議書 的反向: 把畫面的輸入值填入 Entity.
        /// </summary>
        private void FillFieldTo廠商規格(SuppSubEntity Entity)
        {
            // 日期存為民國年 yyy/MM/dd, 例如 113/05/20; 三欄都空白時存空字串.
            string TwDate(TextBox y, TextBox m, TextBox d) =>
                (y.Text + m.Text + d.Text).Trim().Length == 0 ? "" :
                y.Text.Trim().PadLeft(3, '0') + "/" + m.Text.Trim().PadLeft(2, '0') + "/" + d.Text.Trim().PadLeft(2, '0');

            // Every text field is trimmed before it is stored, so leading or trailing spaces from
            // the form never reach the entity.
            Entity.聯採項次 = this.textBox_E投標項次.Text.Trim();
            Entity.成分 = this.textBox_E成分.Text.Trim();
            Entity.成分含量 = this.textBox_E成分含量.Text.Trim();
            Entity.規格量 = this.textBox_E規格量.Text.Trim();
            Entity.劑型 = this.label_E劑型.Text;
            // Budget price and both flags are copied from the tender item, not from the screen,
            // matching the reconciliation done in FillFieldFrom廠商規格.
            Entity.預算單價 = this.xmlItem.預算單價;
            Entity.是否健保核價品項 = this.xmlItem.是否健保核價品項;
            Entity.是否控制釋出劑型 = this.xmlItem.是否控制釋出劑型;
            Entity.出貨包裝數量 = this.textBox_E包裝.Text.Trim();

            // 代碼為 ILOther, ICOther, ISOther 時, 取 [其他] 輸入的文字.
            Entity.許可證字代碼 = this.comboBox_E許可證字.SelectedValue == null ? "" : this.comboBox_E許可證字.SelectedValue.ToString();
            // For a listed licence word, the combo box's display text is stored. For "ILOther",
            // the typed text is stored instead. An empty selection gives an empty code and
            // whatever text the combo box shows.
            Entity.許可證字 = Entity.許可證字代碼 == "ILOther" ? this.textBox_E許可證字_其他.Text.Trim() : this.comboBox_E許可證字.Text.Trim();
            Entity.許可證號 = this.textBox_E許可證號.Text.Trim();
            // Worked example: year "113", month "5", day "2" becomes "113/05/02". Only all three
            // blank gives "". Year blank with "5" and "20" becomes "000/05/20", which
            // FillFieldFrom廠商規格 reads back with an empty year.
            Entity.許可證到期日 = TwDate(this.textBox_E許可證到期日_年, this.textBox_E許可證到期日_月, this.textBox_E許可證到期日_日);
            // The controlled-release code is blank for items that are not controlled-release, even
            // if the combo box still has a selection. A blank code in turn makes the stored form
            // text blank.
            Entity.控制釋出劑型代碼 = this.xmlItem.是否控制釋出劑型 != "1" || this.comboBox_E控制釋出劑型.SelectedValue == null ? "" : this.comboBox_E控制釋出劑型.SelectedValue.ToString();
            Entity.控制釋出劑型 = Entity.控制釋出劑型代碼 == "ICOther" ? this.textBox_E控制釋出劑型_其他.Text.Trim() : (Entity.控制釋出劑型代碼 == "" ? "" : this.comboBox_E控制釋出劑型.Text.Trim());
            Entity.產地代碼 = this.comboBox_E產地.SelectedValue == null ? "" : this.comboBox_E產地.SelectedValue.ToString();
            Entity.產地 = Entity.產地代碼 == "ISOther" ? this.textBox_E產地_其他.Text.Trim() : this.comboBox_E產地.Text.Trim();

            Entity.健保代碼 = this.textBox_E健保代碼.Text.Trim();
            // The NHI price text is converted to a decimal. FillFieldFrom廠商規格 treats a price of 0
            // as unset.
            Entity.健保價 = this.textBox_E健保價.Text.Trim().ToDecimal();
            Entity.英文商品名 = this.textBox_E英文品名.Text.Trim();
            Entity.中文商品名 = this.textBox_E中文品名.Text.Trim();
            Entity.廠牌 = this.textBox_E廠牌.Text.Trim();
            Entity.許可證藥商名稱 = this.textBox_E許可證藥商名稱.Text.Trim();

            Entity.PicS發文字 = this.textBox_EPicS發文字.Text.Trim();
            Entity.PicS發文號 = this.textBox_EPicS發文號.Text.Trim();
            Entity.PicS發文日期 = TwDate(this.textBox_EPicS發文日期_年, this.textBox_EPicS發文日期_月, this.textBox_EPicS發文日期_日);
            Entity.PicS有效期限 = TwDate(this.textBox_EPicS有效期限_年, this.textBox_EPicS有效期限_月, this.textBox_EPicS有效期限_日);

            // 服務建議書 A-J: 選項存 RadioButton 的 Tag, 檢附資料存勾選的 CheckBox 的 Tag.
            Entity.藥品分類 = GetRadioButtonSelect(this.panel_A藥品分類.Controls);
            Entity.藥品分類_檢附資料 = GetCheckBoxSelect(this.panel_A藥品分類檢附.Controls);
            Entity.藥品品質條件 = GetRadioButtonSelect(this.panel_B藥品品質條件.Controls);
            Entity.藥品品質條件_檢附資料 = GetCheckBoxSelect(this.panel_B藥品品質條件檢附.Controls);
            Entity.製造產地 = GetRadioButtonSelect(this.panel_C製造國別.Controls);
            Entity.製造產地_檢附資料 = GetCheckBoxSelect(this.panel_C製造國別檢附.Controls);
            Entity.國軍醫院使用經驗 = GetRadioButtonSelect(this.panel_D國軍醫院.Controls);
            Entity.國軍醫院使用經驗_檢附資料 = GetCheckBoxSelect(this.panel_D國軍醫院檢附.Controls);
            Entity.醫學中心使用經驗 = GetRadioButtonSelect(this.panel_E醫學中心.Controls);
            Entity.醫學中心使用經驗_檢附資料 = GetCheckBoxSelect(this.panel_E醫學中心檢附.Controls);
            Entity.其他區域醫院或地區醫院之使用經驗 = GetRadioButtonSelect(this.panel_F其他區域醫院.Controls);
            Entity.其他區域醫院或地區醫院之使用經驗_檢附資料 = GetCheckBoxSelect(this.panel_F其他區域醫院檢附.Controls);
            Entity.投標折讓X = this.textBox_G01_投標折讓X.Text.Trim();
            Entity.投標折讓X_檢附資料 = GetCheckBoxSelect(this.panel_G投標折讓X檢附.Controls);
            Entity.單次訂購達優惠數量是否願意提供折讓 = GetRadioButtonSelect(this.panel_H單次訂購.Controls);
            Entity.單次訂購達優惠數量是否願意提供折讓_檢附資料 = GetCheckBoxSelect(this.panel_H單次訂購檢附.Controls);
            Entity.投標折讓以外之優惠Y = this.textBox_I01_投標折讓以外之折讓Y.Text.Trim();
            Entity.投標折讓以外之優惠Y_檢附資料 = GetCheckBoxSelect(this.panel_I投標折讓以外之折讓Y檢附.Controls);
            // 選 J03 時存廠商吸收健保降價差之比例 A%, 其他存選項代碼.
            string strJ = GetRadioButtonSelect(this.panel_J廠商吸收健保降價差之比例A.Controls);
            // When J03 is chosen, the percentage typed in textBox_J03_優惠A is stored in place of
            // the option tag. FillFieldFrom服務建議書 tells the two apart by the first character.
            Entity.健保藥價調降時之契約價金調整承諾優惠A = strJ.Equals(this.radioButton_J03_廠商吸收健保降價差之比例.Tag.ToString()) ? this.textBox_J03_優惠A.Text.Trim() : strJ;
            Entity.健保藥價調降時之契約價金調整承諾優惠A_檢附資料 = GetCheckBoxSelect(this.panel_J廠商吸收健保降價差之比例A檢附.Controls);

            // 有列印序號即為已列印.
            Entity.列印規格驗證序號 = this.label_prt規格列印序號.Text;
            Entity.是否已列印規格表 = !this.label_prt規格列印序號.Text.IsNullOrWhiteSpace();
            Entity.列印服務建議書驗證序號 = this.label_prt服務建議書列印序號.Text;
            Entity.是否已列印服務建議書 = !this.label_prt服務建議書列印序號.Text.IsNullOrWhiteSpace();
        }

        /// <summary>
        /// 服務建議書 A-J 的選項, 檢附資料, PIC/S GMP 及試算結果. 檢附資料先設定, X 及 Y 最後設定,
        /// 其 TextChanged 會計算試算結果 (並重設 bIsLoad).
        /// </summary>
        private void FillFieldFrom服務建議書(SuppSubEntity Entity)
        {
            // Splits a comma-separated tag list and drops empty parts. For example, "a,,b," gives
            // {"a","b"}, and null gives an empty array.
            string[] Split檢附(string s) => (s ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // Same yyy/MM/dd split as the licence expiry date. A null value is treated as empty,
            // and zero parts are shown blank.
            void SetTwDate(string s, TextBox y, TextBox m, TextBox d)
            {
                s = s ?? "";
                y.Text = s.Left(3).ToInt() == 0 ? "" : s.Left(3);
                m.Text = s.Mid(4, 2).ToInt() == 0 ? "" : s.Mid(4, 2);
                d.Text = s.Mid(7, 2).ToInt() == 0 ? "" : s.Mid(7, 2);
            }

            // Clearing comes first so that options, attachments and "not set" markers from the
            // previously shown record cannot remain.
            Null服務建議書();
            Null服務建議書未設定();
            // Null服務建議書 leaves bIsLoad false when it returns, so it has to be set again before the
            // radio buttons and text boxes are changed.
            this.bIsLoad = true;
            this.label_CA藥品分類_尚未設定.Visible = !SetRadioButtonSelect(this.panel_A藥品分類.Controls, Entity.藥品分類 ?? "");
            this.label_CB藥品品質條件_尚未設定.Visible = !SetRadioButtonSelect(this.panel_B藥品品質條件.Controls, Entity.藥品品質條件 ?? "");
            this.textBox_EPicS發文字.Text = Entity.PicS發文字;
            this.textBox_EPicS發文號.Text = Entity.PicS發文號;
            SetTwDate(Entity.PicS發文日期, this.textBox_EPicS發文日期_年, this.textBox_EPicS發文日期_月, this.textBox_EPicS發文日期_日);
            SetTwDate(Entity.PicS有效期限, this.textBox_EPicS有效期限_年, this.textBox_EPicS有效期限_月, this.textBox_EPicS有效期限_日);
            this.label_CC製造產地_尚未設定.Visible = !SetRadioButtonSelect(this.panel_C製造國別.Controls, Entity.製造產地 ?? "");
            // Shows the origin text from the specification part next to the country-of-manufacture
            // options.
            this.label_C00_製造國別顯示.Text = Entity.產地;
            this.label_CD國軍醫院_尚未設定.Visible = !SetRadioButtonSelect(this.panel_D國軍醫院.Controls, Entity.國軍醫院使用經驗 ?? "");
            this.label_CE醫學中心_尚未設定.Visible = !SetRadioButtonSelect(this.panel_E醫學中心.Controls, Entity.醫學中心使用經驗 ?? "");
            this.label_CF其他區域醫院_尚未設定.Visible = !SetRadioButtonSelect(this.panel_F其他區域醫院.Controls, Entity.其他區域醫院或地區醫院之使用經驗 ?? "");
            this.label_CH單次訂購是否折讓_尚未設定.Visible = !SetRadioButtonSelect(this.panel_H單次訂購.Controls, Entity.單次訂購達優惠數量是否願意提供折讓 ?? "");

            // 承諾優惠A 為選項代碼 (J 開頭), 否則為 J03 的比例 A%.
            string strA = Entity.健保藥價調降時之契約價金調整承諾優惠A ?? "";
            // A blank value or one starting with the first character of J01's Tag is treated as an
            // option tag. A blank value matches no button, so the "not set" marker stays visible.
            if (strA.IsNullOrWhiteSpace() || strA.StartsWith(this.radioButton_J01_維持原合約折讓金額等值折讓.Tag.ToString().Left(1)))
            {
                this.label_CJ健保藥價調降時之契約價金調整承諾優惠A_尚未設定.Visible = !SetRadioButtonSelect(this.panel_J廠商吸收健保降價差之比例A.Controls, strA);
            }
            else
            {
                // Any other value is a J03 percentage: J03 is selected, the input panel is shown
                // and the number goes into the text box.
                SetRadioButtonSelect(this.panel_J廠商吸收健保降價差之比例A.Controls, this.radioButton_J03_廠商吸收健保降價差之比例.Tag.ToString());
                this.panel_J廠商吸收健保降價差之比例A輸入.Visible = true;
                this.textBox_J03_優惠A.Text = strA;
            }

            // Attachments are set after the option radio buttons. Each section's stored tag list
            // ticks and reveals only the matching check boxes.
            SetCheckBoxSelect(this.panel_A藥品分類檢附.Controls, Split檢附(Entity.藥品分類_檢附資料));
            SetCheckBoxSelect(this.panel_B藥品品質條件檢附.Controls, Split檢附(Entity.藥品品質條件_檢附資料));
            SetCheckBoxSelect(this.panel_C製造國別檢附.Controls, Split檢附(Entity.製造產地_檢附資料));
            SetCheckBoxSelect(this.panel_D國軍醫院檢附.Controls, Split檢附(Entity.國軍醫院使用經驗_檢附資料));
            SetCheckBoxSelect(this.panel_E醫學中心檢附.Controls, Split檢附(Entity.醫學中心使用經驗_檢附資料));
            SetCheckBoxSelect(this.panel_F其他區域醫院檢附.Controls, Split檢附(Entity.其他區域醫院或地區醫院之使用經驗_檢附資料));
            SetCheckBoxSelect(this.panel_G投標折讓X檢附.Controls, Split檢附(Entity.投標折讓X_檢附資料));
            SetCheckBoxSelect(this.panel_H單次訂購檢附.Controls, Split檢附(Entity.單次訂購達優惠數量是否願意提供折讓_檢附資料));
            SetCheckBoxSelect(this.panel_I投標折讓以外之折讓Y檢附.Controls, Split檢附(Entity.投標折讓以外之優惠Y_檢附資料));
            SetCheckBoxSelect(this.panel_J廠商吸收健保降價差之比例A檢附.Controls, Split檢附(Entity.健保藥價調降時之契約價金調整承諾優惠A_檢附資料));
            // The PIC/S GMP panel follows the B02 attachment box, so it can only be set after the
            // B attachments are restored.
            this.panel_PICS_GMP.Visible = this.checkBox_pB02檢附.Checked;
            this.label_prt服務建議書列印序號.Text = Entity.列印服務建議書驗證序號;

            this.textBox_G01_投標折讓X.Text = Entity.投標折讓X;
            this.textBox_I01_投標折讓以外之折讓Y.Text = Entity.投標折讓以外之優惠Y;
            this.bIsLoad = false;
        }

        /// <summary>
        /// 取得選取的 RadioButton 的 Tag, 沒有選取時回傳空字串. SetRadioButtonSelect 的反向.
        /// </summary>
        private string GetRadioButtonSelect(Control.ControlCollection control)
        {
            // Returns the Tag of the first checked radio button in the container, or an empty
            // string when none is checked.
            RadioButton r = control.OfType<RadioButton>().FirstOrDefault(x => x.Checked);
            return r == null ? "" : r.Tag.ToString();
        }

        /// <summary>
        /// 取得勾選的 CheckBox 的 Tag, 以 "," 分隔. SetCheckBoxSelect 的反向.
        /// </summary>
        private string GetCheckBoxSelect(Control.ControlCollection control)
        {
            // For example, checked boxes tagged "a" and "c" give "a,c", and no checked box gives
            // "". The Split檢附 helper in FillFieldFrom服務建議書 reverses this.
            return string.Join(",", control.OfType<CheckBox>().Where(x => x.Checked).Select(x => x.Tag.ToString()));
        }

        /// <summary>
        /// 顯示訊息, 切換到欄位所在的頁籤並設定焦點; 回傳 false.
        /// </summary>
        private bool Show廠商規格Err(Control control, string msg)
        {
            MessageBox.Show(this, msg, "必須輸入資料");
            // Walks up from the control's parent, stopping at the specification tab page or the
            // top of the tree. Each TabPage on the way is selected in its TabControl, so nested
            // tabs open and the control becomes visible.
            for (Control c = control.Parent; c != null && c != this.tabPage_投標規格資料; c = c.Parent)
            {
                TabPage page = c as TabPage;
                if (page != null && page.Parent is TabControl)
                {
                    ((TabControl)page.Parent).SelectedTab = page;
                }
            }
            // Focus is set only after the tabs are switched, because a control on a hidden tab
            // page cannot take focus.
            control.Focus();
            return false;
        }

        /// <summary>
        /// 顯示訊息並切換到服務建議書的指定頁籤; 回傳 false.
        /// </summary>
        private bool Show服務建議書Err(TabPage page, string msg)
        {
            MessageBox.Show(this, msg, "必須輸入資料");
            SetTabPage服務建議書(page);
            // Returns false so that a validation method can stop with a single return statement.
            return false;
        }

        /// <summary>
        /// 切換到服務建議書, page 不為 null 時再切換到服務建議書的該頁籤.
        /// </summary>
        private void SetTabPage服務建議書(TabPage page = null)
        {
            // The outer tab control switches first, so the service-proposal tabs are on screen
            // before the inner page is chosen.
            this.tabControl3.SelectedTab = this.tabPage_服務建議書;
            if (page != null)
            {
                this.tabControl_服務建議書.SelectedTab = page;
            }
        }

        /// <summary>
        /// Saves after any user edit that passes validation. Programmatic loads set bIsLoad and are
        /// skipped.
        /// </summary>
        private void My規格Save_Validated(object sender, EventArgs e)
        {
            if (bIsLoad)
            {
                return;
            }
            updateXml規格(true);
        }

        /// <summary>
        /// Runs on SelectionChangeCommitted, which is raised only by user selection, so binding or
        /// setting Text in code does not trigger it.
        /// </summary>
        private void My規格未驗證_ComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Set規格未驗證();
        }

        private void My規格未驗證_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // 只處理被選取的那一個, 取消選取的不重複存檔.
            RadioButton thisRadio = sender as RadioButton;
            if (thisRadio != null && thisRadio.Checked)
            {
                Set規格未驗證();
            }
        }

        /// <summary>
        /// Every tick or untick counts as a change, unlike the radio handler above.
        /// </summary>
        private void My規格未驗證_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Set規格未驗證();
        }

        /// <summary>
        /// 規格或服務建議書已變更: 須重新驗證及列印, 並存檔 (同 checkBox_pB01檢附_CheckedChanged).
        /// </summary>
        private void Set規格未驗證()
        {
            // Changes made while the screen is being filled do not invalidate the record.
            if (bIsLoad)
            {
                return;
            }
            label_E規格及服務建議書存檔OK.Visible = false;
            label_驗證結果.Text = Boolean.FalseString;
            // Clearing both print serials makes FillFieldTo廠商規格 store both printed flags as false,
            // so the sheets must be printed again.
            label_prt規格列印序號.Text = "";
            label_prt服務建議書列印序號.Text = "";
            // Deleting is hidden while unsaved changes are pending. The save below follows
            // immediately.
            button_刪除.Visible = false;
            bChange規格 = true;
            updateXml規格(true);
        }

        //新增
        private void button_新增_Click(object sender, EventArgs e)
        {
            // The current record is collected and the XML file is written if bIsSaveXml shows it
            // has not been saved yet. Only then is the screen cleared for a new entry.
            Save廠商規格GetData();
            if (!bIsSaveXml)
            {
                SaveXML();
            }
            // Passing false also clears the project number, so the user starts the next item from
            // an empty project number box.
            Null廠商規格(false);
            this.NowRowIndex = -1;
            // Deselecting the grid row with NowRowIndex at -1 means no existing record is being
            // edited.
            this.dataGridView_List.ClearSelection();
            this.tabControl3.SelectedTab = this.tabPage_項次規格;
            this.textBox_E投標項次.Focus();
        }

        //刪除
        private void button_刪除_Click(object sender, EventArgs e)
        {
            string str投標項次 = this.textBox_E投標項次.Text.Trim();
            // The record is found by project number in Class_PublicVar.ILBaseSuppSub. If no record
            // matches, nothing happens and no confirmation is shown.
            SuppSubEntity wkSupp = Class_PublicVar.ILBaseSuppSub.FirstOrDefault(x => x.聯採項次.Equals(str投標項次));
            if (wkSupp == null)
            {
                return;
            }
            // The default button is the second one, No, so pressing Enter does not delete.
            if (MessageBox.Show(this, "是否確定要刪除投標項次: " + str投標項次 + " 的規格及服務建議書資料??", "刪除確認",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            // 從清單及資料檔移除, 再重新載入明細.
            Class_PublicVar.ILBaseSuppSub.Remove(wkSupp);
            // After removal, the verification result is reset and the data file is rewritten
            // through updateDSXml廠商規格Only. The screen is then cleared, including the project
            // number.
            label_驗證結果.Text = Boolean.FalseString;
            updateDSXml廠商規格Only();
            Null廠商規格(false);
            // Reloads the list grid with the arguments 0 and 0 after the record has been removed.
            LoaddataGridView_List(0, 0);
        }
        #endregion
    }
}
