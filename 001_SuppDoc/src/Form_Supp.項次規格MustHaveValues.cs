/*
 * Validates the item-specification and service-proposal entry controls on the supplier form.
 * Checks run in a fixed order and stop at the first failure, so the user sees only one problem at
 * a time. Each failure is reported through Show廠商規格Err (aimed at a single control), Show服務建議書Err
 * (aimed at a tab page) or an inline MessageBox, and the method returns that result. The PIC/S
 * block runs only when NoFreePrompt is false. The two Check項次規格檢查 overloads forward to the
 * overload that takes an out message and discard that message.
 */
using System;
using System.Windows.Forms;
using Class_SUPP;
using gClassSystemModel;

namespace SuppDoc
{
    public partial class Form_Supp : Form
    {
        /// <summary>
        /// Returns true only when every check below passes. Otherwise it returns whatever the error
        /// helper returns for the first failing field, so callers must treat that value as the
        /// outcome.
        /// </summary>
        private bool Check項次規格MustHaveValues(bool NoFreePrompt = false)
        {
            // Both suffixes are appended to a field label to build each prompt, for example "包裝" +
            // "必須輸入!!".
            string msg必須輸入 = "必須輸入!!";
            string msg必須選擇 = "必須選擇!!";
            if (textBox_E投標項次.Text.IsNullOrWhiteSpace()) { return Show廠商規格Err(textBox_E投標項次, "投標項次" + msg必須輸入); }
            if (textBox_E包裝.Text.IsNullOrWhiteSpace()) { return Show廠商規格Err(textBox_E包裝, "包裝" + msg必須輸入); }
            // This must come before the next line: with nothing selected, SelectedValue may be
            // null and calling ToString on it would throw.
            if (comboBox_E許可證字.SelectedIndex == -1) { return Show廠商規格Err(comboBox_E許可證字, "許可證字" + msg必須選擇); }
            // When "ILOther" is selected, the free-text box becomes mandatory. The same rule
            // applies to 產地 with "ISOther" further down.
            if (comboBox_E許可證字.SelectedValue.ToString() == "ILOther" && textBox_E許可證字_其他.Text.IsNullOrWhiteSpace()) { return Show廠商規格Err(textBox_E許可證字_其他, "許可證字 [其他] " + msg必須輸入); }
            if (textBox_E許可證號.Text.IsNullOrWhiteSpace()) { return Show廠商規格Err(textBox_E許可證號, "許可證號" + msg必須輸入); }

            if (textBox_E許可證到期日_年.Text.IsNullOrWhiteSpace()) { return Show廠商規格Err(textBox_E許可證到期日_年, "許可證到期日之年" + msg必須輸入); }
            if (textBox_E許可證到期日_月.Text.IsNullOrWhiteSpace()) { return Show廠商規格Err(textBox_E許可證到期日_月, "許可證到期日之月" + msg必須輸入); }
            if (textBox_E許可證到期日_日.Text.IsNullOrWhiteSpace()) { return Show廠商規格Err(textBox_E許可證到期日_日, "許可證到期日之日" + msg必須輸入); }

            string txtYear = textBox_E許可證到期日_年.Text.Trim();
            string txtMonth = textBox_E許可證到期日_月.Text.Trim();
            string txtDay = textBox_E許可證到期日_日.Text.Trim();
            // String arguments ignore the :000 and :00 specifiers, so only the widths apply. Year
            // 112, month 5 and day 3 give "112年 5月 3日", padded with spaces, and that text is what
            // IsTwDate judges.
            if (!string.Format("{0,3:000}年{1,2:00}月{2,2:00}日", txtYear, txtMonth, txtDay).IsTwDate())
            {
                // Focus goes to the year box even when the month or day is the part that is wrong.
                return Show廠商規格Err(textBox_E許可證到期日_年, "許可證到期日有誤!!" + msg必須輸入);
            }

            // The 健保代碼 field is required only when the item's 是否健保核價品項 flag is "1". 健保價 on the
            // next line is always required.
            if (xmlItem.是否健保核價品項 == "1" && textBox_E健保代碼.Text.IsNullOrWhiteSpace()) { return Show廠商規格Err(textBox_E健保代碼, "健保代碼 (非健保免填)" + msg必須輸入); }
            if (textBox_E健保價.Text.IsNullOrWhiteSpace()) { return Show廠商規格Err(textBox_E健保價, "健保價 (非健保則預算單價)" + msg必須輸入); }
            if (textBox_E英文品名.Text.IsNullOrWhiteSpace()) { return Show廠商規格Err(textBox_E英文品名, "英文商品名" + msg必須輸入); }
            if (textBox_E中文品名.Text.IsNullOrWhiteSpace()) { return Show廠商規格Err(textBox_E中文品名, "中文商品名" + msg必須輸入); }
            if (textBox_E廠牌.Text.IsNullOrWhiteSpace()) { return Show廠商規格Err(textBox_E廠牌, "廠牌" + msg必須輸入); }
            if (textBox_E許可證藥商名稱.Text.IsNullOrWhiteSpace()) { return Show廠商規格Err(textBox_E許可證藥商名稱, "許可證藥商名稱" + msg必須輸入); }

            // The controlled-release fields are enforced only when the item's 是否控制釋出劑型 flag is
            // "1".
            if (xmlItem.是否控制釋出劑型 == "1" && comboBox_E控制釋出劑型.SelectedIndex == -1) { return Show廠商規格Err(comboBox_E控制釋出劑型, "控制釋出劑型" + msg必須選擇); }
            // This compares the displayed Text with "其他", not SelectedValue as the 許可證字 and 產地
            // checks do.
            if (xmlItem.是否控制釋出劑型 == "1" && comboBox_E控制釋出劑型.Text == "其他" && textBox_E控制釋出劑型_其他.Text.IsNullOrWhiteSpace()) { return Show廠商規格Err(textBox_E控制釋出劑型_其他, "控制釋出劑型 [其他] " + msg必須輸入); }
            if (comboBox_E產地.SelectedIndex == -1) { return Show廠商規格Err(comboBox_E產地, "產地" + msg必須選擇); }
            if (comboBox_E產地.SelectedValue.ToString() == "ISOther" && textBox_E產地_其他.Text.IsNullOrWhiteSpace()) { return Show廠商規格Err(textBox_E產地_其他, "產地 [其他] " + msg必須輸入); }

            // Each group on the proposal tabs needs a chosen radio button and at least one ticked
            // attachment checkbox. Failures point to the tab page, not to a control.
            if (!panel_A藥品分類.CheckRadioButtonIsSelect()) { return Show服務建議書Err(tabPage_藥品分類, "藥品分類" + msg必須選擇); }
            if (!panel_A藥品分類檢附.CheckCheckBoxIsSelect()) { return Show服務建議書Err(tabPage_藥品分類, "藥品分類檢附" + msg必須選擇); }

            if (!panel_B藥品品質條件.CheckRadioButtonIsSelect()) { return Show服務建議書Err(tabPage_藥品品質條件, "藥品品質條件" + msg必須選擇); }
            if (!panel_B藥品品質條件檢附.CheckCheckBoxIsSelect()) { return Show服務建議書Err(tabPage_藥品品質條件, "藥品品質條件檢附" + msg必須選擇); }

            // At least one of the two attachment boxes must be ticked. The message joins both
            // checkbox captions, one per line.
            if (!checkBox_pB01檢附.Checked && !checkBox_pB02檢附.Checked)
            {
                string msgTemp背
                    = checkBox_pB01檢附.Text + Environment.NewLine;
                msgTemp背
                    += "或" + checkBox_pB02檢附.Text + Environment.NewLine;
                msgTemp背 += "至少必須選擇一個!!";

                return Show服務建議書Err(tabPage_藥品品質條件, msgTemp背);
            }

            // Passing NoFreePrompt = true skips the whole PIC/S GMP block: document word, number,
            // issue date and expiry.
            if (NoFreePrompt == false)
            {
                // These empty-field branches show the message themselves, switch to the proposal
                // tab set, select the quality tab and return false. They do not go through the
                // helpers.
                if (textBox_EPicS發文字.Text.IsNullOrWhiteSpace()) { MessageBox.Show(this, "PIC/S GMP發文字" + msg必須輸入); SetTabPage服務建議書(); tabControl_服務建議書.SelectedTab = tabPage_藥品品質條件; return false; }
                if (textBox_EPicS發文號.Text.IsNullOrWhiteSpace()) { MessageBox.Show(this, "PIC/S GMP發文號" + msg必須輸入); SetTabPage服務建議書(); tabControl_服務建議書.SelectedTab = tabPage_藥品品質條件; return false; }

                if (textBox_EPicS發文日期_年.Text.IsNullOrWhiteSpace()) { MessageBox.Show(this, "PIC/S GMP發文日期之年" + msg必須輸入); SetTabPage服務建議書(); tabControl_服務建議書.SelectedTab = tabPage_藥品品質條件; return false; }
                if (textBox_EPicS發文日期_月.Text.IsNullOrWhiteSpace()) { MessageBox.Show(this, "PIC/S GMP發文日期之月" + msg必須輸入); SetTabPage服務建議書(); tabControl_服務建議書.SelectedTab = tabPage_藥品品質條件; return false; }
                if (textBox_EPicS發文日期_日.Text.IsNullOrWhiteSpace()) { MessageBox.Show(this, "PIC/S GMP發文日期之日" + msg必須輸入); SetTabPage服務建議書(); tabControl_服務建議書.SelectedTab = tabPage_藥品品質條件; return false; }
                txtYear = textBox_EPicS發文日期_年.Text.Trim();
                txtMonth = textBox_EPicS發文日期_月.Text.Trim();
                txtDay = textBox_EPicS發文日期_日.Text.Trim();
                if (!string.Format("{0,3:000}年{1,2:00}月{2,2:00}日", txtYear, txtMonth, txtDay).IsTwDate())
                {
                    // An invalid issue date is reported through Show廠商規格Err on the year box,
                    // unlike the empty-field checks above.
                    return Show廠商規格Err(textBox_EPicS發文日期_年, "PIC/S GMP 核備函發文日期有誤!!" + msg必須輸入);
                }

                if (textBox_EPicS有效期限_年.Text.Trim().Length == 0) { MessageBox.Show(this, "PIC/S GMP有效期限之年" + msg必須輸入); SetTabPage服務建議書(); tabControl_服務建議書.SelectedTab = tabPage_藥品品質條件; return false; }
                if (textBox_EPicS有效期限_月.Text.Trim().Length == 0) { MessageBox.Show(this, "PIC/S GMP有效期限之月" + msg必須輸入); SetTabPage服務建議書(); tabControl_服務建議書.SelectedTab = tabPage_藥品品質條件; return false; }
                if (textBox_EPicS有效期限_日.Text.Trim().Length == 0) { MessageBox.Show(this, "PIC/S GMP有效期限之日" + msg必須輸入); SetTabPage服務建議書(); tabControl_服務建議書.SelectedTab = tabPage_藥品品質條件; return false; }
                txtYear = textBox_EPicS有效期限_年.Text.Trim();
                txtMonth = textBox_EPicS有效期限_月.Text.Trim();
                txtDay = textBox_EPicS有效期限_日.Text.Trim();
                // The expiry date is rebuilt with the same width-only formatting as the licence
                // date before IsTwDate is called.
                if (!string.Format("{0,3:000}年{1,2:00}月{2,2:00}日", txtYear, txtMonth, txtDay).IsTwDate())
                {
                    return Show廠商規格Err(textBox_EPicS有效期限_年, "PIC/S GMP 有效期限有誤!!" + msg必須輸入);
                }
            }

            if (!panel_C製造國別.CheckRadioButtonIsSelect()) { return Show服務建議書Err(tabPage_製造產地, "製造國別" + msg必須選擇); }
            if (!panel_C製造國別檢附.CheckCheckBoxIsSelect()) { return Show服務建議書Err(tabPage_製造產地, "製造國別檢附" + msg必須選擇); }

            if (!panel_D國軍醫院.CheckRadioButtonIsSelect()) { return Show服務建議書Err(tabPage_使用經驗, "國軍醫院使用經驗" + msg必須選擇); }
            if (!panel_D國軍醫院檢附.CheckCheckBoxIsSelect()) { return Show服務建議書Err(tabPage_使用經驗, "國軍醫院使用經驗檢附" + msg必須選擇); }

            if (!panel_E醫學中心.CheckRadioButtonIsSelect()) { return Show服務建議書Err(tabPage_使用經驗, "醫學中心使用經驗" + msg必須選擇); }
            if (!panel_E醫學中心檢附.CheckCheckBoxIsSelect()) { return Show服務建議書Err(tabPage_使用經驗, "醫學中心使用經驗檢附" + msg必須選擇); }

            if (!panel_F其他區域醫院.CheckRadioButtonIsSelect()) { return Show服務建議書Err(tabPage_使用經驗, "其他區域醫院或地區醫院之使用經驗" + msg必須選擇); }
            if (!panel_F其他區域醫院檢附.CheckCheckBoxIsSelect()) { return Show服務建議書Err(tabPage_使用經驗, "其他區域醫院或地區醫院之使用經驗檢附" + msg必須選擇); }

            // Unlike the panel checks, this one also moves focus into the empty box after the
            // helper runs. It still returns the helper's result.
            if (textBox_G01_投標折讓X.Text.IsNullOrWhiteSpace()) { bool nRE = Show服務建議書Err(tabPage_投標折讓, "投標折讓X%" + msg必須輸入); textBox_G01_投標折讓X.Focus(); return nRE; }

            if (!textBox_E健保價.Text.IsNullOrWhiteSpace() && !textBox_G01_投標折讓X.Text.IsNullOrWhiteSpace())
            {
                decimal E健保價 = textBox_E健保價.Text.Trim().ToDecimal();
                decimal G投標X = textBox_G01_投標折讓X.Text.Trim().ToDecimal();
                // The bid price is 健保價 × (100 − X) / 100, rounded to two places away from zero.
                // For example, 12.35 with X = 5 gives 11.7325, which rounds to 11.73. A result
                // equal to 預算單價 passes; only a strictly greater one fails.
                decimal tempE = Math.Round(((E健保價 * ((new decimal(100)) - G投標X)) / (new decimal(100))), 2, MidpointRounding.AwayFromZero);
                if (tempE > this.xmlItem.預算單價)
                {
                    // The message shows the entered price, X, the computed bid price and the
                    // announced budget price, and warns that the bid will be judged non-compliant.
                    string msg = $"健保價(非健保品項為預算單價): {E健保價} 計算投標折讓 Ｘ％: {G投標X} ";
                    msg += $"【健保價 *(1-Ｘ％)】後之投標單價: {tempE} ";
                    msg += $"已超過公告預算單價: {this.xmlItem.預算單價} , 將視為不合格標。";
                    bool nRE = Show服務建議書Err(tabPage_投標折讓, msg);
                    textBox_G01_投標折讓X.Focus();
                    return nRE;
                }

            }

            // The H, J and other groups follow the same rule: a radio choice plus an attachment
            // checkbox on their own tab.
            if (!panel_H單次訂購.CheckRadioButtonIsSelect()) { return Show服務建議書Err(tabPage_單次訂購達優惠數量, "單次訂購達優惠數量是否願意於該批訂購再額外提供折讓3%（X’%）" + msg必須選擇); }
            if (!panel_H單次訂購檢附.CheckCheckBoxIsSelect()) { return Show服務建議書Err(tabPage_單次訂購達優惠數量, "單次訂購達優惠數量是否願意於該批訂購再額外提供折讓3%（X’%）檢附" + msg必須選擇); }

            // The extra-discount percentage Y must be non-blank. This check does not parse it or
            // test its range.
            if (textBox_I01_投標折讓以外之折讓Y.Text.IsNullOrWhiteSpace()) { bool nRE = Show服務建議書Err(tabPage_投標折讓以外優惠, "提供額外折讓優惠%" + msg必須輸入); textBox_I01_投標折讓以外之折讓Y.Focus(); return nRE; }

            if (!panel_J廠商吸收健保降價差之比例A.CheckRadioButtonIsSelect()) { return Show服務建議書Err(tabPage_吸收健保降價差, "健保藥價調降時之契約價金調整承諾優惠 （廠商吸收健保降價差之比例A%）" + msg必須選擇); }
            if (!panel_J廠商吸收健保降價差之比例A檢附.CheckCheckBoxIsSelect()) { return Show服務建議書Err(tabPage_吸收健保降價差, "健保藥價調降時之契約價金調整承諾優惠 （廠商吸收健保降價差之比例A%）檢附" + msg必須選擇); }

            // The A% box is required only when the J03 radio button is chosen. The other J options
            // need no percentage.
            if (this.radioButton_J03_廠商吸收健保降價差之比例.Checked && textBox_J03_優惠A.Text.IsNullOrWhiteSpace()) { bool nRE = Show服務建議書Err(tabPage_吸收健保降價差, "健保藥價調降時之契約價金調整承諾優惠 （廠商吸收健保降價差之比例A%） [百分比] " + msg必須輸入); textBox_J03_優惠A.Focus(); return nRE; }

            return true;
        }

        /// <summary>
        /// 檢查項次規格檢查
        /// </summary>
        private int Check項次規格檢查(bool OKShowMsg = true, bool NoFreePrompt = false, bool ErrShowMsg = true, bool checkPrint = false, bool changeToErrorTabpage = false)
        {
            // The message produced by the full overload is discarded. Callers of this overload get
            // only the integer result.
            string returnMsg;
            // Passes "" as the item number, with the remaining flags forwarded unchanged.
            return Check項次規格檢查(out returnMsg, "", OKShowMsg, NoFreePrompt, ErrShowMsg, checkPrint, changeToErrorTabpage);
        }

        // 檢查項次規格
        private int Check項次規格檢查(string ItemNo, bool OKShowMsg = true, bool NoFreePrompt = false, bool ErrShowMsg = true, bool checkPrint = false, bool changeToErrorTabpage = false)
        {
            string returnMsg;
            // Same as the overload above, but forwards the caller's ItemNo.
            return Check項次規格檢查(out returnMsg, ItemNo, OKShowMsg, NoFreePrompt, ErrShowMsg, checkPrint, changeToErrorTabpage);
        }
    }
}
