using gClassSystemModel;

namespace SuppDoc
{
    public partial class Form_Supp : System.Windows.Forms.Form
    {
        #region D 國軍 radio

        private void radioButton_D01_四家以上_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsLoad) return;
            if (sender is System.Windows.Forms.RadioButton radioButton)
            {
                SetRadioButtonColorToDef(this.panel_D國軍醫院.Controls);
                SetRadioButtonSelectColor(radioButton);
            }

            this.label_CD國軍醫院_尚未設定.Visible = false;

            button_刪除.Visible = false;
        }
        private void radioButton_F01_四家以上_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsLoad) return;
            if (sender is System.Windows.Forms.RadioButton radioButton)
            {
                SetRadioButtonColorToDef(this.panel_F其他區域醫院.Controls);
                SetRadioButtonSelectColor(radioButton);
            }

            this.label_CF其他區域醫院_尚未設定.Visible = false;

            button_刪除.Visible = false;
        }
        private void radioButton_E01_四家以上_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsLoad) return;
            if (sender is System.Windows.Forms.RadioButton radioButton)
            {
                SetRadioButtonColorToDef(this.panel_E醫學中心.Controls);
                SetRadioButtonSelectColor(radioButton);
            }

            this.label_CE醫學中心_尚未設定.Visible = false;

            button_刪除.Visible = false;
        }
        #endregion D 國軍 radio




        #region G 投標折讓 X
        private void ShowtextBox_G01_投標折讓X未輸入()
        {
            this.label_G契約價無.Text = "尚未設定健保價(非健保品項為預算單價)及投標折讓 X%";
            label_G契約價無.Visible = true;
            label_G契約價無.BorderStyle = System.Windows.Forms.BorderStyle.None;

            this.label_G契約價公式.Visible = false;
            this.textBox_I01_投標折讓以外之折讓Y_TextChanged(this.textBox_I01_投標折讓以外之折讓Y, new System.EventArgs());
        }
        private void textBox_G01_投標折讓X_TextChanged(object sender, System.EventArgs e)
        {
            //顯示試算結果
            string strX = this.textBox_G01_投標折讓X.Text.Trim();
            string str健保價 = this.textBox_E健保價.Text.Trim();
            if (strX.IsNullOrWhiteSpace() || !strX.IsDecimalOnlye2Places())
            {
                this.label_CG投標折讓X_尚未設定.Visible = true;
                ShowtextBox_G01_投標折讓X未輸入();
                return;
            }
            if (str健保價.IsNullOrWhiteSpace() || !str健保價.IsDecimalOnlye2Places())
            {
                ShowtextBox_G01_投標折讓X未輸入();
                return;
            }
            decimal decX = strX.ToDecimal();
            if (decX >= 100)
            {
                System.Windows.Forms.MessageBox.Show(this, "投標折讓 X% 不可大於等於 100.00", "注意");

                ShowtextBox_G01_投標折讓X未輸入();
                this.label_CG投標折讓X_尚未設定.Visible = true;
                return;
            }
            decimal dec健保價 = str健保價.ToDecimal();
            decimal decP = System.Math.Round((dec健保價 * (100 - decX) / 100), 2, System.MidpointRounding.AwayFromZero);
            this.label_G契約價無.Visible = true;
            this.label_G契約價無.Text = this.label_G契約價無.Tag.ToString() + decP.ToString();
            this.label_G契約價無.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.label_G契約價公式.Visible = true;
            this.label_G契約價公式.Text = "投標單價Ｐ＝" + dec健保價.ToString() + " ╳（１－" + decX.ToString() + "％）";
            this.label_G契約價公式.Text += "＝" + (dec健保價 * (100 - decX) / 100).ToString() + System.Environment.NewLine;
            this.label_G契約價公式.Text += $"四捨五入取二位小數＝{decP}(本表僅提供試算，實際契約價以合約為主)";
            this.label_CG投標折讓X_尚未設定.Visible = false;

            this.checkBox_pG01檢附.Visible = true;
            this.checkBox_pG01檢附.Checked = true;

            textBox_I01_投標折讓以外之折讓Y_TextChanged(this.textBox_I01_投標折讓以外之折讓Y, new System.EventArgs());
        }
        private void textBox_G01_投標折讓X_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string str健保價 = this.textBox_E健保價.Text.Trim();
            string strX = this.textBox_G01_投標折讓X.Text.Trim();
            if (strX.IsNullOrWhiteSpace())
            {
                ShowtextBox_G01_投標折讓X未輸入();
                return;
            }
            if (!strX.IsDecimalOnlye2Places())
            {
                string strExp = "輸入格式錯誤!! 請輸入正確含二位小數的數值，";
                System.Windows.Forms.MessageBox.Show(this, strExp);
                this.label_CG投標折讓X_尚未設定.Visible = true;
                ShowtextBox_G01_投標折讓X未輸入();
                e.Cancel = true;
                return;
            }
            if (str健保價.IsNullOrWhiteSpace() || !str健保價.IsDecimalOnlye2Places())
            {
                ShowtextBox_G01_投標折讓X未輸入();
                return;
            }
            decimal dec健保價 = str健保價.ToDecimal();
            decimal decX = strX.ToDecimal();
            if (decX >= 100)
            {
                System.Windows.Forms.MessageBox.Show(this, "投標折讓 X% 不可大於等於 100", "注意");
                ShowtextBox_G01_投標折讓X未輸入();
                e.Cancel = true;
                return;
            }
            decimal decP = System.Math.Round((dec健保價 * (100 - decX) / 100), 2, System.MidpointRounding.AwayFromZero);
            this.label_G契約價無.Visible = true;
            this.label_G契約價無.Text = this.label_G契約價無.Tag.ToString() + decP.ToString();
            this.label_G契約價無.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.label_G契約價公式.Visible = true;
            this.label_G契約價公式.Text = "投標單價Ｐ＝" + dec健保價.ToString() + " ╳（１－" + decX.ToString() + "％）";

            this.label_G契約價公式.Text += "＝" + (dec健保價 * (100 - decX) / 100).ToString() + System.Environment.NewLine;
            this.label_G契約價公式.Text += $"四捨五入取二位小數＝{decP} (本表僅提供試算，實際契約價以合約為主)";
            //投標單價不可大於預算單價者
            if (decP > xmlItem.預算單價)
            {
                string strExp = $"投標單價:{decP}不可大於預算單價:{xmlItem.預算單價}{System.Environment.NewLine}";
                strExp += $"依規定 **投標價【健保價(非健保品項為預算單價)×(1-X%)】逾公告預算單價者將視為不合格標{System.Environment.NewLine}";
                strExp += System.Environment.NewLine;
                strExp += "提醒您! 若想離開投標折讓設定正確 X% 值或刪除 X% 值，才能離開輸入";
                System.Windows.Forms.MessageBox.Show(this, strExp, "注意");
                e.Cancel = true;
                return;
            }
        }
        #endregion G 投標折讓 X

        #region H 單次訂購是否折讓

        private void radioButton_H01_單次訂購是否折讓_是_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsLoad) return;
            if (!(sender is System.Windows.Forms.RadioButton radioButton)) return;
            SetRadioButtonColorToDef(this.panel_H單次訂購.Controls);
            SetRadioButtonSelectColor(radioButton);
            System.Windows.Forms.RadioButton 健保價 = this.radioButton_H01_單次訂購是否折讓_是_健保價;
            System.Windows.Forms.RadioButton 契約價格 = this.radioButton_H02_單次訂購是否折讓_是_契約價;
            System.Windows.Forms.RadioButton 否 = this.radioButton_H03_單次訂購是否折讓_否;


            string str健保價 = this.textBox_E健保價.Text.Trim();
            string strX = this.textBox_G01_投標折讓X.Text.Trim();
            string strY = this.textBox_I01_投標折讓以外之折讓Y.Text.Trim();
            if (    strX.IsNullOrWhiteSpace() || !strX.IsDecimalOnlye2Places() ||
                    strY.IsNullOrWhiteSpace() || !strY.IsDecimalOnlye2Places() ||
                    str健保價.IsNullOrWhiteSpace() || !str健保價.IsDecimalOnlye2Places()
                )
            {
                this.label_H單次訂購優惠無.Text = "尚未完成設定健保價（非健保品項為預算單價）、投標折讓(X%)及提供額外折讓優惠(Y%)";
                label_H單次訂購優惠無.Visible = true;
                label_H單次訂購優惠無.BorderStyle = System.Windows.Forms.BorderStyle.None;

                this.label_H單次訂購優惠公式.Visible = false;
                return;
            }

            decimal dec健保價 = str健保價.ToDecimal();
            decimal decX = strX.ToDecimal();
            decimal decY = strY.ToDecimal();
            decimal decP = System.Math.Round((dec健保價 * (100 - decX) / 100), 2, System.MidpointRounding.AwayFromZero);
            decimal dec成本價 = System.Math.Round((dec健保價 * (100 - decX) * (100 - decY) / 10000), 2, System.MidpointRounding.AwayFromZero);
            if (radioButton.Tag.ToString().Equals(否.Tag.ToString()))
            {
                this.label_H單次訂購優惠公式.Visible = true;
                this.label_H單次訂購優惠公式.Text = "單次訂購成本價(Ｃ2)＝成本價(Ｃ1)";
                this.label_H單次訂購優惠公式.Text += $"＝{dec成本價} (本表僅提供試算，實際單次訂購成本價以合約為主)" + System.Environment.NewLine;

                this.label_H單次訂購優惠折讓金額.Visible = true;
                this.label_H單次訂購優惠折讓金額.Text = "折讓金額(Ｄ2)＝投標單價(Ｐ)-單次訂購成本價(Ｃ2)";
                this.label_H單次訂購優惠折讓金額.Text += $"＝{decP}-{dec成本價}＝{decP - dec成本價}" + System.Environment.NewLine;

                label_H單次訂購優惠無.Visible = true;
                label_H單次訂購優惠無.Text = $"注意: 您的單次訂購成本價(Ｃ2)為 {dec成本價}";
                label_H單次訂購優惠無.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

                label_CH單次訂購是否折讓_尚未設定.Visible = false;

                button_刪除.Visible = false;
                this.checkBox_pH01檢附.Visible = true;
                this.checkBox_pH01檢附.Checked = true;
            }
            else
            {
                if (radioButton.Tag.ToString().Equals(健保價.Tag.ToString()))
                {
                    this.label_H單次訂購優惠公式.Visible = true;
                    var dec = System.Math.Round((dec成本價 - (dec健保價 * 3 / 100)), 2, System.MidpointRounding.AwayFromZero);
                    this.label_H單次訂購優惠公式.Text = "單次訂購成本價(Ｃ3)＝成本價(Ｃ1)-【健保價(非健保品項為預算單價)(Ｗ)】╳３％" + System.Environment.NewLine;
                    this.label_H單次訂購優惠公式.Text += $"＝{dec成本價}-{dec健保價}╳３％";
                    this.label_H單次訂購優惠公式.Text += $"＝{dec成本價 - (dec健保價 * 3 / 100)}" + System.Environment.NewLine;
                    this.label_H單次訂購優惠公式.Text += $"四捨五入取二位小數＝{dec} (本表僅提供試算，實際單次訂購成本價以合約為主)";

                    this.label_H單次訂購優惠折讓金額.Visible = true;
                    this.label_H單次訂購優惠折讓金額.Text = "折讓金額(Ｄ3)＝投標價(Ｐ)-單次訂購成本價(Ｃ3)";
                    this.label_H單次訂購優惠折讓金額.Text += $"＝{decP}-{dec}＝{decP - dec}" + System.Environment.NewLine;

                    label_H單次訂購優惠無.Visible = true;
                    label_H單次訂購優惠無.Text = $"注意: 您的單次訂購成本價(Ｃ3)為 {dec}";
                    label_H單次訂購優惠無.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

                }
                if (radioButton.Tag.ToString().Equals(契約價格.Tag.ToString()))
                {
                    this.label_H單次訂購優惠公式.Visible = true;
                    var dec = System.Math.Round((dec成本價 - (decP * 3 / 100)), 2, System.MidpointRounding.AwayFromZero);
                    this.label_H單次訂購優惠公式.Text = "單次訂購成本價(Ｃ4)＝成本價(Ｃ1)-【契約價(Ｐ)】╳３％" + System.Environment.NewLine;
                    this.label_H單次訂購優惠公式.Text += $"＝{dec成本價}-{decP}╳３％";
                    this.label_H單次訂購優惠公式.Text += $"＝{dec成本價 - (decP * 3 / 100)}" + System.Environment.NewLine;
                    this.label_H單次訂購優惠公式.Text += $"四捨五入取二位小數＝{dec} (本表僅提供試算，實際單次訂購成本價以合約為主)";

                    this.label_H單次訂購優惠折讓金額.Visible = true;
                    this.label_H單次訂購優惠折讓金額.Text = "折讓金額(Ｄ4)＝投標契約價(Ｐ)-單次訂購成本價(Ｃ4)";
                    this.label_H單次訂購優惠折讓金額.Text += $"＝{decP}-{dec}＝{decP - dec}" + System.Environment.NewLine;

                    label_H單次訂購優惠無.Visible = true;
                    label_H單次訂購優惠無.Text = $"注意: 您的單次訂購成本價(Ｃ4)為 {dec}";
                    label_H單次訂購優惠無.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

                }

                this.label_CH單次訂購是否折讓_尚未設定.Visible = false;
                this.checkBox_pH01檢附.Visible = true;
                this.checkBox_pH01檢附.Checked = true;


                button_刪除.Visible = false;
            }
        }
        #endregion H 單次訂購是否折讓


        #region I 投標折讓以外之折讓Y
        private void ShowtextBox_I01_投標折讓以外之折讓Y未輸入()
        {
            this.label_I01_投標折讓以外之折讓Y無.Text = "尚未完成設定健保價(非健保品項為預算單價)、投標折讓(X%)及提供額外折讓優惠(Y%)";
            this.label_I01_投標折讓以外之折讓Y無.Visible = true;
            this.label_I01_投標折讓以外之折讓Y無.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label_I01_投標折讓以外之折讓Y公式.Visible = false;
            this.label_I01_投標折讓以外之折讓Y折讓金額.Visible = false;
            
            foreach (var panercontrol in this.panel_H單次訂購.Controls)
            {
                if (!(panercontrol is System.Windows.Forms.RadioButton radioButton)) continue;
                if (radioButton.Checked)
                {
                    radioButton_H01_單次訂購是否折讓_是_CheckedChanged(radioButton, new System.EventArgs());
                    break;
                }
            }
        }
        private void textBox_I01_投標折讓以外之折讓Y_TextChanged(object sender, System.EventArgs e)
        {
            string strY = this.textBox_I01_投標折讓以外之折讓Y.Text.Trim();
            string strX = this.textBox_G01_投標折讓X.Text.Trim();
            string str健保價 = this.textBox_E健保價.Text.Trim();
            if (strY.IsNullOrWhiteSpace() || !strY.IsDecimalOnlye2Places())
            {
                this.label_CI投標折讓以外之折讓Y_尚未設定.Visible = true;
                ShowtextBox_I01_投標折讓以外之折讓Y未輸入();
                return;
            }

            decimal decY = strY.ToDecimal();
            if (decY >= 100)
            {
                System.Windows.Forms.MessageBox.Show(this, "額外折讓優惠 Y% 不可大於等於 100.00", "注意");
                this.label_I01_投標折讓以外之折讓Y無.Visible = true;
                this.label_I01_投標折讓以外之折讓Y公式.Visible = false;
                this.label_I01_投標折讓以外之折讓Y折讓金額.Visible = false;
                this.label_CI投標折讓以外之折讓Y_尚未設定.Visible = true;
                return;
            }
            if (strX.IsNullOrWhiteSpace() || !strX.IsDecimalOnlye2Places() ||
                    str健保價.IsNullOrWhiteSpace() || !str健保價.IsDecimalOnlye2Places())
            {
                ShowtextBox_I01_投標折讓以外之折讓Y未輸入();
                return;
            }
            decimal dec健保價 = str健保價.ToDecimal();
            decimal decX = strX.ToDecimal();
            decimal decP = System.Math.Round((dec健保價 * (100 - decX) / 100), 2, System.MidpointRounding.AwayFromZero);
            decimal dec成本價 = System.Math.Round((dec健保價 * (100 - decX) * (100 - decY) / 10000), 2, System.MidpointRounding.AwayFromZero);
            this.label_I01_投標折讓以外之折讓Y無.Visible = true;
            this.label_I01_投標折讓以外之折讓Y無.Text = this.label_I01_投標折讓以外之折讓Y無.Tag.ToString() + dec成本價.ToString();
            this.label_I01_投標折讓以外之折讓Y無.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.label_I01_投標折讓以外之折讓Y公式.Visible = true;
            this.label_I01_投標折讓以外之折讓Y公式.Text = $"成本價(Ｃ1)＝{dec健保價}╳（１－{decX}％）╳（１－{decY}％）";
            this.label_I01_投標折讓以外之折讓Y公式.Text += $"＝{dec健保價 * (100 - decX) * (100 - decY) / 10000}" + System.Environment.NewLine;
            this.label_I01_投標折讓以外之折讓Y公式.Text += $"四捨五入取二位小數＝{dec成本價} (本表僅提供試算，實際成本價以合約為主)";

            this.label_I01_投標折讓以外之折讓Y折讓金額.Visible = true;
            this.label_I01_投標折讓以外之折讓Y折讓金額.Text = $"折讓金額(Ｄ1)＝投標單價(Ｐ)-成本價(Ｃ1)＝{decP}-{dec成本價}＝{decP - dec成本價}";

            label_CI投標折讓以外之折讓Y_尚未設定.Visible = false;
            bIsLoad = true;
            this.checkBox_pI01檢附.Visible = true;
            this.checkBox_pI01檢附.Checked = true;
            bIsLoad = false;

            foreach (var panercontrol in this.panel_H單次訂購.Controls)
            {
                if (!(panercontrol is System.Windows.Forms.RadioButton radioButton)) continue;
                if (radioButton.Checked)
                {
                    radioButton_H01_單次訂購是否折讓_是_CheckedChanged(radioButton, new System.EventArgs());
                    break;
                }
            }
        }
        private void textBox_I01_投標折讓以外之折讓Y_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string strY = this.textBox_I01_投標折讓以外之折讓Y.Text.Trim();
            string strX = this.textBox_G01_投標折讓X.Text.Trim();
            string str健保價 = this.textBox_E健保價.Text.Trim();
            if (strY.IsNullOrWhiteSpace())
            {
                ShowtextBox_I01_投標折讓以外之折讓Y未輸入();
                return;
            }
            if (!strY.IsDecimalOnlye2Places())
            {
                this.label_CI投標折讓以外之折讓Y_尚未設定.Visible = true;
                ShowtextBox_I01_投標折讓以外之折讓Y未輸入();
                string strExp = "輸入格式錯誤!! 請輸入正確含二位小數的數值，";
                System.Windows.Forms.MessageBox.Show(this, strExp);
                e.Cancel = true;
                return;
            }
            decimal decY = strY.ToDecimal();
            if (decY >= 100)
            {
                System.Windows.Forms.MessageBox.Show(this, "額外折讓優惠 Y% 不可大於等於 100.00", "注意");
                ShowtextBox_I01_投標折讓以外之折讓Y未輸入();
                this.label_CI投標折讓以外之折讓Y_尚未設定.Visible = true;
                e.Cancel = true;
                return;
            }
            if (decY < 5)
            {
                System.Windows.Forms.MessageBox.Show(this, $"額外折讓優惠 Y% 未滿５.００者，本項次以０分計算。目前設定值為 {decY}", "注意");
            }
            if (strX.IsNullOrWhiteSpace() || !strX.IsDecimalOnlye2Places() ||
                        str健保價.IsNullOrWhiteSpace() || !str健保價.IsDecimalOnlye2Places())
            {
                ShowtextBox_I01_投標折讓以外之折讓Y未輸入();
                return;
            }
            decimal dec健保價 = str健保價.ToDecimal();
            decimal decX = strX.ToDecimal();
            decimal decP = System.Math.Round((dec健保價 * (100 - decX) / 100), 2, System.MidpointRounding.AwayFromZero);
            decimal dec成本價 = System.Math.Round((dec健保價 * (100 - decX) * (100 - decY) / 10000), 2, System.MidpointRounding.AwayFromZero);
            this.label_I01_投標折讓以外之折讓Y無.Visible = true;
            this.label_I01_投標折讓以外之折讓Y無.Text = this.label_I01_投標折讓以外之折讓Y無.Tag.ToString() + dec成本價.ToString();
            this.label_I01_投標折讓以外之折讓Y無.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.label_I01_投標折讓以外之折讓Y公式.Visible = true;
            this.label_I01_投標折讓以外之折讓Y公式.Text = $"成本價(Ｃ1)＝{dec健保價}╳（１－{decX}％）╳（１－{decY}％）";
            this.label_I01_投標折讓以外之折讓Y公式.Text += $"＝{dec健保價 * (100 - decX) * (100 - decY) / 10000}" + System.Environment.NewLine;
            this.label_I01_投標折讓以外之折讓Y公式.Text += $"四捨五入取二位小數＝{dec成本價} (本表僅提供試算，實際成本價以合約為主)";

            this.label_I01_投標折讓以外之折讓Y折讓金額.Visible = true;
            this.label_I01_投標折讓以外之折讓Y折讓金額.Text = $"折讓金額(Ｄ1)＝投標單價(Ｐ)-成本價(Ｃ1)＝{decP}-{dec成本價}＝{decP - dec成本價}";
            label_CI投標折讓以外之折讓Y_尚未設定.Visible = false;
            bIsLoad = true;
            this.checkBox_pI01檢附.Visible = true;
            this.checkBox_pI01檢附.Checked = true;
            bIsLoad = false;
        }
        #endregion I 投標折讓以外之折讓Y


        #region J 廠商吸收健保降價差
        private void radioButton_J01_維持原合約折讓金額等值折讓_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsLoad) return;
            if (!(sender is System.Windows.Forms.RadioButton radioButton)) return;

            SetRadioButtonColorToDef(this.panel_J廠商吸收健保降價差之比例A.Controls);
            SetRadioButtonSelectColor(radioButton);
            if (radioButton.Checked)
            {
                System.Windows.Forms.RadioButton 子選項 = this.radioButton_J03_廠商吸收健保降價差之比例;
                if (子選項.Checked && radioButton.Tag.ToString().Equals(子選項.Tag.ToString()))
                {
                    this.panel_J廠商吸收健保降價差之比例A輸入.Visible = true;
                    this.textBox_J03_優惠A.Font = new System.Drawing.Font(this.textBox_J03_優惠A.Font.OriginalFontName, 8);
                    this.textBox_J03_優惠A.ForeColor = System.Drawing.Color.LightGray;
                    this.textBox_J03_優惠A.Text = s優惠A輸入;
                    this.label_CJ健保藥價調降時之契約價金調整承諾優惠A_尚未設定.Visible = true;

                    textBox_J03_優惠A.Focus();
                }
                else
                {
                    this.panel_J廠商吸收健保降價差之比例A輸入.Visible = false;
                    textBox_J03_優惠A.Font = new System.Drawing.Font(this.textBox_J03_優惠A.Font.OriginalFontName, 15.75f, System.Drawing.FontStyle.Bold);
                    this.textBox_J03_優惠A.ForeColor = System.Drawing.SystemColors.WindowText;

                    this.textBox_J03_優惠A.Text = "";
                    label_CJ健保藥價調降時之契約價金調整承諾優惠A_尚未設定.Visible = false;
                }
            }
            bIsLoad = true;
            this.checkBox_pJ01檢附.Visible = true;
            this.checkBox_pJ01檢附.Checked = true;
            bIsLoad = false;

            button_刪除.Visible = false;
        }

        private void textBox_J03_優惠A_TextChanged(object sender, System.EventArgs e)
        {
            string strValue = this.textBox_J03_優惠A.Text.Trim();
            if (strValue.IsNullOrWhiteSpace()) return;
            if (!strValue.Equals(this.s優惠A輸入))
            {
                textBox_J03_優惠A.Font = new System.Drawing.Font(this.textBox_J03_優惠A.Font.OriginalFontName, 15.75f, System.Drawing.FontStyle.Bold);
                this.textBox_J03_優惠A.Refresh();
            }
            if (strValue.IsDecimalOnlye2Places())
            {
                label_CJ健保藥價調降時之契約價金調整承諾優惠A_尚未設定.Visible = false;
            }
            else
            {
                label_CJ健保藥價調降時之契約價金調整承諾優惠A_尚未設定.Visible = true;
            }
        }

        private void textBox_J03_優惠A_Validated(object sender, System.EventArgs e)
        {
            string strA = this.textBox_J03_優惠A.Text.Trim();
            if (strA.IsNullOrWhiteSpace() || strA.Equals(this.s優惠A輸入))
            {
                label_CJ健保藥價調降時之契約價金調整承諾優惠A_尚未設定.Visible = true;
                textBox_J03_優惠A.Font = new System.Drawing.Font(this.textBox_J03_優惠A.Font.OriginalFontName, 8);
                this.textBox_J03_優惠A.Text = s優惠A輸入;
                this.textBox_J03_優惠A.ForeColor = System.Drawing.Color.LightGray;
            }
            else
            {
                label_CJ健保藥價調降時之契約價金調整承諾優惠A_尚未設定.Visible = false;
                textBox_J03_優惠A.Font = new System.Drawing.Font(this.textBox_J03_優惠A.Font.OriginalFontName, 15.75f, System.Drawing.FontStyle.Bold);
                this.textBox_J03_優惠A.ForeColor = System.Drawing.SystemColors.WindowText;
            }
            this.label_驗證結果.Text = System.Boolean.FalseString;
            updateXml規格(true);
        }

        private void textBox_J03_優惠A_Enter(object sender, System.EventArgs e)
        {
            this.textBox_J03_優惠A.ForeColor = System.Drawing.SystemColors.WindowText;
            textBox_J03_優惠A.Font = new System.Drawing.Font(this.textBox_J03_優惠A.Font.OriginalFontName, 15.75f, System.Drawing.FontStyle.Bold);
            if (this.textBox_J03_優惠A.Text.Equals(s優惠A輸入))
            {
                this.textBox_J03_優惠A.Text = "";
            }
        }

        private void textBox_J03_優惠A_Leave(object sender, System.EventArgs e)
        {
            if (textBox_J03_優惠A.Text.IsNullOrWhiteSpace())
            {
                this.textBox_J03_優惠A.ForeColor = System.Drawing.Color.LightGray;
                this.textBox_J03_優惠A.Text = s優惠A輸入;
            }
        }

        private void textBox_J03_優惠A_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!(sender is System.Windows.Forms.TextBox textBox_Source)) return;
            if (textBox_Source.Text.IsNullOrWhiteSpace() || textBox_Source.Text.Equals(s優惠A輸入)) return;
            if (!textBox_Source.Text.IsDecimalOnlye2Places())
            {
                string strExp = "輸入格式錯誤!! 請輸入正確含二位小數的數值，";
                System.Windows.Forms.MessageBox.Show(this, strExp);
                e.Cancel = true;
                return;
            }
            else if (System.Decimal.Parse(textBox_Source.Text) < 0)
            {
                string strExp = "不能輸入負數值!! 請輸入正確數字資料" + System.Environment.NewLine;

                System.Windows.Forms.MessageBox.Show(this, strExp);
                e.Cancel = true;
                return;
            }
        }
        #endregion J 廠商吸收健保降價差之比例


        private void Add控制釋出劑型()
        {
            this.comboBox_E控制釋出劑型.DataSource = null;
            this.comboBox_E控制釋出劑型.Items.Clear();
            this.comboBox_E控制釋出劑型.DataSource = Class_PublicVar.ICFE;
            this.comboBox_E控制釋出劑型.DisplayMember = "Name";
            this.comboBox_E控制釋出劑型.ValueMember = "No";
        }
    }
}
