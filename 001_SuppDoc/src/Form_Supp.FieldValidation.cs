/*
 * Checks and reacts to Form_Supp's bid-entry fields. Validating handlers reject input by setting
 * e.Cancel, which holds focus in the box, while Validated handlers toggle the red 尚未設定 labels and
 * push edits through updateXml規格 or updateXml資格. Entering an item number sets xmlItem, which the
 * price and insurance-code checks read. bIsLoad makes the change-tracking handlers do nothing
 * while saved data fills the form. Several "other" boxes swap a grey placeholder in and out, and
 * the shared My… handlers each apply one format rule to whatever boxes use them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Class_SUPP;
using gClassSystemModel;

namespace SuppDoc
{
    public partial class Form_Supp : Form
    {
        /// <summary>
        /// Resolves the typed item number in stages: a vendor ID must be present, the format must
        /// be 4 digits, and then the number is matched either to an existing grid row or to a
        /// catalogue entry. A blank box is accepted without any check so the user can leave it.
        /// Failures cancel to keep focus here, except the vendor-ID case, which moves focus
        /// elsewhere.
        /// </summary>
        private void textBox_投標項次_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string str投標項次 = textBox_E投標項次.Text.Trim();
            if (str投標項次.Length == 0)
            {
                return;
            }

            // A vendor tax ID of exactly 8 characters is required before an item can be set; the
            // item box is cleared and focus is moved to that ID field instead of cancelling.
            if (textBox_Y廠商統編.Text.Trim().Length != 8)
            {
                string s = "必須先輸入廠商統編才能設定項次資料!!";
                MessageBox.Show(this,s , "廠商統編輸入錯誤");
                textBox_E投標項次.Text = "";
                // The tab holding the vendor ID is selected before Focus is called, because a
                // control on an unselected tab page cannot take focus.
                tabControl_Main.SelectedTab = tabPage_投標資格資料;
                textBox_Y廠商統編.Focus();
                return;
            }

            IEnumerable<System.Windows.Forms.DataGridViewRow> dataRows;
            // Only a 4-digit numeric item number gets through; the format is checked before the
            // grid lookup.
            if ((str投標項次.Length != 4) || !str投標項次.IsIntNumber() )
            {
                string s = "輸入格式錯誤!! 請輸入4碼數字之投標項次資料";
                MessageBox.Show(this, s);
                e.Cancel = true;
                return;
            }
            //dataGridView_List 為統一表, 先查是否已經有已登打之資料
            dataRows = from System.Windows.Forms.DataGridViewRow drv in dataGridView_List.Rows
                       where drv.Cells["聯採項次"].Value.ToString().Equals(str投標項次)
                       select drv;
            //直接進入 dataGridView_List_CellClick
            if (dataRows != null && dataRows.Count() > 0)
            {
                // An item already entered is not looked up again; selecting its row and calling
                // the click handler loads it into the editor.
                int col = dataRows.First().Cells[0].ColumnIndex;
                // Row and column come from the first matching row's first cell, so if several rows
                // share the number only the first is opened.
                int row = dataRows.First().Cells[0].RowIndex;
                dataGridView_List.CurrentCell = dataGridView_List[col, row];
                dataGridView_List.CurrentCell.Selected = true;
                // The click handler is called directly with made-up event args, because setting
                // CurrentCell in code does not raise CellClick.
                dataGridView_List_CellClick(dataGridView_List, new DataGridViewCellEventArgs(col, row));
            }
            else  //第一次輸入, 先檢查是否 Class_PublicVar.listItem 有此投標項次
            {


                // An item number absent from Class_PublicVar.listItem is rejected and focus stays
                // in the box.
                IEnumerable<ITEMEntity>  items;
                // The comparison is an exact string match against 項次 on the trimmed input, so
                // "0012" finds only "0012".
                items = from x in Class_PublicVar.listItem
                        where x.項次.Equals(str投標項次)
                        select x;
                if (items == null || items.Count() == 0)
                {
                    string s = "找不到 [投標項次] : " + str投標項次 + " , 請檢查是否輸入錯誤!! ";
                    MessageBox.Show(this, s);
     
                    e.Cancel = true;
                    return;
                }
                //填入項次其他資料
                xmlItem = items.First();
                // xmlItem is set here and is later read by the price and insurance-code checks, so
                // they assume an item has been chosen.
                FillFieldNew(xmlItem.項次);
            }
            // The label's Tag holds the fixed caption and the grid's current row count is
            // appended, so the count is rebuilt from the grid each time rather than kept
            // separately.
            label_已投標項數.Text = label_已投標項數.Tag.ToString() + dataGridView_List.Rows.Count.ToString();

        }

        /// <summary>
        /// MyKey_NextTab_KeyDown skips this box, so Enter here runs only the item lookup and does
        /// not move to the next field.
        /// </summary>
        private void textBox_E投標項次_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the same validation directly, but its cancel result is ignored, so
                // focus is not held on an error.
                textBox_投標項次_Validating(textBox_E投標項次, new System.ComponentModel.CancelEventArgs());
            }
        }

        /// <summary>
        /// Runs only after validation has passed; text that is only whitespace counts as unset.
        /// </summary>
        private void textBox_E包裝_Validated(object sender, EventArgs e)
        {
            label_E出貨包裝數量_尚未設定.Visible = textBox_E包裝.Text.IsNullOrWhiteSpace();
        }

        /// <summary>
        /// Every committed change hides button_刪除, as the other edit handlers here also do.
        /// </summary>
        private void comboBox_E控制釋出劑型_SelectionChangeCommitted(object sender, EventArgs e)
        {
            button_刪除.Visible = false;
            // ICOther reveals a free-text box that starts with grey placeholder text; the field
            // stays flagged unset until real text is entered.
            if (comboBox_E控制釋出劑型.SelectedValue.ToString() == "ICOther")
            {
                label_E控制釋出劑型_尚未設定.Visible = true;
                textBox_E控制釋出劑型_其他.Visible = true;
                textBox_E控制釋出劑型_其他.Text = s控制釋出劑型_其他輸入;
                textBox_E控制釋出劑型_其他.ForeColor = Color.LightGray;
                textBox_E控制釋出劑型_其他.SelectionStart = 0;
                // When this moves focus, the Enter handler removes the placeholder that was just
                // written and restores the normal colour, so typing starts in an empty box.
                textBox_E控制釋出劑型_其他.Focus();
            }
            else
            {
                textBox_E控制釋出劑型_其他.Visible = false;
                // For a listed choice the hidden box still receives the combo's display text, so
                // it carries the chosen value whichever path was taken.
                textBox_E控制釋出劑型_其他.Text = comboBox_E控制釋出劑型.Text;
                label_E控制釋出劑型_尚未設定.Visible = false;
                // updateXml規格 is called only in this branch; for ICOther the update waits for the
                // text box's Validated handler.
                updateXml規格(true);
            }

        }

        private void textBox_E控制釋出劑型_其他_Validated(object sender, EventArgs e)
        {
            // The placeholder text counts as empty, so leaving it in place keeps the field flagged
            // and puts the placeholder back.
            if (textBox_E控制釋出劑型_其他.Text.IsNullOrWhiteSpace() ||
                textBox_E控制釋出劑型_其他.Text.Equals(s控制釋出劑型_其他輸入))
            {
                label_E控制釋出劑型_尚未設定.Visible = true;
                textBox_E控制釋出劑型_其他.ForeColor = Color.LightGray;
                textBox_E控制釋出劑型_其他.Text = s控制釋出劑型_其他輸入;
            }
            else
            {
                label_E控制釋出劑型_尚未設定.Visible = false;
            }
            // updateXml規格 runs in both cases, so a custom value that has been cleared is passed on
            // as well.
            updateXml規格(true);
        }

        private void textBox_E控制釋出劑型_其他_Enter(object sender, EventArgs e)
        {
            textBox_E控制釋出劑型_其他.ForeColor = SystemColors.WindowText;
            // On entry the placeholder is removed so the user types into an empty box; Leave puts
            // it back if the box is still blank.
            if (textBox_E控制釋出劑型_其他.Text.Equals(s控制釋出劑型_其他輸入))
            {
                textBox_E控制釋出劑型_其他.Text = "";
            }
        }

        private void textBox_E控制釋出劑型_其他_Leave(object sender, EventArgs e)
        {
            // Leave is raised before Validated, so when Validated runs a blank box already holds
            // the placeholder and takes the still-unset branch.
            if (textBox_E控制釋出劑型_其他.Text.IsNullOrWhiteSpace())
            {
                textBox_E控制釋出劑型_其他.ForeColor = Color.LightGray;
                textBox_E控制釋出劑型_其他.Text = s控制釋出劑型_其他輸入;
            }
        }

        private void comboBox_E許可證字_SelectionChangeCommitted(object sender, EventArgs e)
        {
            button_刪除.Visible = false;
            // ILOther follows the same placeholder pattern as ICOther for the licence prefix.
            if (comboBox_E許可證字.SelectedValue.ToString() == "ILOther")
            {
                label_E許可證字號_尚未設定.Visible = true;
                textBox_E許可證字_其他.Visible = true;
                textBox_E許可證字_其他.Text = s許可證字_其他輸入;
                textBox_E許可證字_其他.ForeColor = Color.LightGray;
                textBox_E許可證字_其他.SelectionStart = 0;
                textBox_E許可證字_其他.Focus();
            }
            else
            {
                textBox_E許可證字_其他.Visible = false;
                textBox_E許可證字_其他.Text = comboBox_E許可證字.Text;
                // The licence is flagged unset unless both the prefix and the number are filled
                // in.
                if (comboBox_E許可證字.Text.IsNullOrWhiteSpace() ||
                    textBox_E許可證號.Text.IsNullOrWhiteSpace())
                {
                    label_E許可證字號_尚未設定.Visible = true;
                }
                else
                {
                    label_E許可證字號_尚未設定.Visible = false;
                }
                updateXml規格(true);
            }
        }

        private void textBox_E許可證字_其他_Validated(object sender, EventArgs e)
        {
            // There are three outcomes: a blank box or the placeholder leaves the licence unset; a
            // real prefix still leaves it unset while the combo text or the licence number is
            // blank; otherwise the flag is cleared.
            if (textBox_E許可證字_其他.Text.IsNullOrWhiteSpace() ||
                textBox_E許可證字_其他.Text.Equals(s許可證字_其他輸入))
            {
                label_E許可證字號_尚未設定.Visible = true;
                textBox_E許可證字_其他.Text = s許可證字_其他輸入;
                textBox_E許可證字_其他.ForeColor = Color.LightGray;
            }
            else if (comboBox_E許可證字.Text.IsNullOrWhiteSpace() ||
                    textBox_E許可證號.Text.IsNullOrWhiteSpace())
            {
                label_E許可證字號_尚未設定.Visible = true;
            }
            else
            {
                label_E許可證字號_尚未設定.Visible = false;
            }
            updateXml規格(true);
        }

        private void textBox_E許可證字_其他_Enter(object sender, EventArgs e)
        {
            textBox_E許可證字_其他.ForeColor = SystemColors.WindowText;
            if (textBox_E許可證字_其他.Text.Equals(s許可證字_其他輸入))
            {
                textBox_E許可證字_其他.Text = "";
            }
        }

        private void textBox_E許可證字_其他_Leave(object sender, EventArgs e)
        {
            if (textBox_E許可證字_其他.Text.IsNullOrWhiteSpace())
            {
                textBox_E許可證字_其他.ForeColor = Color.LightGray;
                textBox_E許可證字_其他.Text = s許可證字_其他輸入;
            }
        }

        private void textBox_E許可證號_Validated(object sender, EventArgs e)
        {
            // A blank number always flags the licence unset, whatever prefix is chosen.
            if (textBox_E許可證號.Text.IsNullOrWhiteSpace())
            {
                label_E許可證字號_尚未設定.Visible = true;
            }
            else
            {
                // A licence number alone is not enough; a prefix must also be selected in the
                // combo box.
                if (comboBox_E許可證字.SelectedIndex >= 0)
                {
                    label_E許可證字號_尚未設定.Visible = false;
                }
                else
                {
                    label_E許可證字號_尚未設定.Visible = true;
                }
            }
            updateXml規格(true);
        }

        private void textBox_E許可證號_Validating(object sender, CancelEventArgs e)
        {
            // A blank number passes here so the user can leave the box; the Validated handler then
            // flags it unset.
            if (textBox_E許可證號.Text.IsNullOrWhiteSpace())
            {
                return;
            }

            // A non-blank licence number must be exactly 6 characters after trimming.
            if (textBox_E許可證號.Text.Trim().Length != 6)
            {
                string s = "許可證號必須輸入 6 碼!! 請輸入正確值";
                MessageBox.Show(this, s);
                e.Cancel = true;
                return;
            }
        }

        private void textBox_E健保價_Validating(object sender, CancelEventArgs e)
        {

            // X% is read before the price checks, because the budget test compares the discounted
            // bid rather than the typed price.
            string strSettingX = textBox_G01_投標折讓X.Text.Trim();
            string str健保價 = textBox_E健保價.Text.Trim();
            if (str健保價.IsNullOrWhiteSpace() || !str健保價.IsDecimalOnly2Places())
            {
                // A blank or malformed price is passed through here; only the Validated handler
                // flags it as unset.
                return;
            }

            //檢查投標價是否大於預算單價
            decimal nSet = str健保價.ToDecimal();
            decimal n預算單價 = xmlItem.預算單價;
            // A price at or below 預算單價 never raises the over-budget warning; the discount can only
            // lower it further.
            if (nSet > n預算單價)
            {
                decimal n折讓X = strSettingX.ToDecimal();
                // The budget check applies the X% discount first: a price of 120.00 with X = 10
                // gives 120 × 90 / 100 = 108.00, rounded half away from zero to 2 places, and only
                // that figure is compared with 預算單價.
                decimal n投標價 = Math.Round((nSet * (100 - n折讓X) / 100), 2, MidpointRounding.AwayFromZero);
                if (n投標價 > n預算單價)
                {
                    // The larger font and red label stay until a later validation finds the price,
                    // or the discounted price, back within budget.
                    textBox_E健保價.Font = new Font(textBox_E健保價.Font.Name, 14F);
                    // The warning shows the discounted price, not the price that was typed.
                    label_數點後2位.Text = String.Format("<= 注意!健保價:{0} 高於預算單價:{1}", n投標價.ToString(), n預算單價.ToString());
                    label_數點後2位.ForeColor = Color.Red;
                    //彈跳出訊息
                    if (strSettingX.IsNullOrWhiteSpace() || !strSettingX.IsDecimalOnly2Places())
                    {
                        // When X is blank or not a 2-place decimal, only the red warning is shown:
                        // there is no prompt and no cancel, and the X% and Y% recalculation at the
                        // end is also skipped.
                        return;
                    }
                    string s = "修改健保價後之 X% 折讓結果的投標價:" + n投標價.ToString();
                    s = s + " 已大於預算單價:" + n預算單價.ToString()+ System.Environment.NewLine ;

                    s += "是否要確定要修改健保價, 若 [確定] 會清除目前的 X% 設定, 必須重新設定 X% " + " 請問是否要確定更改健保價??"
                        + System.Environment.NewLine + " 依規定 **投標價【健保價(非健保品項為預算單價)×(1-X%)】逾公告預算單價者將視為不合格標";

                    // No is the default button, so pressing Enter keeps the X% setting and cancels
                    // the edit.
                    if (MessageBox.Show(this, s, "注意",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {


                        // Answering Yes clears X% and resets the contract-price labels, so the
                        // user must enter X% again before a contract price is shown.
                        label_CG投標折讓X_尚未設定.Visible = true;
                        textBox_G01_投標折讓X.Text = "";
                        label_G契約價無.Text = "尚未設定健保價(非健保品項為預算單價)或投標折讓 X%";
                        label_G契約價無.Visible = true;
                        label_G契約價無.BorderStyle = System.Windows.Forms.BorderStyle.None;
                        label_G契約價公式.Visible = false;

                    }
                    else
                    {
                        // Answering No cancels validation, which keeps focus in the price box
                        // until the value changes or the user confirms.
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    // A price above budget is accepted without warning if the discount brings it
                    // back within budget: 110.00 with X = 10 gives 99.00 against a budget of 100.
                    // The normal font is copied from another text box, and the hint text is
                    // restored from the label's Tag.
                    textBox_E健保價.Font = textBox_E許可證字_其他.Font;
                    label_數點後2位.Text = label_數點後2位.Tag.ToString();
                    label_數點後2位.ForeColor = SystemColors.ControlText;
                }
            }
            else
            {
                // A zero price is treated as suspicious rather than divided by; otherwise a budget
                // of 100 against a price of 50 gives a ratio of 2.00 and triggers the reminder,
                // while 51 gives 1.96 and does not.
                if (nSet == 0 || (Math.Round(n預算單價 / nSet, 2)) >= 2.00m)
                {

                    // This reminder never cancels validation; the price is accepted as typed.
                    MessageBox.Show(String.Format("健保價{0}不足預算單價{1}的一半，提醒您是否有輸入錯誤!! 若無誤請忽略本訊息", nSet, n預算單價), "提醒您");
                }
                textBox_E健保價.Font = textBox_E許可證字_其他.Font;
                label_數點後2位.Text = label_數點後2位.Tag.ToString();
                label_數點後2位.ForeColor = SystemColors.ControlText;
            }
            // The X% validation and the Y% trial are re-run after every accepted price change, so
            // the derived contract price and cost price follow the new price.
            textBox_G01_投標折讓X_Validating(textBox_G01_投標折讓X, new System.ComponentModel.CancelEventArgs());
            // The Y% recalculation is started by calling its TextChanged handler with
            // EventArgs.Empty, because the Y text itself has not changed.
            textBox_I01_投標折讓以外之折讓Y_TextChanged(textBox_I01_投標折讓以外之折讓Y, EventArgs.Empty);
        }

        private void textBox_E健保價_Validated(object sender, EventArgs e)
        {
            label_E健保價_尚未設定.Visible = textBox_E健保價.Text.IsNullOrWhiteSpace();
        }

        private void textBox_E健保代碼_Validating(object sender, CancelEventArgs e)
        {
            string str健保代碼 = textBox_E健保代碼.Text.Trim().ToUpper();
            string str許可證號 = textBox_E許可證號.Text.Trim().ToUpper();
            // The 5 characters of the insurance code starting at index 2 (its 3rd to 7th
            // characters) must match the 5 characters of the licence number starting at index 1
            // (its 2nd to 6th characters); both are upper-cased first.
            if (!str健保代碼.IsNullOrWhiteSpace() && !str許可證號.IsNullOrWhiteSpace()
                    && !gClassSystemModel.MyToolsStringAndNumberExtension.Mid(str健保代碼, 2, 5).Equals(str許可證號.Mid(1,5))
                    && tabControl_Main.SelectedTab == tabPage_投標規格資料)
            {
                textBox_E健保代碼.Font = new Font(textBox_E健保代碼.Font.Name, 14F);
                label_健保代碼訊息.Text = "<= 注意!健保代碼3~7碼: " + str健保代碼.Mid(2,5) +
                                              " 和許可證號2~6碼: " + str許可證號.Mid(1,5) + " 不同!!";
                label_健保代碼訊息.ForeColor = Color.Red;
                label_健保代碼訊息.Visible = true;
            }
            else
            {
                // This branch also runs when either value is blank or the spec tab is not
                // selected, so in those cases the warning is cleared too. This handler never
                // cancels.
                textBox_E健保代碼.Font = textBox_E許可證字_其他.Font;
                label_健保代碼訊息.ForeColor = SystemColors.ControlText;
                label_健保代碼訊息.Visible = false;
            }
        }

        /// <summary>
        /// Returns true only for a complete, valid 7-character ROC date, and in that case sets the
        /// expiry message label as a side effect. A blank part returns false without a message, and
        /// an invalid date shows a message box before returning false.
        /// </summary>
        private bool check許可證到期日()
        {
            if (textBox_E許可證到期日_年.Text.IsNullOrWhiteSpace() ||
                textBox_E許可證到期日_月.Text.IsNullOrWhiteSpace() ||
                textBox_E許可證到期日_日.Text.IsNullOrWhiteSpace())
            {
                return false;
            }

            // Month and day are padded to 2 digits, so a 3-digit ROC year gives 7 characters, for
            // example 113 + 05 + 09 gives 1130509; other year lengths are silently treated as
            // incomplete.
            string str輸入日期 = textBox_E許可證到期日_年.Text.Trim() + textBox_E許可證到期日_月.Text.Trim().PadLeft(2, '0') +
                                textBox_E許可證到期日_日.Text.Trim().PadLeft(2, '0');
            if (str輸入日期.Length != 7)
            {
                return false;
            }
            else if (!str輸入日期.IsTwDate())
            {
                MessageBox.Show(this, "輸入許可證到期日, 日期錯誤!!", "輸入錯誤!!");
                return false;
            }
            else
            {
                // The dates are compared as strings, which matches date order only because both
                // are 7-character ROC dates; a date on or before s許可證展延到期日 asks for proof of
                // extension.
                if (str輸入日期.CompareTo(s許可證展延到期日) <= 0)
                {
                    label_許可證到期日訊息.ForeColor = Color.Red;
                    label_許可證到期日訊息.Text = "<= 許可證到期日在" + s許可證展延到期日.ToTwDate() + "前，請檢附許可證展延證明";
                }
                else
                {
                    label_許可證到期日訊息.ForeColor = SystemColors.ControlText;
                    // The label's Tag holds its neutral text.
                    label_許可證到期日訊息.Text = label_許可證到期日訊息.Tag.ToString();
                }
                return true;
            }
        }

        /// <summary>
        /// The unset flag follows check許可證到期日, so a blank part, a wrong year length or an
        /// impossible date all leave it shown.
        /// </summary>
        private void textBox_E許可證到期日_年_Validated(object sender, EventArgs e)
        {
            if (!check許可證到期日())
            {
                label_E許可證到期日_尚未設定.Visible = true;
            }
            else
            {
                label_E許可證到期日_尚未設定.Visible = false;
            }
        }

        private void textBox_E許可證到期日_年_Validating(object sender, CancelEventArgs e)
        {
        }

        private void textBox_E許可證到期日_月_Validating(object sender, CancelEventArgs e)
        {
            // A blank month passes so the parts can be typed in any order. This handler does not
            // rewrite the box; padding happens only when check許可證到期日 builds the date.
            TextBox thisTextBox = sender as TextBox;
            if (thisTextBox != null && thisTextBox.Text.Length > 0)
            {
                // Month is range-checked only; whether the day exists in that month is left to
                // IsTwDate.
                if (!thisTextBox.Text.ToInt().IsInBetween(1, 12))
                {
                    string s = "許可證到期日的月, 輸入值必須介入於1~12間";
                    MessageBox.Show(this, s);
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void textBox_E許可證到期日_日_Validating(object sender, CancelEventArgs e)
        {
            // The day is checked against 1–31 whatever the month, so 31 passes here even for a
            // 30-day month.
            TextBox thisTextBox = sender as TextBox;
            if (thisTextBox != null && thisTextBox.Text.Length > 0)
            {
                if (!thisTextBox.Text.ToInt().IsInBetween(1, 31))
                {
                    string s = "許可證到期日的日, 輸入值必須介入於1~31間";
                    MessageBox.Show(this, s);
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void textBox_E健保代碼_Validated(object sender, EventArgs e)
        {
            // The insurance code is flagged unset only for items whose 是否健保核價品項 is "1".
            label_E健保代碼_尚未設定.Visible = (textBox_E健保代碼.Text.IsNullOrWhiteSpace() && xmlItem.是否健保核價品項.Equals("1"));
        }


        /// <summary>
        /// These Validated handlers only toggle their unset flags; text that is only whitespace
        /// counts as empty.
        /// </summary>
        private void textBox_E英文品名_Validated(object sender, EventArgs e)
        {
            label_E英文品名_尚未設定.Visible = textBox_E英文品名.Text.IsNullOrWhiteSpace();
        }

        private void textBox_E中文品名_Validated(object sender, EventArgs e)
        {
            label_E中文品名_尚未設定.Visible = textBox_E中文品名.Text.IsNullOrWhiteSpace();
        }

        private void textBox_E廠牌_Validated(object sender, EventArgs e)
        {
            label_E廠牌_尚未設定.Visible = textBox_E廠牌.Text.IsNullOrWhiteSpace();
        }

        private void textBox_E許可證藥商名稱_Validated(object sender, EventArgs e)
        {
            label_E許可證藥商名稱_尚未設定.Visible = textBox_E許可證藥商名稱.Text.IsNullOrWhiteSpace();
        }


        private void comboBox_E產地_SelectionChangeCommitted(object sender, EventArgs e)
        {
            button_刪除.Visible = false;
            if (comboBox_E產地.SelectedValue.ToString() == "ISOther")
            {
                label_E產地_尚未設定.Visible = true;
                panel_產地其他.Visible = true;
                textBox_E產地_其他.ForeColor = Color.LightGray;
                textBox_E產地_其他.Text = s產地_其他輸入;
                textBox_E產地_其他.SelectionStart = 0;
                textBox_E產地_其他.Focus();
            }
            else
            {
                panel_產地其他.Visible = false;
                textBox_E產地_其他.Text = comboBox_E產地.Text;
                label_E產地_尚未設定.Visible = false;
                // The country class is derived from the combo's display text, which was just
                // copied into the hidden box, so a listed origin also sets the
                // manufacturing-country class.
                Set服務建議書的製造產地(textBox_E產地_其他.Text);
                updateXml規格(true);
            }
        }

        private void textBox_E產地_其他_Validated(object sender, EventArgs e)
        {
            if (textBox_E產地_其他.Text.IsNullOrWhiteSpace() ||
                textBox_E產地_其他.Text.Equals(s產地_其他輸入))
            {
                label_E產地_尚未設定.Visible = true;
                textBox_E產地_其他.ForeColor = Color.LightGray;
                textBox_E產地_其他.Text = s產地_其他輸入;
            }
            else
            {
                label_E產地_尚未設定.Visible = false;
                // Only a real custom origin updates the country class; the placeholder leaves the
                // previous class and radio buttons unchanged.
                Set服務建議書的製造產地(textBox_E產地_其他.Text);
            }
            updateXml規格(true);
        }


        /// <summary>
        /// Sorts an origin string into Taiwan, one of the ten advanced countries, or other by
        /// substring match. It enables and checks only that radio button, shows the origin text and
        /// ticks the attachment box. Contains is case-sensitive, so "taiwan" in lower case misses
        /// the domestic test and is classed as other unless a name in str十大先進國 appears in it.
        /// </summary>
        private void Set服務建議書的製造產地(string 產地)
        {
            bool Set = false;
            if (!Set)
            {
                // Domestic keywords are tested before the ten-country list, so a name matching
                // both is classed as Taiwan.
                if (產地.Contains("國產") || 產地.Contains("臺灣") || 產地.Contains("Taiwan"))
                {
                    radioButton_C01_臺灣.Enabled = true;
                    radioButton_C02_十大醫藥先進國.Enabled = false;
                    radioButton_C03_其它.Enabled = false;
                    radioButton_C01_臺灣.Checked = true;
                    Set = true;
                }
            }
            // Each branch enables only the matching radio button, so the user cannot pick a
            // different manufacturing-country class from the one derived from origin.
            if (!Set && str十大先進國.Any(x => 產地.Contains(x)))
            {
                radioButton_C01_臺灣.Enabled = false;
                radioButton_C02_十大醫藥先進國.Enabled = true;
                radioButton_C03_其它.Enabled = false;
                radioButton_C02_十大醫藥先進國.Checked = true;
                Set = true;
            }
            if (!Set)
            {
                radioButton_C01_臺灣.Enabled = false;
                radioButton_C02_十大醫藥先進國.Enabled = false;
                radioButton_C03_其它.Enabled = true;
                radioButton_C03_其它.Checked = true;
            }
            label_C00_製造國別顯示.Text = 產地;
            // The attachment box is shown and ticked on every call, whatever class was chosen.
            checkBox_pC01檢附.Visible = true;
            checkBox_pC01檢附.Checked = true;
        }

        private void textBox_E產地_其他_Enter(object sender, EventArgs e)
        {
            textBox_E產地_其他.ForeColor = SystemColors.WindowText;
            if (textBox_E產地_其他.Text.Equals(s產地_其他輸入))
            {
                textBox_E產地_其他.Text = "";
            }
        }

        private void textBox_E產地_其他_Leave(object sender, EventArgs e)
        {
            if (textBox_E產地_其他.Text.IsNullOrWhiteSpace())
            {
                textBox_E產地_其他.ForeColor = Color.LightGray;
                textBox_E產地_其他.Text = s產地_其他輸入;
            }
        }

        /// <summary>
        /// Returns false without a message when the joined text is not 7 characters. An impossible
        /// date shows both a 3-second tooltip on the year box and a message box before returning
        /// false.
        /// </summary>
        private bool checkPicS發文日期()
        {
            // Unlike the licence date, these parts are not padded here; the month and day handlers
            // pad their own boxes to 2 digits before checking the full date.
            string str輸入日期 = textBox_EPicS發文日期_年.Text.Trim() + textBox_EPicS發文日期_月.Text.Trim() + textBox_EPicS發文日期_日.Text.Trim();
            if (str輸入日期.Length != 7)
            {
                return false;
            }
            else if (!str輸入日期.IsTwDate())
            {
                toolTip1.ToolTipTitle = "輸入錯誤!!";
                toolTip1.Show("輸入PIC/S GMP 發文日期, 日期錯誤!!", textBox_EPicS發文日期_年, 3000);
                MessageBox.Show(this, "輸入PIC/S GMP 發文日期, 日期錯誤!!", "輸入錯誤!!");
                return false;
            }
            else
            {
                return true;
            }
        }

        private void textBox_EPicS發文日期_年_Validated(object sender, EventArgs e)
        {
            // The result is not used; only the messages matter here, and nothing is flagged or
            // cancelled from the year box.
            checkPicS發文日期();
        }

        private void textBox_EPicS發文日期_年_Validating(object sender, CancelEventArgs e)
        {
        }

        private void textBox_EPicS發文日期_月_Validating(object sender, CancelEventArgs e)
        {
            TextBox thisTextBox = sender as TextBox;
            if (thisTextBox != null && thisTextBox.Text.Length > 0)
            {
                if (!thisTextBox.Text.ToInt().IsInBetween(1, 12))
                {
                    string s = "PIC/S GMP 發文日期的月, 輸入值必須介入於1~12間";
                    MessageBox.Show(this, s);
                    e.Cancel = true;
                    return;
                }
                // The padding happens before the date is joined, and the length test depends on
                // it. With year 113, month 5 and a day of 9 not yet padded, the text is 113 + 05 +
                // 9 = 113059, which has six characters, so no check runs until the day handler
                // pads 9 to 09 and gets 1130509.
                thisTextBox.Text = thisTextBox.Text.Trim().PadLeft(2, '0');
                string s輸入日期 = textBox_EPicS發文日期_年.Text.Trim() + textBox_EPicS發文日期_月.Text.Trim() + textBox_EPicS發文日期_日.Text.Trim();
                // The full date is checked only once all parts give 7 characters, so a partly
                // entered date is not reported as an error.
                if (s輸入日期.Length == 7 && !checkPicS發文日期())
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void textBox_EPicS發文日期_日_Validating(object sender, CancelEventArgs e)
        {
            TextBox thisTextBox = sender as TextBox;
            if (thisTextBox != null && thisTextBox.Text.Length > 0)
            {
                if (!thisTextBox.Text.ToInt().IsInBetween(1, 31))
                {
                    string s = "PIC/S GMP 發文日期的日, 輸入值必須介入於1~31間";
                    MessageBox.Show(this, s);
                    e.Cancel = true;
                    return;
                }
                // Same padding as the month handler, so whichever of month or day is validated
                // last completes the 7 characters and triggers the full check.
                thisTextBox.Text = thisTextBox.Text.Trim().PadLeft(2, '0');
                string s輸入日期 = textBox_EPicS發文日期_年.Text.Trim() + textBox_EPicS發文日期_月.Text.Trim() + textBox_EPicS發文日期_日.Text.Trim();
                if (s輸入日期.Length == 7 && !checkPicS發文日期())
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Same rules as checkPicS發文日期, applied to the validity-period date boxes.
        /// </summary>
        private bool checkPicS有效期限()
        {
            string str輸入日期 = textBox_EPicS有效期限_年.Text.Trim() + textBox_EPicS有效期限_月.Text.Trim() + textBox_EPicS有效期限_日.Text.Trim();
            if (str輸入日期.Length != 7)
            {
                return false;
            }
            else if (!str輸入日期.IsTwDate())
            {
                toolTip1.ToolTipTitle = "輸入錯誤!!";
                toolTip1.Show("輸入PIC/S GMP 有效期限, 日期錯誤!!", textBox_EPicS有效期限_年, 3000);
                MessageBox.Show(this, "輸入PIC/S GMP 有效期限, 日期錯誤!!", "輸入錯誤!!");
                return false;
            }
            else
            {
                return true;
            }
        }

        private void textBox_EPicS有效期限_年_Validated(object sender, EventArgs e)
        {
            // As with the issue date, only the messages matter here; the result is not used.
            checkPicS有效期限();
        }

        private void textBox_EPicS有效期限_年_Validating(object sender, CancelEventArgs e)
        {
        }

        private void textBox_EPicS有效期限_月_Validating(object sender, CancelEventArgs e)
        {
            TextBox thisTextBox = sender as TextBox;
            if (thisTextBox != null && thisTextBox.Text.Length > 0)
            {
                if (!thisTextBox.Text.ToInt().IsInBetween(1, 12))
                {
                    string s = "PIC/S GMP 有效期限日期的月, 輸入值必須介入於1~12間";
                    MessageBox.Show(this, s);
                    e.Cancel = true;
                    return;
                }
                // Same padding-then-check sequence as the issue-date month handler; an invalid
                // full date cancels and keeps focus here.
                thisTextBox.Text = thisTextBox.Text.Trim().PadLeft(2, '0');
                string s輸入日期 = textBox_EPicS有效期限_年.Text.Trim() + textBox_EPicS有效期限_月.Text.Trim() + textBox_EPicS有效期限_日.Text.Trim();
                if (s輸入日期.Length == 7 && !checkPicS有效期限())
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void textBox_EPicS有效期限_日_Validating(object sender, CancelEventArgs e)
        {
            TextBox thisTextBox = sender as TextBox;
            if (thisTextBox != null && thisTextBox.Text.Length > 0)
            {
                if (!thisTextBox.Text.ToInt().IsInBetween(1, 31))
                {
                    string s = "PIC/S GMP 有效期限日期的日, 輸入值必須介入於1~31間";
                    MessageBox.Show(this, s);
                    e.Cancel = true;
                    return;
                }
                // The day box is padded too, so either part can be the one that brings the date to
                // 7 characters.
                thisTextBox.Text = thisTextBox.Text.Trim().PadLeft(2, '0');
                string s輸入日期 = textBox_EPicS有效期限_年.Text.Trim() + textBox_EPicS有效期限_月.Text.Trim() + textBox_EPicS有效期限_日.Text.Trim();
                if (s輸入日期.Length == 7 && !checkPicS有效期限())
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void textBox_EPicS發文號_Validating(object sender, CancelEventArgs e)
        {
        }

        private void textBox_EPicS發文號_Validated(object sender, EventArgs e)
        {
        }

        private void textBox_EPicS發文字_Validated(object sender, EventArgs e)
        {
        }



        private void radioButton_A01_成分專利期內藥品_CheckedChanged(object sender, EventArgs e)
        {
            // Checked changes made while bIsLoad is set are ignored, so loading a saved item does
            // not recolour buttons or clear flags.
            if (bIsLoad)
            {
                return;
            }
            RadioButton thisRadio = sender as RadioButton;
            if (thisRadio != null)
            {
                // All buttons in the panel are reset before the chosen one is highlighted, so only
                // one stays coloured.
                SetRadioButtonColorToDef(panel_A藥品分類.Controls);
                SetRadioButtonSelectColor(thisRadio);
            }
            // Any checked change in the group counts as a choice, so the unset flag is cleared
            // without checking which button is on.
            label_CA藥品分類_尚未設定.Visible = false;
            // Null檢附 hid the attachment boxes; a choice shows them for the user to tick.
            foreach (Control c in panel_A藥品分類檢附.Controls) { c.Visible = true; }
            button_刪除.Visible = false;
        }

        private void radioButton_B01_PICSGMPDMF_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsLoad)
            {
                return;
            }
            RadioButton thisRadio = sender as RadioButton;
            if (thisRadio != null)
            {
                SetRadioButtonColorToDef(panel_B藥品品質條件.Controls);
                SetRadioButtonSelectColor(thisRadio);
            }
            label_CB藥品品質條件_尚未設定.Visible = false;
            foreach (Control c in panel_B藥品品質條件檢附.Controls) { c.Visible = true; }
            button_刪除.Visible = false;
        }

        private void radioButton_C01_國產_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsLoad)
            {
                return;
            }
            RadioButton thisRadio = sender as RadioButton;
            if (thisRadio != null)
            {
                SetRadioButtonColorToDef(panel_C製造國別.Controls);
                SetRadioButtonSelectColor(thisRadio);
            }
            // Unlike the A and B groups, there is no attachment panel to reveal here;
            // Set服務建議書的製造產地 handles the C attachment checkbox.
            label_CC製造產地_尚未設定.Visible = false;
            button_刪除.Visible = false;
        }

        #region 共用輸入檢查 (SetEvent)
        private void MyEMail_Validating(object sender, CancelEventArgs e)
        {
            TextBox thisTextBox = sender as TextBox;
            if (e.Cancel || thisTextBox == null || thisTextBox.Text.IsNullOrWhiteSpace())
            {
                return;
            }
            if (!System.Text.RegularExpressions.Regex.IsMatch(thisTextBox.Text.Trim(), @"^[A-Za-z0-9._%+\-]+@[A-Za-z0-9\-]+(\.[A-Za-z0-9\-]+)+$"))
            {
                string s = "E-Mail 格式錯誤!! 請輸入正確的 E-Mail";
                MessageBox.Show(this, s, "輸入錯誤!!");
                e.Cancel = true;
                return;
            }
        }

        private void MyNumberCheck_TextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox thisTextBox = sender as TextBox;
            if (e.Cancel || thisTextBox == null || thisTextBox.Text.IsNullOrWhiteSpace())
            {
                return;
            }
            // Only textBox_Y廠商統編 also gets the checksum test through ClassSystemModel.Check公司統編;
            // the other boxes using this handler only need to pass IsIntNumber.
            string str = thisTextBox.Text.Trim();
            if (!str.IsIntNumber())
            {
                string s = "輸入格式錯誤!! 只能輸入數字";
                MessageBox.Show(this, s, "輸入錯誤!!");
                e.Cancel = true;
                return;
            }
            // 廠商統編須為 8 碼且符合檢查碼.
            if (thisTextBox == textBox_Y廠商統編 && !new ClassSystemModel().Check公司統編(str))
            {
                string s = "廠商統編錯誤!! 請輸入正確的 8 碼統一編號";
                MessageBox.Show(this, s, "廠商統編輸入錯誤");
                e.Cancel = true;
                return;
            }
        }

        private void MyNumberCheckCanZero_TextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox thisTextBox = sender as TextBox;
            if (e.Cancel || thisTextBox == null || thisTextBox.Text.IsNullOrWhiteSpace())
            {
                return;
            }
            // Same test as MyNumberCheck_TextBox_Validating, without the vendor-ID rule.
            if (!thisTextBox.Text.Trim().IsIntNumber())
            {
                string s = "輸入格式錯誤!! 請輸入 0 或正整數";
                MessageBox.Show(this, s, "輸入錯誤!!");
                e.Cancel = true;
                return;
            }
        }

        private void MyNumberCheckNotZero_TextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox thisTextBox = sender as TextBox;
            // 提示文字視同未輸入.
            if (e.Cancel || thisTextBox == null || thisTextBox.Text.IsNullOrWhiteSpace() || thisTextBox.Text.Equals(s優惠A輸入))
            {
                return;
            }
            // Both 0 and 0.00 are rejected, and so is text that is not a decimal; the grey s優惠A輸入
            // placeholder was skipped above.
            if (!thisTextBox.Text.Trim().IsDecimalNumber() || thisTextBox.Text.Trim().ToDecimal() == 0)
            {
                string s = "輸入值不可為 0!! 請輸入正確數值";
                MessageBox.Show(this, s, "輸入錯誤!!");
                e.Cancel = true;
                return;
            }
        }

        private void MyNumberCheckNotZeroFirst_TextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox thisTextBox = sender as TextBox;
            if (e.Cancel || thisTextBox == null || thisTextBox.Text.IsNullOrWhiteSpace())
            {
                return;
            }
            // For example, 120 passes, while 0123, -5 and 1.5 fail.
            if (!System.Text.RegularExpressions.Regex.IsMatch(thisTextBox.Text.Trim(), @"^[1-9][0-9]*$"))
            {
                string s = "輸入格式錯誤!! 請輸入數字, 且第一碼不可為 0";
                MessageBox.Show(this, s, "輸入錯誤!!");
                e.Cancel = true;
                return;
            }
        }

        private void MyMobilePhoneCheck_TextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox thisTextBox = sender as TextBox;
            if (e.Cancel || thisTextBox == null || GetmaskText(thisTextBox.Text, "-").Length == 0)
            {
                return;
            }
            // The test runs on GetmaskText's result, not on the raw Text. It needs 09 followed by
            // exactly 8 digits, 10 in all, such as 0912345678.
            if (!System.Text.RegularExpressions.Regex.IsMatch(GetmaskText(thisTextBox.Text, "-"), @"^09[0-9]{8}$"))
            {
                string s = "手機號碼格式錯誤!! 請輸入 09 開頭的 10 碼數字";
                MessageBox.Show(this, s, "輸入錯誤!!");
                e.Cancel = true;
                return;
            }
        }

        private void MyTWPhoneCheckNoAreaCode_TextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox thisTextBox = sender as TextBox;
            if (e.Cancel || thisTextBox == null || GetmaskText(thisTextBox.Text, "-").Length == 0)
            {
                return;
            }
            // For example, 2345678 passes, while 1234, with only 4 digits, fails.
            if (!System.Text.RegularExpressions.Regex.IsMatch(GetmaskText(thisTextBox.Text, "-"), @"^[0-9]{5,8}$"))
            {
                string s = "電話號碼格式錯誤!! 請輸入不含區碼的 5~8 碼數字";
                MessageBox.Show(this, s, "輸入錯誤!!");
                e.Cancel = true;
                return;
            }
        }

        private void MyPricePercentCheck_TextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox thisTextBox = sender as TextBox;
            if (e.Cancel || thisTextBox == null || thisTextBox.Text.IsNullOrWhiteSpace() || thisTextBox.Text.Equals(s優惠A輸入))
            {
                return;
            }
            // Both tests must pass: 12.5 and 12.50 depend on IsDecimalOnly2Places, and any
            // negative value is rejected.
            if (!thisTextBox.Text.Trim().IsDecimalOnly2Places() || thisTextBox.Text.Trim().ToDecimal() < 0)
            {
                string s = "輸入格式錯誤!! 請輸入正確含二位小數的數值，";
                MessageBox.Show(this, s, "輸入錯誤!!");
                e.Cancel = true;
                return;
            }
        }

        private void MyPercent5Check_TextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox thisTextBox = sender as TextBox;
            if (e.Cancel || thisTextBox == null || thisTextBox.Text.IsNullOrWhiteSpace())
            {
                return;
            }
            // 百分比最多 5 碼 (如 12.50), 不可大於等於 100.
            if (thisTextBox.Text.Trim().ToDecimal() >= 100)
            {
                string s = "百分比輸入值必須小於 100.00!! 請輸入正確數值";
                MessageBox.Show(this, s, "輸入錯誤!!");
                e.Cancel = true;
                return;
            }
        }

        private void MyDateMonthCheck_Validating(object sender, CancelEventArgs e)
        {
            TextBox thisTextBox = sender as TextBox;
            if (e.Cancel || thisTextBox == null || thisTextBox.Text.IsNullOrWhiteSpace())
            {
                return;
            }
            if (!thisTextBox.Text.Trim().IsIntNumber() || !thisTextBox.Text.ToInt().IsInBetween(1, 12))
            {
                string s = "月的輸入值必須介於1~12間";
                MessageBox.Show(this, s, "輸入錯誤!!");
                e.Cancel = true;
                return;
            }
            // The box is padded only after it passes, so 5 becomes 05 while 13 is rejected
            // unchanged.
            thisTextBox.Text = thisTextBox.Text.Trim().PadLeft(2, '0');
        }

        private void MyDateDayCheck_Validating(object sender, CancelEventArgs e)
        {
            TextBox thisTextBox = sender as TextBox;
            if (e.Cancel || thisTextBox == null || thisTextBox.Text.IsNullOrWhiteSpace())
            {
                return;
            }
            if (!thisTextBox.Text.Trim().IsIntNumber() || !thisTextBox.Text.ToInt().IsInBetween(1, 31))
            {
                string s = "日的輸入值必須介於1~31間";
                MessageBox.Show(this, s, "輸入錯誤!!");
                e.Cancel = true;
                return;
            }
            // Same padding as the month check: 7 becomes 07.
            thisTextBox.Text = thisTextBox.Text.Trim().PadLeft(2, '0');
        }

        private void MyToolTip1_Enter(object sender, EventArgs e)
        {
            Control thisControl = sender as Control;
            if (thisControl == null || toolTip1.GetToolTip(thisControl).IsNullOrWhiteSpace())
            {
                return;
            }
            // A y offset equal to the control's height puts the tip just below the control for 5
            // seconds; controls without tooltip text were skipped above.
            toolTip1.Show(toolTip1.GetToolTip(thisControl), thisControl, 0, thisControl.Height, 5000);
        }

        private void MyToolTip1_Leave(object sender, EventArgs e)
        {
            Control thisControl = sender as Control;
            if (thisControl != null)
            {
                toolTip1.Hide(thisControl);
            }
        }

        /// <summary>按 Enter 跳到下一個輸入欄位.</summary>
        private void MyKey_NextTab_KeyDown(object sender, KeyEventArgs e)
        {
            Control thisControl = sender as Control;
            // 投標項次的 Enter 由 textBox_E投標項次_KeyDown 處理.
            if (thisControl == null || e.KeyCode != Keys.Return || thisControl == textBox_E投標項次)
            {
                return;
            }
            // SuppressKeyPress keeps the Enter keystroke from reaching the control.
            // SelectNextControl then moves forward among tab stops, including nested children, and
            // wraps to the first after the last.
            e.SuppressKeyPress = true;
            this.SelectNextControl(thisControl, true, true, true, true);
        }

        /// <summary>在頁籤上按 Enter 跳到下一頁.</summary>
        private void myKey_NextTab_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            TabControl thisTab = sender as TabControl;
            // On the last tab Enter does nothing: with 4 tabs the index stops at 3.
            if (thisTab != null && e.KeyCode == Keys.Return && thisTab.SelectedIndex < thisTab.TabCount - 1)
            {
                thisTab.SelectedIndex++;
            }
        }

        private void Mybutton刪除Hide_TextBox_TextChanged(object sender, EventArgs e)
        {
            if (bIsLoad)
            {
                return;
            }
            // Marks the spec as changed and hides the delete button; this is skipped during
            // bIsLoad so filling fields from a saved item does not mark it changed.
            button_刪除.Visible = false;
            bChange規格 = true;
        }
        #endregion

        #region 資格存檔及未驗證
        private void My資格Save_Validated(object sender, EventArgs e)
        {
            if (bIsLoad)
            {
                return;
            }
            // Every validated qualification edit made outside loading sets bChange資格 and passes
            // the data to updateXml資格 straight away.
            bChange資格 = true;
            updateXml資格(true);
        }

        private void My資格未驗證_ComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (bIsLoad)
            {
                return;
            }
            bChange資格 = true;
            // A changed qualification choice only marks the data as unverified: label_驗證結果 gets
            // Boolean.FalseString and the saved-OK mark is hidden, but nothing is saved here.
            label_驗證結果.Text = Boolean.FalseString;
            label_Y資格存檔OK.Visible = false;
        }

        private void my資格未驗證_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsLoad)
            {
                return;
            }
            bChange資格 = true;
            label_驗證結果.Text = Boolean.FalseString;
            label_Y資格存檔OK.Visible = false;
        }

        private void radioButton_Y總人數逾百_是_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;
            if (radioButton == null)
            {
                return;
            }
            // 選 [是] 才可輸入目前總人數、身心障礙人數及原住民人數.
            panel_總人數逾百_是.Enabled = radioButton_Y總人數逾百_是.Checked;
        }
        #endregion
    }
}
