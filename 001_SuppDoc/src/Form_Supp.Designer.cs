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
            foreach (System.Windows.Forms.Control c in this.panel_D國軍醫院檢附.Controls) { c.Visible = true; }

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
            foreach (System.Windows.Forms.Control c in this.panel_F其他區域醫院檢附.Controls) { c.Visible = true; }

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
            foreach (System.Windows.Forms.Control c in this.panel_E醫學中心檢附.Controls) { c.Visible = true; }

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
            if (strX.IsNullOrWhiteSpace() || !strX.IsDecimalOnly2Places())
            {
                this.label_CG投標折讓X_尚未設定.Visible = true;
                ShowtextBox_G01_投標折讓X未輸入();
                return;
            }
            if (str健保價.IsNullOrWhiteSpace() || !str健保價.IsDecimalOnly2Places())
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
            if (!strX.IsDecimalOnly2Places())
            {
                string strExp = "輸入格式錯誤!! 請輸入正確含二位小數的數值，";
                System.Windows.Forms.MessageBox.Show(this, strExp);
                this.label_CG投標折讓X_尚未設定.Visible = true;
                ShowtextBox_G01_投標折讓X未輸入();
                e.Cancel = true;
                return;
            }
            if (str健保價.IsNullOrWhiteSpace() || !str健保價.IsDecimalOnly2Places())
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
            if (    strX.IsNullOrWhiteSpace() || !strX.IsDecimalOnly2Places() ||
                    strY.IsNullOrWhiteSpace() || !strY.IsDecimalOnly2Places() ||
                    str健保價.IsNullOrWhiteSpace() || !str健保價.IsDecimalOnly2Places()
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
            if (strY.IsNullOrWhiteSpace() || !strY.IsDecimalOnly2Places())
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
            if (strX.IsNullOrWhiteSpace() || !strX.IsDecimalOnly2Places() ||
                    str健保價.IsNullOrWhiteSpace() || !str健保價.IsDecimalOnly2Places())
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
            if (!strY.IsDecimalOnly2Places())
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
            if (strX.IsNullOrWhiteSpace() || !strX.IsDecimalOnly2Places() ||
                        str健保價.IsNullOrWhiteSpace() || !str健保價.IsDecimalOnly2Places())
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
            if (strValue.IsDecimalOnly2Places())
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
            if (!textBox_Source.Text.IsDecimalOnly2Places())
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

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox_Y匯款銀行帳號 = new System.Windows.Forms.TextBox();
            this.textBox_Y負責人 = new System.Windows.Forms.TextBox();
            this.textBox_Y廠商全名 = new System.Windows.Forms.TextBox();
            this.textBox_Y廠商統編 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tabControl_Main = new System.Windows.Forms.TabControl();
            this.tabPage_投標資格資料 = new System.Windows.Forms.TabPage();
            this.tabPage_投標規格資料 = new System.Windows.Forms.TabPage();
            this.textBox_I01_投標折讓以外之折讓Y = new System.Windows.Forms.TextBox();
            this.textBox_G01_投標折讓X = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.tabPage_匯出電子檔 = new System.Windows.Forms.TabPage();
            this.panel_規格List = new System.Windows.Forms.Panel();
            this.dataGridView_List = new System.Windows.Forms.DataGridView();
            this.button_刪除 = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox_Y簡稱 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.panel_總人數逾百_是 = new System.Windows.Forms.Panel();
            this.textBox_Y原住民人數 = new System.Windows.Forms.TextBox();
            this.textBox_Y身心障礙人數 = new System.Windows.Forms.TextBox();
            this.textBox_Y目前總人數 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.radioButton_Y中小企業_否 = new System.Windows.Forms.RadioButton();
            this.label31 = new System.Windows.Forms.Label();
            this.radioButton_Y中小企業_是 = new System.Windows.Forms.RadioButton();
            this.textBox_Y英文名稱 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tabPage_操作說明 = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.textBox_Y匯款銀行名稱 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage_公司資料 = new System.Windows.Forms.TabPage();
            this.panel_項次規格 = new System.Windows.Forms.Panel();
            this.comboBox_E產地 = new System.Windows.Forms.ComboBox();
            this.label75 = new System.Windows.Forms.Label();
            this.comboBox_E許可證字 = new System.Windows.Forms.ComboBox();
            this.textBox_E許可證號 = new System.Windows.Forms.TextBox();
            this.comboBox_E控制釋出劑型 = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            this.textBox_E規格量 = new System.Windows.Forms.TextBox();
            this.textBox_E成分 = new System.Windows.Forms.TextBox();
            this.label_數點後2位 = new System.Windows.Forms.Label();
            this.label_規格 = new System.Windows.Forms.Label();
            this.label_成分含量 = new System.Windows.Forms.Label();
            this.label_成分 = new System.Windows.Forms.Label();
            this.textBox_E廠牌 = new System.Windows.Forms.TextBox();
            this.textBox_E許可證藥商名稱 = new System.Windows.Forms.TextBox();
            this.textBox_E英文品名 = new System.Windows.Forms.TextBox();
            this.textBox_E健保價 = new System.Windows.Forms.TextBox();
            this.textBox_E健保代碼 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label_117 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label_劑型 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox_貨歀支付帳號 = new System.Windows.Forms.GroupBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.radioButton_Y總人數逾百_否 = new System.Windows.Forms.RadioButton();
            this.radioButton_Y總人數逾百_是 = new System.Windows.Forms.RadioButton();
            this.label79 = new System.Windows.Forms.Label();
            this.panel_總人數逾百 = new System.Windows.Forms.Panel();
            this.panel_是否為中小企業 = new System.Windows.Forms.Panel();
            this.label67 = new System.Windows.Forms.Label();
            this.panel_投標項次 = new System.Windows.Forms.Panel();
            this.textBox_E投標項次 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage_項次規格 = new System.Windows.Forms.TabPage();
            this.tabPage_服務建議書 = new System.Windows.Forms.TabPage();
            this.textBox_E控制釋出劑型_其他 = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label_非屬健保核價品項 = new System.Windows.Forms.Label();
            this.panel_資格審查表列印 = new System.Windows.Forms.Panel();
            this.panel_規格及服務建議書列印 = new System.Windows.Forms.Panel();
            this.panel_是否為控制釋出劑型 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.richTextBox_說明 = new System.Windows.Forms.RichTextBox();
            this.tabPage_投標需知說明 = new System.Windows.Forms.TabPage();
            this.tabControl_服務建議書 = new System.Windows.Forms.TabControl();
            this.tabPage_藥品分類 = new System.Windows.Forms.TabPage();
            this.tabPage_使用經驗 = new System.Windows.Forms.TabPage();
            this.tabPage_投標折讓 = new System.Windows.Forms.TabPage();
            this.tabPage_投標折讓以外優惠 = new System.Windows.Forms.TabPage();
            this.tabPage_藥品品質條件 = new System.Windows.Forms.TabPage();
            this.panel_A藥品分類 = new System.Windows.Forms.Panel();
            this.radioButton_A07_一般學名藥品 = new System.Windows.Forms.RadioButton();
            this.radioButton_A06_BABE學名藥品 = new System.Windows.Forms.RadioButton();
            this.radioButton_A05_生技新藥產業 = new System.Windows.Forms.RadioButton();
            this.radioButton_A04_BE對照標準品 = new System.Windows.Forms.RadioButton();
            this.radioButton_A03_研發廠成分專利過期藥品 = new System.Windows.Forms.RadioButton();
            this.radioButton_A02_成分列屬監視中藥品 = new System.Windows.Forms.RadioButton();
            this.radioButton_A01_成分專利期內藥品 = new System.Windows.Forms.RadioButton();
            this.label_E出貨包裝數量_尚未設定 = new System.Windows.Forms.Label();
            this.label_E控制釋出劑型_尚未設定 = new System.Windows.Forms.Label();
            this.label_E產地_尚未設定 = new System.Windows.Forms.Label();
            this.label_E許可證藥商名稱_尚未設定 = new System.Windows.Forms.Label();
            this.label_E廠牌_尚未設定 = new System.Windows.Forms.Label();
            this.label_E英文品名_尚未設定 = new System.Windows.Forms.Label();
            this.label_E健保價_尚未設定 = new System.Windows.Forms.Label();
            this.label_E健保代碼_尚未設定 = new System.Windows.Forms.Label();
            this.label_E許可證到期日_尚未設定 = new System.Windows.Forms.Label();
            this.label_E許可證字號_尚未設定 = new System.Windows.Forms.Label();
            this.label_CA藥品分類_尚未設定 = new System.Windows.Forms.Label();
            this.label_CE醫學中心_尚未設定 = new System.Windows.Forms.Label();
            this.label_CF其他區域醫院_尚未設定 = new System.Windows.Forms.Label();
            this.label_CD國軍醫院_尚未設定 = new System.Windows.Forms.Label();
            this.label_CG投標折讓X_尚未設定 = new System.Windows.Forms.Label();
            this.label_CI投標折讓以外之折讓Y_尚未設定 = new System.Windows.Forms.Label();
            this.panel_F其他區域醫院 = new System.Windows.Forms.Panel();
            this.radioButton_F05_無 = new System.Windows.Forms.RadioButton();
            this.radioButton_F04_一家 = new System.Windows.Forms.RadioButton();
            this.radioButton_F03_二家 = new System.Windows.Forms.RadioButton();
            this.radioButton_F02_三家 = new System.Windows.Forms.RadioButton();
            this.radioButton_F01_四家以上 = new System.Windows.Forms.RadioButton();
            this.panel_E醫學中心 = new System.Windows.Forms.Panel();
            this.radioButton_E05_無 = new System.Windows.Forms.RadioButton();
            this.radioButton_E04_一家 = new System.Windows.Forms.RadioButton();
            this.radioButton_E03_二家 = new System.Windows.Forms.RadioButton();
            this.radioButton_E02_三家 = new System.Windows.Forms.RadioButton();
            this.radioButton_E01_四家以上 = new System.Windows.Forms.RadioButton();
            this.panel_D國軍醫院 = new System.Windows.Forms.Panel();
            this.radioButton_D05_無 = new System.Windows.Forms.RadioButton();
            this.radioButton_D04_一家 = new System.Windows.Forms.RadioButton();
            this.radioButton_D03_二家 = new System.Windows.Forms.RadioButton();
            this.radioButton_D02_三家 = new System.Windows.Forms.RadioButton();
            this.radioButton_D01_四家以上 = new System.Windows.Forms.RadioButton();
            this.panel_G投標折讓XDoc = new System.Windows.Forms.Panel();
            this.label_G契約價無 = new System.Windows.Forms.Label();
            this.label_許可證到期日訊息 = new System.Windows.Forms.Label();
            this.button_項次欄位檢核確認 = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.richTextBox_投標須知說明 = new System.Windows.Forms.RichTextBox();
            this.panel_產地其他 = new System.Windows.Forms.Panel();
            this.textBox_E產地_其他 = new System.Windows.Forms.TextBox();
            this.tabPage_清除資料 = new System.Windows.Forms.TabPage();
            this.button_清除所有資料 = new System.Windows.Forms.Button();
            this.label69 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label_G契約價公式 = new System.Windows.Forms.Label();
            this.panel_許可證字號 = new System.Windows.Forms.Panel();
            this.label_DefPrice = new System.Windows.Forms.Label();
            this.button_資格資料檢核 = new System.Windows.Forms.Button();
            this.button_規格資料檢核 = new System.Windows.Forms.Button();
            this.label126 = new System.Windows.Forms.Label();
            this.panel_產地 = new System.Windows.Forms.Panel();
            this.label_是否控制劑型 = new System.Windows.Forms.Label();
            this.textBox_E許可證字_其他 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label_預算價 = new System.Windows.Forms.Label();
            this.textBox_E成分含量 = new System.Windows.Forms.TextBox();
            this.textBox_E中文品名 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label_E中文品名_尚未設定 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.panel_A藥品分類檢附 = new System.Windows.Forms.Panel();
            this.label_pA請選擇檢附 = new System.Windows.Forms.Label();
            this.label_CB藥品品質條件_尚未設定 = new System.Windows.Forms.Label();
            this.panel_B藥品品質條件 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel_B藥品品質條件檢附 = new System.Windows.Forms.Panel();
            this.checkBox_pB03檢附 = new System.Windows.Forms.CheckBox();
            this.checkBox_pB02檢附 = new System.Windows.Forms.CheckBox();
            this.checkBox_pB01檢附 = new System.Windows.Forms.CheckBox();
            this.label_pB請選擇檢附 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.radioButton_B02_PICSGMP = new System.Windows.Forms.RadioButton();
            this.radioButton_B01_PICSGMPDMF = new System.Windows.Forms.RadioButton();
            this.label22 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel_D國軍醫院檢附 = new System.Windows.Forms.Panel();
            this.checkBox_pD02檢附 = new System.Windows.Forms.CheckBox();
            this.checkBox_pD01檢附 = new System.Windows.Forms.CheckBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel_F其他區域醫院檢附 = new System.Windows.Forms.Panel();
            this.checkBox_pF02檢附 = new System.Windows.Forms.CheckBox();
            this.checkBox_pF01檢附 = new System.Windows.Forms.CheckBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel_E醫學中心檢附 = new System.Windows.Forms.Panel();
            this.checkBox_pE02檢附 = new System.Windows.Forms.CheckBox();
            this.checkBox_pE01檢附 = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label_CF其他區域醫院家數 = new System.Windows.Forms.Label();
            this.label_CE醫學中心家數 = new System.Windows.Forms.Label();
            this.label_CD國軍醫院家數 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel_G投標折讓X檢附 = new System.Windows.Forms.Panel();
            this.checkBox_pG01檢附 = new System.Windows.Forms.CheckBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel_I投標折讓以外之折讓Y檢附 = new System.Windows.Forms.Panel();
            this.checkBox_pI01檢附 = new System.Windows.Forms.CheckBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.checkBox_pB04檢附 = new System.Windows.Forms.CheckBox();
            this.button_讀取電子檔資料 = new System.Windows.Forms.Button();
            this.panel_連絡人 = new System.Windows.Forms.Panel();
            this.button_Y同授權參標人 = new System.Windows.Forms.Button();
            this.textBox_Y授權參標人EMail = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Y授權參標人 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_Y連絡人 = new System.Windows.Forms.TextBox();
            this.textBox_Y連絡人EMail = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel_連絡處所 = new System.Windows.Forms.Panel();
            this.textBox_Y公司地址 = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.textBox_Y電話分機 = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label_須先輸入統編 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.textBox_Y授權參標人手機 = new System.Windows.Forms.TextBox();
            this.textBox_Y連絡人手機 = new System.Windows.Forms.TextBox();
            this.textBox_Y傳真 = new System.Windows.Forms.TextBox();
            this.textBox_Y電話 = new System.Windows.Forms.TextBox();
            this.textBox_Y傳真區碼 = new System.Windows.Forms.TextBox();
            this.textBox_Y電話區碼 = new System.Windows.Forms.TextBox();
            this.textBox_Y郵遞區號 = new System.Windows.Forms.TextBox();
            this.textBox_E許可證到期日_年 = new System.Windows.Forms.TextBox();
            this.textBox_E許可證到期日_月 = new System.Windows.Forms.TextBox();
            this.textBox_E許可證到期日_日 = new System.Windows.Forms.TextBox();
            this.textBox_E包裝 = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.label_SaveOK = new System.Windows.Forms.Label();
            this.panel_ShowCount = new System.Windows.Forms.Panel();
            this.label_已投標項數 = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.label91 = new System.Windows.Forms.Label();
            this.tabPage_匯入舊版本資料 = new System.Windows.Forms.TabPage();
            this.button_匯入舊版本資料 = new System.Windows.Forms.Button();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label_匯入中 = new System.Windows.Forms.Label();
            this.button_讀取隨身碟資料_Usb = new System.Windows.Forms.Button();
            this.button_E操作資格說明 = new System.Windows.Forms.Button();
            this.label_Y資格存檔OK = new System.Windows.Forms.Label();
            this.button_E操作規格說明 = new System.Windows.Forms.Button();
            this.label_E規格及服務建議書存檔OK = new System.Windows.Forms.Label();
            this.checkBox_pA08檢附 = new System.Windows.Forms.CheckBox();
            this.checkBox_pA07檢附 = new System.Windows.Forms.CheckBox();
            this.checkBox_pA06檢附 = new System.Windows.Forms.CheckBox();
            this.checkBox_pA03檢附 = new System.Windows.Forms.CheckBox();
            this.checkBox_pA02檢附 = new System.Windows.Forms.CheckBox();
            this.checkBox_pA01檢附 = new System.Windows.Forms.CheckBox();
            this.tabPage_製造產地 = new System.Windows.Forms.TabPage();
            this.label39 = new System.Windows.Forms.Label();
            this.panel_C製造國別 = new System.Windows.Forms.Panel();
            this.panel_製造產地顯示 = new System.Windows.Forms.Panel();
            this.label_C00_製造國別顯示 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.radioButton_C02_十大醫藥先進國 = new System.Windows.Forms.RadioButton();
            this.radioButton_C01_臺灣 = new System.Windows.Forms.RadioButton();
            this.radioButton_C03_其它 = new System.Windows.Forms.RadioButton();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel_C製造國別檢附 = new System.Windows.Forms.Panel();
            this.checkBox_pC01檢附 = new System.Windows.Forms.CheckBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label_CC製造產地_尚未設定 = new System.Windows.Forms.Label();
            this.tabPage_單次訂購達優惠數量 = new System.Windows.Forms.TabPage();
            this.panel_H單次訂購Doc = new System.Windows.Forms.Panel();
            this.label_H單次訂購優惠無 = new System.Windows.Forms.Label();
            this.label_H單次訂購優惠公式 = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.panel_H單次訂購檢附 = new System.Windows.Forms.Panel();
            this.checkBox_pH01檢附 = new System.Windows.Forms.CheckBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.panel_H單次訂購 = new System.Windows.Forms.Panel();
            this.radioButton_H03_單次訂購是否折讓_否 = new System.Windows.Forms.RadioButton();
            this.radioButton_H01_單次訂購是否折讓_是_健保價 = new System.Windows.Forms.RadioButton();
            this.label_CH單次訂購是否折讓_尚未設定 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.tabPage_吸收健保降價差 = new System.Windows.Forms.TabPage();
            this.panel_G投標折讓X = new System.Windows.Forms.Panel();
            this.label66 = new System.Windows.Forms.Label();
            this.panel_I提供額外折讓優惠Y = new System.Windows.Forms.Panel();
            this.label80 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel_J廠商吸收健保降價差之比例A檢附 = new System.Windows.Forms.Panel();
            this.checkBox_pJ01檢附 = new System.Windows.Forms.CheckBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.panel_J廠商吸收健保降價差之比例A = new System.Windows.Forms.Panel();
            this.radioButton_J03_廠商吸收健保降價差之比例 = new System.Windows.Forms.RadioButton();
            this.radioButton_J02_維持原合約折讓比例等比折讓 = new System.Windows.Forms.RadioButton();
            this.radioButton_J01_維持原合約折讓金額等值折讓 = new System.Windows.Forms.RadioButton();
            this.panel_J廠商吸收健保降價差之比例A輸入 = new System.Windows.Forms.Panel();
            this.textBox_J03_優惠A = new System.Windows.Forms.TextBox();
            this.label_CJ健保藥價調降時之契約價金調整承諾優惠A_尚未設定 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.panel34 = new System.Windows.Forms.Panel();
            this.label81 = new System.Windows.Forms.Label();
            this.radioButton_J04_廠商吸收健保降價差_不提供 = new System.Windows.Forms.RadioButton();
            this.label28 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.radioButton_H02_單次訂購是否折讓_是_契約價 = new System.Windows.Forms.RadioButton();
            this.label45 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_I01_投標折讓以外之折讓Y無 = new System.Windows.Forms.Label();
            this.label_I01_投標折讓以外之折讓Y公式 = new System.Windows.Forms.Label();
            this.label_I01_投標折讓以外之折讓Y折讓金額 = new System.Windows.Forms.Label();
            this.label_H單次訂購優惠折讓金額 = new System.Windows.Forms.Label();
            this.button_J_吸收健保降價差說明 = new System.Windows.Forms.Button();
            this.tabPage_投標資料檢核 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dataGridView_檢測結果 = new System.Windows.Forms.DataGridView();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label127 = new System.Windows.Forms.Label();
            this.button_下一步列印作業 = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label_驗證結果 = new System.Windows.Forms.Label();
            this.tabPage_列印作業 = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.button_投標服務建議書列印 = new System.Windows.Forms.Button();
            this.checkBox_全選 = new System.Windows.Forms.CheckBox();
            this.button_投標規格列印 = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.dataGridView_規格列印 = new System.Windows.Forms.DataGridView();
            this.button_下一步匯出投標 = new System.Windows.Forms.Button();
            this.button_申請品項總表列印 = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label98 = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label46 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label_請稍候 = new System.Windows.Forms.Label();
            this.label_檢核失敗 = new System.Windows.Forms.Label();
            this.panel_OutToUsb = new System.Windows.Forms.Panel();
            this.label117 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label_需求磁碟空間_usb = new System.Windows.Forms.Label();
            this.label_USB磁碟空間_usb = new System.Windows.Forms.Label();
            this.button_匯出投標資料_Usb = new System.Windows.Forms.Button();
            this.label_USB裝置空間不足_usb = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.label_尚未插入隨身碟_usb = new System.Windows.Forms.Label();
            this.button_重新偵測USB裝置 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.comboBox_可用隨身碟 = new System.Windows.Forms.ComboBox();
            this.panel_OutTo指定位置 = new System.Windows.Forms.Panel();
            this.button_匯出電子檔 = new System.Windows.Forms.Button();
            this.label_USB裝置空間不足 = new System.Windows.Forms.Label();
            this.button_取得電子檔路徑 = new System.Windows.Forms.Button();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label_需求磁碟空間 = new System.Windows.Forms.Label();
            this.label_USB磁碟空間 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label_尚未插入隨身碟 = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.textBox_匯入電子檔路徑 = new System.Windows.Forms.TextBox();
            this.button_投標資格審查列印 = new System.Windows.Forms.Button();
            this.label60 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.label_prt資格列印序號 = new System.Windows.Forms.Label();
            this.label_prt服務建議書列印序號 = new System.Windows.Forms.Label();
            this.label_prt規格列印序號 = new System.Windows.Forms.Label();
            this.label_健保代碼訊息 = new System.Windows.Forms.Label();
            this.label_列印投標筆數 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.checkBox_pA05檢附 = new System.Windows.Forms.CheckBox();
            this.checkBox_pA04檢附 = new System.Windows.Forms.CheckBox();
            this.panel_投標資格 = new System.Windows.Forms.Panel();
            this.label92 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.button_新增 = new System.Windows.Forms.Button();
            this.panel_是否為中小企業_否 = new System.Windows.Forms.Panel();
            this.textBox_Y非中小分包合計金額 = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.textBox_Y非中小分包金額二 = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.textBox_Y非中小分包項目二 = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.textBox_Y非中小分包金額一 = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.textBox_Y非中小分包項目一 = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.panel_押標金輸入 = new System.Windows.Forms.Panel();
            this.radioButton_YA其他 = new System.Windows.Forms.RadioButton();
            this.radioButton_YA本行支票 = new System.Windows.Forms.RadioButton();
            this.radioButton_YA國軍財務處 = new System.Windows.Forms.RadioButton();
            this.label111 = new System.Windows.Forms.Label();
            this.textBox_YA本行支票號碼 = new System.Windows.Forms.TextBox();
            this.textBox_YA郵政匯票 = new System.Windows.Forms.TextBox();
            this.textBox_YA本行支票 = new System.Windows.Forms.TextBox();
            this.textBox_YA其他文件 = new System.Windows.Forms.TextBox();
            this.textBox_YA國軍財務處編號 = new System.Windows.Forms.TextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.radioButton_YA郵政匯票 = new System.Windows.Forms.RadioButton();
            this.textBox_YA郵政匯票號碼 = new System.Windows.Forms.TextBox();
            this.textBox_YA國軍財務處 = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.panel_PICS_GMP = new System.Windows.Forms.Panel();
            this.textBox_EPicS有效期限_年 = new System.Windows.Forms.TextBox();
            this.textBox_EPicS有效期限_月 = new System.Windows.Forms.TextBox();
            this.textBox_EPicS有效期限_日 = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.textBox_EPicS發文日期_日 = new System.Windows.Forms.TextBox();
            this.textBox_EPicS發文日期_月 = new System.Windows.Forms.TextBox();
            this.textBox_EPicS發文日期_年 = new System.Windows.Forms.TextBox();
            this.textBox_EPicS發文字 = new System.Windows.Forms.TextBox();
            this.textBox_EPicS發文號 = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label_E劑型 = new System.Windows.Forms.Label();
            this.tabControl_Main.SuspendLayout();
            this.tabPage_投標資格資料.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage_公司資料.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel_投標資格.SuspendLayout();
            this.groupBox_貨歀支付帳號.SuspendLayout();
            this.panel_押標金輸入.SuspendLayout();
            this.panel_是否為中小企業.SuspendLayout();
            this.panel_是否為中小企業_否.SuspendLayout();
            this.panel_總人數逾百.SuspendLayout();
            this.panel_總人數逾百_是.SuspendLayout();
            this.panel_連絡人.SuspendLayout();
            this.panel_連絡處所.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel_資格審查表列印.SuspendLayout();
            this.tabPage_投標規格資料.SuspendLayout();
            this.panel_ShowCount.SuspendLayout();
            this.panel_規格List.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_List)).BeginInit();
            this.panel26.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage_項次規格.SuspendLayout();
            this.panel_投標項次.SuspendLayout();
            this.panel_項次規格.SuspendLayout();
            this.panel_許可證字號.SuspendLayout();
            this.panel_產地.SuspendLayout();
            this.panel_產地其他.SuspendLayout();
            this.panel_是否為控制釋出劑型.SuspendLayout();
            this.tabPage_服務建議書.SuspendLayout();
            this.tabControl_服務建議書.SuspendLayout();
            this.tabPage_藥品分類.SuspendLayout();
            this.panel_A藥品分類.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel_A藥品分類檢附.SuspendLayout();
            this.tabPage_藥品品質條件.SuspendLayout();
            this.panel_B藥品品質條件.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel_B藥品品質條件檢附.SuspendLayout();
            this.panel_PICS_GMP.SuspendLayout();
            this.tabPage_製造產地.SuspendLayout();
            this.panel_製造產地顯示.SuspendLayout();
            this.panel_C製造國別.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel_C製造國別檢附.SuspendLayout();
            this.tabPage_使用經驗.SuspendLayout();
            this.panel_D國軍醫院.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel_D國軍醫院檢附.SuspendLayout();
            this.panel_E醫學中心.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel_E醫學中心檢附.SuspendLayout();
            this.panel_F其他區域醫院.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel_F其他區域醫院檢附.SuspendLayout();
            this.tabPage_投標折讓.SuspendLayout();
            this.panel_G投標折讓X.SuspendLayout();
            this.panel_G投標折讓XDoc.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel_G投標折讓X檢附.SuspendLayout();
            this.tabPage_單次訂購達優惠數量.SuspendLayout();
            this.panel_H單次訂購.SuspendLayout();
            this.panel_H單次訂購Doc.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel_H單次訂購檢附.SuspendLayout();
            this.tabPage_投標折讓以外優惠.SuspendLayout();
            this.panel_I提供額外折讓優惠Y.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel_I投標折讓以外之折讓Y檢附.SuspendLayout();
            this.tabPage_吸收健保降價差.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel_J廠商吸收健保降價差之比例A.SuspendLayout();
            this.panel_J廠商吸收健保降價差之比例A輸入.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel_J廠商吸收健保降價差之比例A檢附.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel_規格及服務建議書列印.SuspendLayout();
            this.tabPage_投標資料檢核.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_檢測結果)).BeginInit();
            this.panel7.SuspendLayout();
            this.panel10.SuspendLayout();
            this.tabPage_列印作業.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_規格列印)).BeginInit();
            this.panel8.SuspendLayout();
            this.panel24.SuspendLayout();
            this.tabPage_匯出電子檔.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel_OutToUsb.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel_OutTo指定位置.SuspendLayout();
            this.panel25.SuspendLayout();
            this.tabPage_匯入舊版本資料.SuspendLayout();
            this.panel17.SuspendLayout();
            this.tabPage_清除資料.SuspendLayout();
            this.panel16.SuspendLayout();
            this.tabPage_操作說明.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPage_投標需知說明.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Controls.Add(this.tabPage_投標資格資料);
            this.tabControl_Main.Controls.Add(this.tabPage_投標規格資料);
            this.tabControl_Main.Controls.Add(this.tabPage_投標資料檢核);
            this.tabControl_Main.Controls.Add(this.tabPage_列印作業);
            this.tabControl_Main.Controls.Add(this.tabPage_匯出電子檔);
            this.tabControl_Main.Controls.Add(this.tabPage_匯入舊版本資料);
            this.tabControl_Main.Controls.Add(this.tabPage_清除資料);
            this.tabControl_Main.Controls.Add(this.tabPage_操作說明);
            this.tabControl_Main.Controls.Add(this.tabPage_投標需知說明);
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl_Main.ItemSize = new System.Drawing.Size(130, 30);
            this.tabControl_Main.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.Size = new System.Drawing.Size(1264, 930);
            this.tabControl_Main.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl_Main.TabIndex = 0;
            this.tabControl_Main.SelectedIndexChanged += new System.EventHandler(this.tabControl_Main_SelectedIndexChanged);
            // 
            // tabPage_投標資格資料
            // 
            this.tabPage_投標資格資料.Controls.Add(this.tabControl2);
            this.tabPage_投標資格資料.Controls.Add(this.panel2);
            this.tabPage_投標資格資料.Location = new System.Drawing.Point(4, 30);
            this.tabPage_投標資格資料.Name = "tabPage_投標資格資料";
            this.tabPage_投標資格資料.Size = new System.Drawing.Size(1256, 896);
            this.tabPage_投標資格資料.Text = "投標資格資料";
            this.tabPage_投標資格資料.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage_公司資料);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.Size = new System.Drawing.Size(1256, 852);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage_公司資料
            // 
            this.tabPage_公司資料.Controls.Add(this.panel23);
            this.tabPage_公司資料.Controls.Add(this.panel_投標資格);
            this.tabPage_公司資料.Controls.Add(this.groupBox_貨歀支付帳號);
            this.tabPage_公司資料.Controls.Add(this.panel_押標金輸入);
            this.tabPage_公司資料.Controls.Add(this.label14);
            this.tabPage_公司資料.Controls.Add(this.panel_是否為中小企業);
            this.tabPage_公司資料.Controls.Add(this.panel_是否為中小企業_否);
            this.tabPage_公司資料.Controls.Add(this.panel_總人數逾百);
            this.tabPage_公司資料.Controls.Add(this.panel_總人數逾百_是);
            this.tabPage_公司資料.Controls.Add(this.panel_連絡人);
            this.tabPage_公司資料.Controls.Add(this.panel_連絡處所);
            this.tabPage_公司資料.AutoScroll = true;
            this.tabPage_公司資料.Location = new System.Drawing.Point(4, 30);
            this.tabPage_公司資料.Name = "tabPage_公司資料";
            this.tabPage_公司資料.Size = new System.Drawing.Size(1248, 818);
            this.tabPage_公司資料.Text = "公司資料";
            this.tabPage_公司資料.UseVisualStyleBackColor = true;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.label72);
            this.panel23.Controls.Add(this.label_須先輸入統編);
            this.panel23.Location = new System.Drawing.Point(8, 8);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(388, 56);
            this.panel23.TabIndex = 0;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("新細明體", 10F, System.Drawing.FontStyle.Bold);
            this.label72.Location = new System.Drawing.Point(6, 6);
            this.label72.Name = "label72";
            this.label72.Text = "投標廠商資格資料：各欄位皆必須輸入，輸入後會自動存檔";
            // 
            // label_須先輸入統編
            // 
            this.label_須先輸入統編.AutoSize = true;
            this.label_須先輸入統編.ForeColor = System.Drawing.Color.Red;
            this.label_須先輸入統編.Location = new System.Drawing.Point(6, 30);
            this.label_須先輸入統編.Name = "label_須先輸入統編";
            this.label_須先輸入統編.Text = "※ 必須先輸入廠商統編 (8 碼) 才能輸入其他資格及規格資料";
            // 
            // panel_投標資格
            // 
            this.panel_投標資格.Controls.Add(this.label11);
            this.panel_投標資格.Controls.Add(this.label1);
            this.panel_投標資格.Controls.Add(this.textBox_Y廠商統編);
            this.panel_投標資格.Controls.Add(this.label32);
            this.panel_投標資格.Controls.Add(this.label2);
            this.panel_投標資格.Controls.Add(this.textBox_Y廠商全名);
            this.panel_投標資格.Controls.Add(this.label30);
            this.panel_投標資格.Controls.Add(this.textBox_Y英文名稱);
            this.panel_投標資格.Controls.Add(this.label21);
            this.panel_投標資格.Controls.Add(this.textBox_Y簡稱);
            this.panel_投標資格.Controls.Add(this.label6);
            this.panel_投標資格.Controls.Add(this.textBox_Y負責人);
            this.panel_投標資格.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_投標資格.Location = new System.Drawing.Point(8, 70);
            this.panel_投標資格.Name = "panel_投標資格";
            this.panel_投標資格.Size = new System.Drawing.Size(548, 177);
            this.panel_投標資格.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(6, 6);
            this.label11.Name = "label11";
            this.label11.Text = "一、廠商基本資料";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 22);
            this.label1.Text = "廠商統編：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y廠商統編
            // 
            this.textBox_Y廠商統編.Location = new System.Drawing.Point(122, 30);
            this.textBox_Y廠商統編.MaxLength = 8;
            this.textBox_Y廠商統編.Name = "textBox_Y廠商統編";
            this.textBox_Y廠商統編.Size = new System.Drawing.Size(110, 25);
            this.textBox_Y廠商統編.TabIndex = 2;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(238, 32);
            this.label32.Name = "label32";
            this.label32.Text = "(8 碼數字)";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 22);
            this.label2.Text = "廠商全名：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y廠商全名
            // 
            this.textBox_Y廠商全名.Location = new System.Drawing.Point(122, 59);
            this.textBox_Y廠商全名.Name = "textBox_Y廠商全名";
            this.textBox_Y廠商全名.Size = new System.Drawing.Size(420, 25);
            this.textBox_Y廠商全名.TabIndex = 5;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(6, 89);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(110, 22);
            this.label30.Text = "英文名稱：";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y英文名稱
            // 
            this.textBox_Y英文名稱.Location = new System.Drawing.Point(122, 88);
            this.textBox_Y英文名稱.Name = "textBox_Y英文名稱";
            this.textBox_Y英文名稱.Size = new System.Drawing.Size(420, 25);
            this.textBox_Y英文名稱.TabIndex = 7;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 118);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(110, 22);
            this.label21.Text = "廠商簡稱：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y簡稱
            // 
            this.textBox_Y簡稱.Location = new System.Drawing.Point(122, 117);
            this.textBox_Y簡稱.Name = "textBox_Y簡稱";
            this.textBox_Y簡稱.Size = new System.Drawing.Size(200, 25);
            this.textBox_Y簡稱.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 147);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 22);
            this.label6.Text = "負責人：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y負責人
            // 
            this.textBox_Y負責人.Location = new System.Drawing.Point(122, 146);
            this.textBox_Y負責人.Name = "textBox_Y負責人";
            this.textBox_Y負責人.Size = new System.Drawing.Size(200, 25);
            this.textBox_Y負責人.TabIndex = 11;
            // 
            // groupBox_貨歀支付帳號
            // 
            this.groupBox_貨歀支付帳號.Controls.Add(this.label38);
            this.groupBox_貨歀支付帳號.Controls.Add(this.textBox_Y匯款銀行名稱);
            this.groupBox_貨歀支付帳號.Controls.Add(this.label23);
            this.groupBox_貨歀支付帳號.Controls.Add(this.label7);
            this.groupBox_貨歀支付帳號.Controls.Add(this.textBox_Y匯款銀行帳號);
            this.groupBox_貨歀支付帳號.Controls.Add(this.label76);
            this.groupBox_貨歀支付帳號.Location = new System.Drawing.Point(8, 255);
            this.groupBox_貨歀支付帳號.Name = "groupBox_貨歀支付帳號";
            this.groupBox_貨歀支付帳號.Size = new System.Drawing.Size(570, 86);
            this.groupBox_貨歀支付帳號.TabIndex = 2;
            this.groupBox_貨歀支付帳號.Text = "貨款支付帳號";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(6, 27);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(110, 22);
            this.label38.Text = "匯款銀行名稱：";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y匯款銀行名稱
            // 
            this.textBox_Y匯款銀行名稱.Location = new System.Drawing.Point(122, 26);
            this.textBox_Y匯款銀行名稱.Name = "textBox_Y匯款銀行名稱";
            this.textBox_Y匯款銀行名稱.Size = new System.Drawing.Size(300, 25);
            this.textBox_Y匯款銀行名稱.TabIndex = 1;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(428, 28);
            this.label23.Name = "label23";
            this.label23.Text = "(XX銀行XX分行)";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 22);
            this.label7.Text = "匯款銀行帳號：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y匯款銀行帳號
            // 
            this.textBox_Y匯款銀行帳號.Location = new System.Drawing.Point(122, 55);
            this.textBox_Y匯款銀行帳號.Name = "textBox_Y匯款銀行帳號";
            this.textBox_Y匯款銀行帳號.Size = new System.Drawing.Size(300, 25);
            this.textBox_Y匯款銀行帳號.TabIndex = 4;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(428, 57);
            this.label76.Name = "label76";
            this.label76.Text = "(銀行別-分行-帳號)";
            // 
            // panel_押標金輸入
            // 
            this.panel_押標金輸入.Controls.Add(this.label106);
            this.panel_押標金輸入.Controls.Add(this.label78);
            this.panel_押標金輸入.Controls.Add(this.radioButton_YA國軍財務處);
            this.panel_押標金輸入.Controls.Add(this.textBox_YA國軍財務處);
            this.panel_押標金輸入.Controls.Add(this.label111);
            this.panel_押標金輸入.Controls.Add(this.textBox_YA國軍財務處編號);
            this.panel_押標金輸入.Controls.Add(this.radioButton_YA本行支票);
            this.panel_押標金輸入.Controls.Add(this.textBox_YA本行支票);
            this.panel_押標金輸入.Controls.Add(this.label113);
            this.panel_押標金輸入.Controls.Add(this.textBox_YA本行支票號碼);
            this.panel_押標金輸入.Controls.Add(this.radioButton_YA郵政匯票);
            this.panel_押標金輸入.Controls.Add(this.textBox_YA郵政匯票);
            this.panel_押標金輸入.Controls.Add(this.label112);
            this.panel_押標金輸入.Controls.Add(this.textBox_YA郵政匯票號碼);
            this.panel_押標金輸入.Controls.Add(this.radioButton_YA其他);
            this.panel_押標金輸入.Controls.Add(this.textBox_YA其他文件);
            this.panel_押標金輸入.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_押標金輸入.Location = new System.Drawing.Point(8, 349);
            this.panel_押標金輸入.Name = "panel_押標金輸入";
            this.panel_押標金輸入.Size = new System.Drawing.Size(570, 172);
            this.panel_押標金輸入.TabIndex = 3;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold);
            this.label106.ForeColor = System.Drawing.Color.Navy;
            this.label106.Location = new System.Drawing.Point(6, 6);
            this.label106.Name = "label106";
            this.label106.Text = "二、押標金繳納方式";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(6, 30);
            this.label78.Name = "label78";
            this.label78.Text = "請先點選繳納種類，再輸入支付單位及票據號碼";
            // 
            // radioButton_YA國軍財務處
            // 
            this.radioButton_YA國軍財務處.Location = new System.Drawing.Point(6, 55);
            this.radioButton_YA國軍財務處.Name = "radioButton_YA國軍財務處";
            this.radioButton_YA國軍財務處.Size = new System.Drawing.Size(110, 22);
            this.radioButton_YA國軍財務處.TabIndex = 2;
            this.radioButton_YA國軍財務處.Text = "國軍財務處";
            this.radioButton_YA國軍財務處.UseVisualStyleBackColor = true;
            this.radioButton_YA國軍財務處.CheckedChanged += new System.EventHandler(this.radioButton_YA國軍財務處_CheckedChanged);
            // 
            // textBox_YA國軍財務處
            // 
            this.textBox_YA國軍財務處.Location = new System.Drawing.Point(122, 54);
            this.textBox_YA國軍財務處.Name = "textBox_YA國軍財務處";
            this.textBox_YA國軍財務處.Size = new System.Drawing.Size(200, 25);
            this.textBox_YA國軍財務處.TabIndex = 3;
            // 
            // label111
            // 
            this.label111.Location = new System.Drawing.Point(328, 55);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(90, 22);
            this.label111.Text = "編號：";
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_YA國軍財務處編號
            // 
            this.textBox_YA國軍財務處編號.Location = new System.Drawing.Point(424, 54);
            this.textBox_YA國軍財務處編號.Name = "textBox_YA國軍財務處編號";
            this.textBox_YA國軍財務處編號.Size = new System.Drawing.Size(140, 25);
            this.textBox_YA國軍財務處編號.TabIndex = 5;
            // 
            // radioButton_YA本行支票
            // 
            this.radioButton_YA本行支票.Location = new System.Drawing.Point(6, 84);
            this.radioButton_YA本行支票.Name = "radioButton_YA本行支票";
            this.radioButton_YA本行支票.Size = new System.Drawing.Size(110, 22);
            this.radioButton_YA本行支票.TabIndex = 6;
            this.radioButton_YA本行支票.Text = "本行支票";
            this.radioButton_YA本行支票.UseVisualStyleBackColor = true;
            this.radioButton_YA本行支票.CheckedChanged += new System.EventHandler(this.radioButton_YA國軍財務處_CheckedChanged);
            // 
            // textBox_YA本行支票
            // 
            this.textBox_YA本行支票.Location = new System.Drawing.Point(122, 83);
            this.textBox_YA本行支票.Name = "textBox_YA本行支票";
            this.textBox_YA本行支票.Size = new System.Drawing.Size(200, 25);
            this.textBox_YA本行支票.TabIndex = 7;
            // 
            // label113
            // 
            this.label113.Location = new System.Drawing.Point(328, 84);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(90, 22);
            this.label113.Text = "支票號碼：";
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_YA本行支票號碼
            // 
            this.textBox_YA本行支票號碼.Location = new System.Drawing.Point(424, 83);
            this.textBox_YA本行支票號碼.Name = "textBox_YA本行支票號碼";
            this.textBox_YA本行支票號碼.Size = new System.Drawing.Size(140, 25);
            this.textBox_YA本行支票號碼.TabIndex = 9;
            // 
            // radioButton_YA郵政匯票
            // 
            this.radioButton_YA郵政匯票.Location = new System.Drawing.Point(6, 113);
            this.radioButton_YA郵政匯票.Name = "radioButton_YA郵政匯票";
            this.radioButton_YA郵政匯票.Size = new System.Drawing.Size(110, 22);
            this.radioButton_YA郵政匯票.TabIndex = 10;
            this.radioButton_YA郵政匯票.Text = "郵政匯票";
            this.radioButton_YA郵政匯票.UseVisualStyleBackColor = true;
            this.radioButton_YA郵政匯票.CheckedChanged += new System.EventHandler(this.radioButton_YA國軍財務處_CheckedChanged);
            // 
            // textBox_YA郵政匯票
            // 
            this.textBox_YA郵政匯票.Location = new System.Drawing.Point(122, 112);
            this.textBox_YA郵政匯票.Name = "textBox_YA郵政匯票";
            this.textBox_YA郵政匯票.Size = new System.Drawing.Size(200, 25);
            this.textBox_YA郵政匯票.TabIndex = 11;
            // 
            // label112
            // 
            this.label112.Location = new System.Drawing.Point(328, 113);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(90, 22);
            this.label112.Text = "匯票號碼：";
            this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_YA郵政匯票號碼
            // 
            this.textBox_YA郵政匯票號碼.Location = new System.Drawing.Point(424, 112);
            this.textBox_YA郵政匯票號碼.Name = "textBox_YA郵政匯票號碼";
            this.textBox_YA郵政匯票號碼.Size = new System.Drawing.Size(140, 25);
            this.textBox_YA郵政匯票號碼.TabIndex = 13;
            // 
            // radioButton_YA其他
            // 
            this.radioButton_YA其他.Location = new System.Drawing.Point(6, 142);
            this.radioButton_YA其他.Name = "radioButton_YA其他";
            this.radioButton_YA其他.Size = new System.Drawing.Size(110, 22);
            this.radioButton_YA其他.TabIndex = 14;
            this.radioButton_YA其他.Text = "其他";
            this.radioButton_YA其他.UseVisualStyleBackColor = true;
            this.radioButton_YA其他.CheckedChanged += new System.EventHandler(this.radioButton_YA國軍財務處_CheckedChanged);
            // 
            // textBox_YA其他文件
            // 
            this.textBox_YA其他文件.Location = new System.Drawing.Point(122, 141);
            this.textBox_YA其他文件.Name = "textBox_YA其他文件";
            this.textBox_YA其他文件.Size = new System.Drawing.Size(436, 25);
            this.textBox_YA其他文件.TabIndex = 15;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(594, 70);
            this.label14.Name = "label14";
            this.label14.Text = "三、公司規模";
            // 
            // panel_是否為中小企業
            // 
            this.panel_是否為中小企業.Controls.Add(this.label31);
            this.panel_是否為中小企業.Controls.Add(this.radioButton_Y中小企業_是);
            this.panel_是否為中小企業.Controls.Add(this.radioButton_Y中小企業_否);
            this.panel_是否為中小企業.Location = new System.Drawing.Point(594, 96);
            this.panel_是否為中小企業.Name = "panel_是否為中小企業";
            this.panel_是否為中小企業.Size = new System.Drawing.Size(270, 34);
            this.panel_是否為中小企業.TabIndex = 5;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(6, 6);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(170, 22);
            this.label31.Text = "是否為中小企業：";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radioButton_Y中小企業_是
            // 
            this.radioButton_Y中小企業_是.AutoSize = true;
            this.radioButton_Y中小企業_是.Location = new System.Drawing.Point(182, 6);
            this.radioButton_Y中小企業_是.Name = "radioButton_Y中小企業_是";
            this.radioButton_Y中小企業_是.Size = new System.Drawing.Size(38, 22);
            this.radioButton_Y中小企業_是.TabIndex = 1;
            this.radioButton_Y中小企業_是.Text = "是";
            this.radioButton_Y中小企業_是.UseVisualStyleBackColor = true;
            // 
            // radioButton_Y中小企業_否
            // 
            this.radioButton_Y中小企業_否.AutoSize = true;
            this.radioButton_Y中小企業_否.Location = new System.Drawing.Point(226, 6);
            this.radioButton_Y中小企業_否.Name = "radioButton_Y中小企業_否";
            this.radioButton_Y中小企業_否.Size = new System.Drawing.Size(38, 22);
            this.radioButton_Y中小企業_否.TabIndex = 2;
            this.radioButton_Y中小企業_否.Text = "否";
            this.radioButton_Y中小企業_否.UseVisualStyleBackColor = true;
            this.radioButton_Y中小企業_否.CheckedChanged += new System.EventHandler(this.radioButton_Y中小企業_否_CheckedChanged);
            // 
            // panel_是否為中小企業_否
            // 
            this.panel_是否為中小企業_否.Controls.Add(this.label67);
            this.panel_是否為中小企業_否.Controls.Add(this.label97);
            this.panel_是否為中小企業_否.Controls.Add(this.textBox_Y非中小分包項目一);
            this.panel_是否為中小企業_否.Controls.Add(this.label99);
            this.panel_是否為中小企業_否.Controls.Add(this.textBox_Y非中小分包金額一);
            this.panel_是否為中小企業_否.Controls.Add(this.label100);
            this.panel_是否為中小企業_否.Controls.Add(this.textBox_Y非中小分包項目二);
            this.panel_是否為中小企業_否.Controls.Add(this.label101);
            this.panel_是否為中小企業_否.Controls.Add(this.textBox_Y非中小分包金額二);
            this.panel_是否為中小企業_否.Controls.Add(this.label104);
            this.panel_是否為中小企業_否.Controls.Add(this.textBox_Y非中小分包合計金額);
            this.panel_是否為中小企業_否.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_是否為中小企業_否.Location = new System.Drawing.Point(594, 136);
            this.panel_是否為中小企業_否.Name = "panel_是否為中小企業_否";
            this.panel_是否為中小企業_否.Size = new System.Drawing.Size(520, 119);
            this.panel_是否為中小企業_否.TabIndex = 6;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(6, 6);
            this.label67.Name = "label67";
            this.label67.Text = "非中小企業者，請輸入分包予中小企業之項目及金額：";
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(6, 31);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(110, 22);
            this.label97.Text = "分包項目一：";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y非中小分包項目一
            // 
            this.textBox_Y非中小分包項目一.Location = new System.Drawing.Point(122, 30);
            this.textBox_Y非中小分包項目一.Name = "textBox_Y非中小分包項目一";
            this.textBox_Y非中小分包項目一.Size = new System.Drawing.Size(200, 25);
            this.textBox_Y非中小分包項目一.TabIndex = 2;
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(328, 31);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(70, 22);
            this.label99.Text = "金額一：";
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y非中小分包金額一
            // 
            this.textBox_Y非中小分包金額一.Location = new System.Drawing.Point(404, 30);
            this.textBox_Y非中小分包金額一.Name = "textBox_Y非中小分包金額一";
            this.textBox_Y非中小分包金額一.Size = new System.Drawing.Size(110, 25);
            this.textBox_Y非中小分包金額一.TabIndex = 4;
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(6, 60);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(110, 22);
            this.label100.Text = "分包項目二：";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y非中小分包項目二
            // 
            this.textBox_Y非中小分包項目二.Location = new System.Drawing.Point(122, 59);
            this.textBox_Y非中小分包項目二.Name = "textBox_Y非中小分包項目二";
            this.textBox_Y非中小分包項目二.Size = new System.Drawing.Size(200, 25);
            this.textBox_Y非中小分包項目二.TabIndex = 6;
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(328, 60);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(70, 22);
            this.label101.Text = "金額二：";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y非中小分包金額二
            // 
            this.textBox_Y非中小分包金額二.Location = new System.Drawing.Point(404, 59);
            this.textBox_Y非中小分包金額二.Name = "textBox_Y非中小分包金額二";
            this.textBox_Y非中小分包金額二.Size = new System.Drawing.Size(110, 25);
            this.textBox_Y非中小分包金額二.TabIndex = 8;
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(6, 89);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(110, 22);
            this.label104.Text = "分包合計金額：";
            this.label104.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y非中小分包合計金額
            // 
            this.textBox_Y非中小分包合計金額.Location = new System.Drawing.Point(122, 88);
            this.textBox_Y非中小分包合計金額.Name = "textBox_Y非中小分包合計金額";
            this.textBox_Y非中小分包合計金額.Size = new System.Drawing.Size(110, 25);
            this.textBox_Y非中小分包合計金額.TabIndex = 10;
            // 
            // panel_總人數逾百
            // 
            this.panel_總人數逾百.Controls.Add(this.label79);
            this.panel_總人數逾百.Controls.Add(this.radioButton_Y總人數逾百_是);
            this.panel_總人數逾百.Controls.Add(this.radioButton_Y總人數逾百_否);
            this.panel_總人數逾百.Location = new System.Drawing.Point(594, 261);
            this.panel_總人數逾百.Name = "panel_總人數逾百";
            this.panel_總人數逾百.Size = new System.Drawing.Size(270, 34);
            this.panel_總人數逾百.TabIndex = 7;
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(6, 6);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(170, 22);
            this.label79.Text = "員工總人數是否逾100人：";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radioButton_Y總人數逾百_是
            // 
            this.radioButton_Y總人數逾百_是.AutoSize = true;
            this.radioButton_Y總人數逾百_是.Location = new System.Drawing.Point(182, 6);
            this.radioButton_Y總人數逾百_是.Name = "radioButton_Y總人數逾百_是";
            this.radioButton_Y總人數逾百_是.Size = new System.Drawing.Size(38, 22);
            this.radioButton_Y總人數逾百_是.TabIndex = 1;
            this.radioButton_Y總人數逾百_是.Text = "是";
            this.radioButton_Y總人數逾百_是.UseVisualStyleBackColor = true;
            this.radioButton_Y總人數逾百_是.CheckedChanged += new System.EventHandler(this.radioButton_Y總人數逾百_是_CheckedChanged);
            // 
            // radioButton_Y總人數逾百_否
            // 
            this.radioButton_Y總人數逾百_否.AutoSize = true;
            this.radioButton_Y總人數逾百_否.Location = new System.Drawing.Point(226, 6);
            this.radioButton_Y總人數逾百_否.Name = "radioButton_Y總人數逾百_否";
            this.radioButton_Y總人數逾百_否.Size = new System.Drawing.Size(38, 22);
            this.radioButton_Y總人數逾百_否.TabIndex = 2;
            this.radioButton_Y總人數逾百_否.Text = "否";
            this.radioButton_Y總人數逾百_否.UseVisualStyleBackColor = true;
            // 
            // panel_總人數逾百_是
            // 
            this.panel_總人數逾百_是.Controls.Add(this.label37);
            this.panel_總人數逾百_是.Controls.Add(this.textBox_Y目前總人數);
            this.panel_總人數逾百_是.Controls.Add(this.label36);
            this.panel_總人數逾百_是.Controls.Add(this.textBox_Y身心障礙人數);
            this.panel_總人數逾百_是.Controls.Add(this.label35);
            this.panel_總人數逾百_是.Controls.Add(this.textBox_Y原住民人數);
            this.panel_總人數逾百_是.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_總人數逾百_是.Location = new System.Drawing.Point(594, 301);
            this.panel_總人數逾百_是.Name = "panel_總人數逾百_是";
            this.panel_總人數逾百_是.Size = new System.Drawing.Size(582, 37);
            this.panel_總人數逾百_是.TabIndex = 8;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(6, 7);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(130, 22);
            this.label37.Text = "目前員工總人數：";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y目前總人數
            // 
            this.textBox_Y目前總人數.Location = new System.Drawing.Point(142, 6);
            this.textBox_Y目前總人數.Name = "textBox_Y目前總人數";
            this.textBox_Y目前總人數.Size = new System.Drawing.Size(80, 25);
            this.textBox_Y目前總人數.TabIndex = 1;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(228, 7);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(110, 22);
            this.label36.Text = "身心障礙人數：";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y身心障礙人數
            // 
            this.textBox_Y身心障礙人數.Location = new System.Drawing.Point(344, 6);
            this.textBox_Y身心障礙人數.Name = "textBox_Y身心障礙人數";
            this.textBox_Y身心障礙人數.Size = new System.Drawing.Size(60, 25);
            this.textBox_Y身心障礙人數.TabIndex = 3;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(410, 7);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(100, 22);
            this.label35.Text = "原住民人數：";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y原住民人數
            // 
            this.textBox_Y原住民人數.Location = new System.Drawing.Point(516, 6);
            this.textBox_Y原住民人數.Name = "textBox_Y原住民人數";
            this.textBox_Y原住民人數.Size = new System.Drawing.Size(60, 25);
            this.textBox_Y原住民人數.TabIndex = 5;
            // 
            // panel_連絡人
            // 
            this.panel_連絡人.Controls.Add(this.label9);
            this.panel_連絡人.Controls.Add(this.label3);
            this.panel_連絡人.Controls.Add(this.textBox_Y授權參標人);
            this.panel_連絡人.Controls.Add(this.label4);
            this.panel_連絡人.Controls.Add(this.textBox_Y授權參標人手機);
            this.panel_連絡人.Controls.Add(this.label5);
            this.panel_連絡人.Controls.Add(this.textBox_Y授權參標人EMail);
            this.panel_連絡人.Controls.Add(this.label8);
            this.panel_連絡人.Controls.Add(this.textBox_Y連絡人);
            this.panel_連絡人.Controls.Add(this.label40);
            this.panel_連絡人.Controls.Add(this.textBox_Y連絡人手機);
            this.panel_連絡人.Controls.Add(this.button_Y同授權參標人);
            this.panel_連絡人.Controls.Add(this.label77);
            this.panel_連絡人.Controls.Add(this.textBox_Y連絡人EMail);
            this.panel_連絡人.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_連絡人.Location = new System.Drawing.Point(594, 344);
            this.panel_連絡人.Name = "panel_連絡人";
            this.panel_連絡人.Size = new System.Drawing.Size(554, 153);
            this.panel_連絡人.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(6, 6);
            this.label9.Name = "label9";
            this.label9.Text = "四、授權參標人及連絡人";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 22);
            this.label3.Text = "授權參標人：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y授權參標人
            // 
            this.textBox_Y授權參標人.Location = new System.Drawing.Point(122, 30);
            this.textBox_Y授權參標人.Name = "textBox_Y授權參標人";
            this.textBox_Y授權參標人.Size = new System.Drawing.Size(120, 25);
            this.textBox_Y授權參標人.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(248, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 22);
            this.label4.Text = "手機：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y授權參標人手機
            // 
            this.textBox_Y授權參標人手機.Location = new System.Drawing.Point(304, 30);
            this.textBox_Y授權參標人手機.Name = "textBox_Y授權參標人手機";
            this.textBox_Y授權參標人手機.Size = new System.Drawing.Size(130, 25);
            this.textBox_Y授權參標人手機.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 22);
            this.label5.Text = "E-Mail：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y授權參標人EMail
            // 
            this.textBox_Y授權參標人EMail.Location = new System.Drawing.Point(122, 59);
            this.textBox_Y授權參標人EMail.Name = "textBox_Y授權參標人EMail";
            this.textBox_Y授權參標人EMail.Size = new System.Drawing.Size(306, 25);
            this.textBox_Y授權參標人EMail.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 22);
            this.label8.Text = "連絡人：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y連絡人
            // 
            this.textBox_Y連絡人.Location = new System.Drawing.Point(122, 90);
            this.textBox_Y連絡人.Name = "textBox_Y連絡人";
            this.textBox_Y連絡人.Size = new System.Drawing.Size(120, 25);
            this.textBox_Y連絡人.TabIndex = 8;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(248, 92);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(50, 22);
            this.label40.Text = "手機：";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y連絡人手機
            // 
            this.textBox_Y連絡人手機.Location = new System.Drawing.Point(304, 90);
            this.textBox_Y連絡人手機.Name = "textBox_Y連絡人手機";
            this.textBox_Y連絡人手機.Size = new System.Drawing.Size(130, 25);
            this.textBox_Y連絡人手機.TabIndex = 10;
            // 
            // button_Y同授權參標人
            // 
            this.button_Y同授權參標人.Location = new System.Drawing.Point(440, 88);
            this.button_Y同授權參標人.Name = "button_Y同授權參標人";
            this.button_Y同授權參標人.Size = new System.Drawing.Size(108, 30);
            this.button_Y同授權參標人.TabIndex = 11;
            this.button_Y同授權參標人.Text = "同授權參標人";
            this.button_Y同授權參標人.UseVisualStyleBackColor = true;
            this.button_Y同授權參標人.Click += new System.EventHandler(this.button_Y同授權參標人_Click);
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(6, 123);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(110, 22);
            this.label77.Text = "E-Mail：";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y連絡人EMail
            // 
            this.textBox_Y連絡人EMail.Location = new System.Drawing.Point(122, 122);
            this.textBox_Y連絡人EMail.Name = "textBox_Y連絡人EMail";
            this.textBox_Y連絡人EMail.Size = new System.Drawing.Size(306, 25);
            this.textBox_Y連絡人EMail.TabIndex = 13;
            // 
            // panel_連絡處所
            // 
            this.panel_連絡處所.Controls.Add(this.label89);
            this.panel_連絡處所.Controls.Add(this.label82);
            this.panel_連絡處所.Controls.Add(this.textBox_Y電話區碼);
            this.panel_連絡處所.Controls.Add(this.label83);
            this.panel_連絡處所.Controls.Add(this.textBox_Y電話);
            this.panel_連絡處所.Controls.Add(this.label85);
            this.panel_連絡處所.Controls.Add(this.textBox_Y電話分機);
            this.panel_連絡處所.Controls.Add(this.label86);
            this.panel_連絡處所.Controls.Add(this.textBox_Y傳真區碼);
            this.panel_連絡處所.Controls.Add(this.label87);
            this.panel_連絡處所.Controls.Add(this.textBox_Y傳真);
            this.panel_連絡處所.Controls.Add(this.label92);
            this.panel_連絡處所.Controls.Add(this.textBox_Y郵遞區號);
            this.panel_連絡處所.Controls.Add(this.label95);
            this.panel_連絡處所.Controls.Add(this.textBox_Y公司地址);
            this.panel_連絡處所.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_連絡處所.Location = new System.Drawing.Point(594, 503);
            this.panel_連絡處所.Name = "panel_連絡處所";
            this.panel_連絡處所.Size = new System.Drawing.Size(548, 148);
            this.panel_連絡處所.TabIndex = 10;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold);
            this.label89.ForeColor = System.Drawing.Color.Navy;
            this.label89.Location = new System.Drawing.Point(6, 6);
            this.label89.Name = "label89";
            this.label89.Text = "五、公司連絡處所";
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(6, 31);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(110, 22);
            this.label82.Text = "電話：";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y電話區碼
            // 
            this.textBox_Y電話區碼.Location = new System.Drawing.Point(122, 30);
            this.textBox_Y電話區碼.Name = "textBox_Y電話區碼";
            this.textBox_Y電話區碼.Size = new System.Drawing.Size(50, 25);
            this.textBox_Y電話區碼.TabIndex = 2;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(178, 32);
            this.label83.Name = "label83";
            this.label83.Text = "-";
            // 
            // textBox_Y電話
            // 
            this.textBox_Y電話.Location = new System.Drawing.Point(198, 30);
            this.textBox_Y電話.Name = "textBox_Y電話";
            this.textBox_Y電話.Size = new System.Drawing.Size(120, 25);
            this.textBox_Y電話.TabIndex = 4;
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(324, 31);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(50, 22);
            this.label85.Text = "分機：";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y電話分機
            // 
            this.textBox_Y電話分機.Location = new System.Drawing.Point(380, 30);
            this.textBox_Y電話分機.Name = "textBox_Y電話分機";
            this.textBox_Y電話分機.Size = new System.Drawing.Size(70, 25);
            this.textBox_Y電話分機.TabIndex = 6;
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(6, 60);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(110, 22);
            this.label86.Text = "傳真：";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y傳真區碼
            // 
            this.textBox_Y傳真區碼.Location = new System.Drawing.Point(122, 59);
            this.textBox_Y傳真區碼.Name = "textBox_Y傳真區碼";
            this.textBox_Y傳真區碼.Size = new System.Drawing.Size(50, 25);
            this.textBox_Y傳真區碼.TabIndex = 8;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(178, 61);
            this.label87.Name = "label87";
            this.label87.Text = "-";
            // 
            // textBox_Y傳真
            // 
            this.textBox_Y傳真.Location = new System.Drawing.Point(198, 59);
            this.textBox_Y傳真.Name = "textBox_Y傳真";
            this.textBox_Y傳真.Size = new System.Drawing.Size(120, 25);
            this.textBox_Y傳真.TabIndex = 10;
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(6, 89);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(110, 22);
            this.label92.Text = "郵遞區號：";
            this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y郵遞區號
            // 
            this.textBox_Y郵遞區號.Location = new System.Drawing.Point(122, 88);
            this.textBox_Y郵遞區號.Name = "textBox_Y郵遞區號";
            this.textBox_Y郵遞區號.Size = new System.Drawing.Size(70, 25);
            this.textBox_Y郵遞區號.TabIndex = 12;
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(6, 118);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(110, 22);
            this.label95.Text = "公司地址：";
            this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Y公司地址
            // 
            this.textBox_Y公司地址.Location = new System.Drawing.Point(122, 117);
            this.textBox_Y公司地址.Name = "textBox_Y公司地址";
            this.textBox_Y公司地址.Size = new System.Drawing.Size(420, 25);
            this.textBox_Y公司地址.TabIndex = 14;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button_資格資料檢核);
            this.panel2.Controls.Add(this.button_E操作資格說明);
            this.panel2.Controls.Add(this.label_Y資格存檔OK);
            this.panel2.Controls.Add(this.panel_資格審查表列印);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 852);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1256, 44);
            this.panel2.TabIndex = 1;
            // 
            // button_資格資料檢核
            // 
            this.button_資格資料檢核.Location = new System.Drawing.Point(6, 8);
            this.button_資格資料檢核.Name = "button_資格資料檢核";
            this.button_資格資料檢核.Size = new System.Drawing.Size(128, 30);
            this.button_資格資料檢核.TabIndex = 0;
            this.button_資格資料檢核.Text = "資格資料檢核 >>";
            this.button_資格資料檢核.UseVisualStyleBackColor = true;
            this.button_資格資料檢核.Click += new System.EventHandler(this.button_資格資料檢核_Click);
            // 
            // button_E操作資格說明
            // 
            this.button_E操作資格說明.Location = new System.Drawing.Point(140, 8);
            this.button_E操作資格說明.Name = "button_E操作資格說明";
            this.button_E操作資格說明.Size = new System.Drawing.Size(108, 30);
            this.button_E操作資格說明.TabIndex = 1;
            this.button_E操作資格說明.Text = "操作資格說明";
            this.button_E操作資格說明.UseVisualStyleBackColor = true;
            this.button_E操作資格說明.Click += new System.EventHandler(this.button_E操作資格說明_Click);
            // 
            // label_Y資格存檔OK
            // 
            this.label_Y資格存檔OK.AutoSize = true;
            this.label_Y資格存檔OK.ForeColor = System.Drawing.Color.Blue;
            this.label_Y資格存檔OK.Location = new System.Drawing.Point(254, 13);
            this.label_Y資格存檔OK.Name = "label_Y資格存檔OK";
            this.label_Y資格存檔OK.Text = "已存檔";
            this.label_Y資格存檔OK.Visible = false;
            // 
            // panel_資格審查表列印
            // 
            this.panel_資格審查表列印.Controls.Add(this.label60);
            this.panel_資格審查表列印.Controls.Add(this.label_prt資格列印序號);
            this.panel_資格審查表列印.Location = new System.Drawing.Point(334, 6);
            this.panel_資格審查表列印.Name = "panel_資格審查表列印";
            this.panel_資格審查表列印.Size = new System.Drawing.Size(520, 34);
            this.panel_資格審查表列印.TabIndex = 3;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(6, 6);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(148, 22);
            this.label60.Text = "資格審查表列印序號：";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_prt資格列印序號
            // 
            this.label_prt資格列印序號.AutoSize = true;
            this.label_prt資格列印序號.Location = new System.Drawing.Point(160, 7);
            this.label_prt資格列印序號.Name = "label_prt資格列印序號";
            this.label_prt資格列印序號.Text = "";
            // 
            // tabPage_投標規格資料
            // 
            this.tabPage_投標規格資料.Controls.Add(this.panel_ShowCount);
            this.tabPage_投標規格資料.Controls.Add(this.panel_規格List);
            this.tabPage_投標規格資料.Controls.Add(this.tabControl3);
            this.tabPage_投標規格資料.Controls.Add(this.panel3);
            this.tabPage_投標規格資料.Controls.Add(this.panel_規格及服務建議書列印);
            this.tabPage_投標規格資料.Location = new System.Drawing.Point(4, 30);
            this.tabPage_投標規格資料.Name = "tabPage_投標規格資料";
            this.tabPage_投標規格資料.Size = new System.Drawing.Size(1256, 896);
            this.tabPage_投標規格資料.Text = "投標規格資料";
            this.tabPage_投標規格資料.UseVisualStyleBackColor = true;
            // 
            // panel_ShowCount
            // 
            this.panel_ShowCount.Controls.Add(this.label_已投標項數);
            this.panel_ShowCount.Controls.Add(this.button_新增);
            this.panel_ShowCount.Controls.Add(this.button_刪除);
            this.panel_ShowCount.Controls.Add(this.label_SaveOK);
            this.panel_ShowCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_ShowCount.Location = new System.Drawing.Point(3, 3);
            this.panel_ShowCount.Name = "panel_ShowCount";
            this.panel_ShowCount.Size = new System.Drawing.Size(330, 64);
            this.panel_ShowCount.TabIndex = 0;
            // 
            // label_已投標項數
            // 
            this.label_已投標項數.AutoSize = true;
            this.label_已投標項數.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold);
            this.label_已投標項數.Location = new System.Drawing.Point(6, 11);
            this.label_已投標項數.Name = "label_已投標項數";
            this.label_已投標項數.Tag = "已投標項數:";
            this.label_已投標項數.Text = "已投標項數: 0 筆";
            // 
            // button_新增
            // 
            this.button_新增.Location = new System.Drawing.Point(126, 6);
            this.button_新增.Name = "button_新增";
            this.button_新增.Size = new System.Drawing.Size(60, 30);
            this.button_新增.TabIndex = 1;
            this.button_新增.Text = "新增";
            this.button_新增.UseVisualStyleBackColor = true;
            this.button_新增.Click += new System.EventHandler(this.button_新增_Click);
            // 
            // button_刪除
            // 
            this.button_刪除.Location = new System.Drawing.Point(192, 6);
            this.button_刪除.Name = "button_刪除";
            this.button_刪除.Size = new System.Drawing.Size(60, 30);
            this.button_刪除.TabIndex = 2;
            this.button_刪除.Text = "刪除";
            this.button_刪除.UseVisualStyleBackColor = true;
            this.button_刪除.Click += new System.EventHandler(this.button_刪除_Click);
            // 
            // label_SaveOK
            // 
            this.label_SaveOK.AutoSize = true;
            this.label_SaveOK.Location = new System.Drawing.Point(6, 40);
            this.label_SaveOK.Name = "label_SaveOK";
            this.label_SaveOK.Text = "資料輸入後會自動存檔";
            // 
            // panel_規格List
            // 
            this.panel_規格List.Controls.Add(this.dataGridView_List);
            this.panel_規格List.Controls.Add(this.panel26);
            this.panel_規格List.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_規格List.Location = new System.Drawing.Point(3, 70);
            this.panel_規格List.Name = "panel_規格List";
            this.panel_規格List.Size = new System.Drawing.Size(330, 826);
            this.panel_規格List.TabIndex = 1;
            // 
            // dataGridView_List
            // 
            this.dataGridView_List.AllowUserToAddRows = false;
            this.dataGridView_List.AllowUserToDeleteRows = false;
            this.dataGridView_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_List.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_List.MultiSelect = false;
            this.dataGridView_List.Name = "dataGridView_List";
            this.dataGridView_List.ReadOnly = true;
            this.dataGridView_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_List.Size = new System.Drawing.Size(330, 800);
            this.dataGridView_List.TabIndex = 0;
            this.dataGridView_List.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_List_CellClick);
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.label91);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel26.Location = new System.Drawing.Point(0, 0);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(330, 26);
            this.panel26.TabIndex = 1;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.ForeColor = System.Drawing.Color.Blue;
            this.label91.Location = new System.Drawing.Point(4, 4);
            this.label91.Name = "label91";
            this.label91.Text = "投標項次明細 (點選項次可載入修改)";
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage_項次規格);
            this.tabControl3.Controls.Add(this.tabPage_服務建議書);
            this.tabControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl3.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl3.ItemSize = new System.Drawing.Size(120, 28);
            this.tabControl3.Location = new System.Drawing.Point(339, 3);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.Size = new System.Drawing.Size(914, 830);
            this.tabControl3.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl3.TabIndex = 2;
            this.tabControl3.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl3_DrawItem);
            this.tabControl3.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl3_Selected);
            // 
            // tabPage_項次規格
            // 
            this.tabPage_項次規格.Controls.Add(this.panel_投標項次);
            this.tabPage_項次規格.Controls.Add(this.panel_項次規格);
            this.tabPage_項次規格.AutoScroll = true;
            this.tabPage_項次規格.Location = new System.Drawing.Point(4, 30);
            this.tabPage_項次規格.Name = "tabPage_項次規格";
            this.tabPage_項次規格.Size = new System.Drawing.Size(906, 796);
            this.tabPage_項次規格.Text = "項次規格";
            this.tabPage_項次規格.UseVisualStyleBackColor = true;
            // 
            // panel_投標項次
            // 
            this.panel_投標項次.Controls.Add(this.label10);
            this.panel_投標項次.Controls.Add(this.textBox_E投標項次);
            this.panel_投標項次.Controls.Add(this.label96);
            this.panel_投標項次.Location = new System.Drawing.Point(6, 6);
            this.panel_投標項次.Name = "panel_投標項次";
            this.panel_投標項次.Size = new System.Drawing.Size(456, 37);
            this.panel_投標項次.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 22);
            this.label10.Text = "投標項次：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_E投標項次
            // 
            this.textBox_E投標項次.Location = new System.Drawing.Point(142, 6);
            this.textBox_E投標項次.MaxLength = 4;
            this.textBox_E投標項次.Name = "textBox_E投標項次";
            this.textBox_E投標項次.Size = new System.Drawing.Size(80, 25);
            this.textBox_E投標項次.TabIndex = 1;
            this.textBox_E投標項次.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_E投標項次_KeyDown);
            this.textBox_E投標項次.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_投標項次_Validating);
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.ForeColor = System.Drawing.Color.Blue;
            this.label96.Location = new System.Drawing.Point(228, 8);
            this.label96.Name = "label96";
            this.label96.Text = "(請輸入 4 碼投標項次後按 Enter)";
            // 
            // panel_項次規格
            // 
            this.panel_項次規格.Controls.Add(this.label_成分);
            this.panel_項次規格.Controls.Add(this.textBox_E成分);
            this.panel_項次規格.Controls.Add(this.label_成分含量);
            this.panel_項次規格.Controls.Add(this.textBox_E成分含量);
            this.panel_項次規格.Controls.Add(this.label_規格);
            this.panel_項次規格.Controls.Add(this.textBox_E規格量);
            this.panel_項次規格.Controls.Add(this.label_劑型);
            this.panel_項次規格.Controls.Add(this.label_E劑型);
            this.panel_項次規格.Controls.Add(this.label_DefPrice);
            this.panel_項次規格.Controls.Add(this.label_預算價);
            this.panel_項次規格.Controls.Add(this.label_是否控制劑型);
            this.panel_項次規格.Controls.Add(this.label12);
            this.panel_項次規格.Controls.Add(this.textBox_E包裝);
            this.panel_項次規格.Controls.Add(this.label_E出貨包裝數量_尚未設定);
            this.panel_項次規格.Controls.Add(this.label13);
            this.panel_項次規格.Controls.Add(this.panel_許可證字號);
            this.panel_項次規格.Controls.Add(this.label_E許可證字號_尚未設定);
            this.panel_項次規格.Controls.Add(this.label15);
            this.panel_項次規格.Controls.Add(this.textBox_E許可證到期日_年);
            this.panel_項次規格.Controls.Add(this.label16);
            this.panel_項次規格.Controls.Add(this.textBox_E許可證到期日_月);
            this.panel_項次規格.Controls.Add(this.label17);
            this.panel_項次規格.Controls.Add(this.textBox_E許可證到期日_日);
            this.panel_項次規格.Controls.Add(this.label_117);
            this.panel_項次規格.Controls.Add(this.label_E許可證到期日_尚未設定);
            this.panel_項次規格.Controls.Add(this.label_許可證到期日訊息);
            this.panel_項次規格.Controls.Add(this.label19);
            this.panel_項次規格.Controls.Add(this.textBox_E健保代碼);
            this.panel_項次規格.Controls.Add(this.label_E健保代碼_尚未設定);
            this.panel_項次規格.Controls.Add(this.label_非屬健保核價品項);
            this.panel_項次規格.Controls.Add(this.label_健保代碼訊息);
            this.panel_項次規格.Controls.Add(this.label20);
            this.panel_項次規格.Controls.Add(this.textBox_E健保價);
            this.panel_項次規格.Controls.Add(this.label_E健保價_尚未設定);
            this.panel_項次規格.Controls.Add(this.label_數點後2位);
            this.panel_項次規格.Controls.Add(this.label73);
            this.panel_項次規格.Controls.Add(this.textBox_E英文品名);
            this.panel_項次規格.Controls.Add(this.label_E英文品名_尚未設定);
            this.panel_項次規格.Controls.Add(this.label42);
            this.panel_項次規格.Controls.Add(this.textBox_E中文品名);
            this.panel_項次規格.Controls.Add(this.label_E中文品名_尚未設定);
            this.panel_項次規格.Controls.Add(this.label69);
            this.panel_項次規格.Controls.Add(this.textBox_E廠牌);
            this.panel_項次規格.Controls.Add(this.label_E廠牌_尚未設定);
            this.panel_項次規格.Controls.Add(this.label107);
            this.panel_項次規格.Controls.Add(this.textBox_E許可證藥商名稱);
            this.panel_項次規格.Controls.Add(this.label_E許可證藥商名稱_尚未設定);
            this.panel_項次規格.Controls.Add(this.label75);
            this.panel_項次規格.Controls.Add(this.panel_產地);
            this.panel_項次規格.Controls.Add(this.panel_產地其他);
            this.panel_項次規格.Controls.Add(this.label_E產地_尚未設定);
            this.panel_項次規格.Controls.Add(this.panel_是否為控制釋出劑型);
            this.panel_項次規格.Controls.Add(this.label_E控制釋出劑型_尚未設定);
            this.panel_項次規格.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_項次規格.Location = new System.Drawing.Point(6, 49);
            this.panel_項次規格.Name = "panel_項次規格";
            this.panel_項次規格.Size = new System.Drawing.Size(890, 411);
            this.panel_項次規格.TabIndex = 1;
            // 
            // label_成分
            // 
            this.label_成分.Location = new System.Drawing.Point(6, 7);
            this.label_成分.Name = "label_成分";
            this.label_成分.Size = new System.Drawing.Size(130, 22);
            this.label_成分.Text = "成分：";
            this.label_成分.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_E成分
            // 
            this.textBox_E成分.Location = new System.Drawing.Point(142, 6);
            this.textBox_E成分.Name = "textBox_E成分";
            this.textBox_E成分.Size = new System.Drawing.Size(600, 25);
            this.textBox_E成分.TabIndex = 1;
            // 
            // label_成分含量
            // 
            this.label_成分含量.Location = new System.Drawing.Point(6, 36);
            this.label_成分含量.Name = "label_成分含量";
            this.label_成分含量.Size = new System.Drawing.Size(130, 22);
            this.label_成分含量.Text = "成分含量：";
            this.label_成分含量.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_E成分含量
            // 
            this.textBox_E成分含量.Location = new System.Drawing.Point(142, 35);
            this.textBox_E成分含量.Name = "textBox_E成分含量";
            this.textBox_E成分含量.Size = new System.Drawing.Size(200, 25);
            this.textBox_E成分含量.TabIndex = 3;
            // 
            // label_規格
            // 
            this.label_規格.Location = new System.Drawing.Point(348, 36);
            this.label_規格.Name = "label_規格";
            this.label_規格.Size = new System.Drawing.Size(80, 22);
            this.label_規格.Text = "規格量：";
            this.label_規格.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_E規格量
            // 
            this.textBox_E規格量.Location = new System.Drawing.Point(434, 35);
            this.textBox_E規格量.Name = "textBox_E規格量";
            this.textBox_E規格量.Size = new System.Drawing.Size(120, 25);
            this.textBox_E規格量.TabIndex = 5;
            // 
            // label_劑型
            // 
            this.label_劑型.AutoSize = true;
            this.label_劑型.Location = new System.Drawing.Point(560, 37);
            this.label_劑型.Name = "label_劑型";
            this.label_劑型.Tag = "劑型：";
            this.label_劑型.Text = "劑型：";
            // 
            // label_E劑型
            // 
            this.label_E劑型.AutoSize = true;
            this.label_E劑型.Location = new System.Drawing.Point(614, 37);
            this.label_E劑型.Name = "label_E劑型";
            this.label_E劑型.Text = "";
            this.label_E劑型.Visible = false;
            // 
            // label_DefPrice
            // 
            this.label_DefPrice.Location = new System.Drawing.Point(6, 64);
            this.label_DefPrice.Name = "label_DefPrice";
            this.label_DefPrice.Size = new System.Drawing.Size(130, 22);
            this.label_DefPrice.Text = "預算單價：";
            this.label_DefPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_預算價
            // 
            this.label_預算價.AutoSize = true;
            this.label_預算價.Location = new System.Drawing.Point(142, 65);
            this.label_預算價.Name = "label_預算價";
            this.label_預算價.Tag = "0";
            this.label_預算價.Text = "0";
            // 
            // label_是否控制劑型
            // 
            this.label_是否控制劑型.AutoSize = true;
            this.label_是否控制劑型.Location = new System.Drawing.Point(162, 65);
            this.label_是否控制劑型.Name = "label_是否控制劑型";
            this.label_是否控制劑型.Text = "0";
            this.label_是否控制劑型.Visible = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 91);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 22);
            this.label12.Text = "出貨包裝數量：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_E包裝
            // 
            this.textBox_E包裝.Location = new System.Drawing.Point(142, 90);
            this.textBox_E包裝.Name = "textBox_E包裝";
            this.textBox_E包裝.Size = new System.Drawing.Size(150, 25);
            this.textBox_E包裝.TabIndex = 12;
            this.textBox_E包裝.Validated += new System.EventHandler(this.textBox_E包裝_Validated);
            // 
            // label_E出貨包裝數量_尚未設定
            // 
            this.label_E出貨包裝數量_尚未設定.AutoSize = true;
            this.label_E出貨包裝數量_尚未設定.ForeColor = System.Drawing.Color.Red;
            this.label_E出貨包裝數量_尚未設定.Location = new System.Drawing.Point(298, 92);
            this.label_E出貨包裝數量_尚未設定.Name = "label_E出貨包裝數量_尚未設定";
            this.label_E出貨包裝數量_尚未設定.Text = "尚未設定";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 120);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 22);
            this.label13.Text = "許可證字號：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_許可證字號
            // 
            this.panel_許可證字號.Controls.Add(this.comboBox_E許可證字);
            this.panel_許可證字號.Controls.Add(this.textBox_E許可證字_其他);
            this.panel_許可證字號.Controls.Add(this.label34);
            this.panel_許可證字號.Controls.Add(this.textBox_E許可證號);
            this.panel_許可證字號.Controls.Add(this.label126);
            this.panel_許可證字號.Location = new System.Drawing.Point(142, 119);
            this.panel_許可證字號.Name = "panel_許可證字號";
            this.panel_許可證字號.Size = new System.Drawing.Size(478, 25);
            this.panel_許可證字號.TabIndex = 15;
            // 
            // comboBox_E許可證字
            // 
            this.comboBox_E許可證字.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_E許可證字.FormattingEnabled = true;
            this.comboBox_E許可證字.Location = new System.Drawing.Point(0, 0);
            this.comboBox_E許可證字.Name = "comboBox_E許可證字";
            this.comboBox_E許可證字.Size = new System.Drawing.Size(150, 25);
            this.comboBox_E許可證字.TabIndex = 0;
            this.comboBox_E許可證字.SelectionChangeCommitted += new System.EventHandler(this.comboBox_E許可證字_SelectionChangeCommitted);
            // 
            // textBox_E許可證字_其他
            // 
            this.textBox_E許可證字_其他.Location = new System.Drawing.Point(156, 0);
            this.textBox_E許可證字_其他.Name = "textBox_E許可證字_其他";
            this.textBox_E許可證字_其他.Size = new System.Drawing.Size(150, 25);
            this.textBox_E許可證字_其他.TabIndex = 1;
            this.textBox_E許可證字_其他.Visible = false;
            this.textBox_E許可證字_其他.Enter += new System.EventHandler(this.textBox_E許可證字_其他_Enter);
            this.textBox_E許可證字_其他.Leave += new System.EventHandler(this.textBox_E許可證字_其他_Leave);
            this.textBox_E許可證字_其他.Validated += new System.EventHandler(this.textBox_E許可證字_其他_Validated);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(312, 2);
            this.label34.Name = "label34";
            this.label34.Text = "字第";
            // 
            // textBox_E許可證號
            // 
            this.textBox_E許可證號.Location = new System.Drawing.Point(352, 0);
            this.textBox_E許可證號.MaxLength = 6;
            this.textBox_E許可證號.Name = "textBox_E許可證號";
            this.textBox_E許可證號.Size = new System.Drawing.Size(100, 25);
            this.textBox_E許可證號.TabIndex = 3;
            this.textBox_E許可證號.Validated += new System.EventHandler(this.textBox_E許可證號_Validated);
            this.textBox_E許可證號.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_E許可證號_Validating);
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(458, 2);
            this.label126.Name = "label126";
            this.label126.Text = "號";
            // 
            // label_E許可證字號_尚未設定
            // 
            this.label_E許可證字號_尚未設定.AutoSize = true;
            this.label_E許可證字號_尚未設定.ForeColor = System.Drawing.Color.Red;
            this.label_E許可證字號_尚未設定.Location = new System.Drawing.Point(626, 121);
            this.label_E許可證字號_尚未設定.Name = "label_E許可證字號_尚未設定";
            this.label_E許可證字號_尚未設定.Text = "尚未設定";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(6, 149);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(130, 22);
            this.label15.Text = "許可證到期日：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_E許可證到期日_年
            // 
            this.textBox_E許可證到期日_年.Location = new System.Drawing.Point(142, 148);
            this.textBox_E許可證到期日_年.MaxLength = 3;
            this.textBox_E許可證到期日_年.Name = "textBox_E許可證到期日_年";
            this.textBox_E許可證到期日_年.Size = new System.Drawing.Size(45, 25);
            this.textBox_E許可證到期日_年.TabIndex = 18;
            this.textBox_E許可證到期日_年.Validated += new System.EventHandler(this.textBox_E許可證到期日_年_Validated);
            this.textBox_E許可證到期日_年.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_E許可證到期日_年_Validating);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(193, 150);
            this.label16.Name = "label16";
            this.label16.Text = "年";
            // 
            // textBox_E許可證到期日_月
            // 
            this.textBox_E許可證到期日_月.Location = new System.Drawing.Point(219, 148);
            this.textBox_E許可證到期日_月.MaxLength = 2;
            this.textBox_E許可證到期日_月.Name = "textBox_E許可證到期日_月";
            this.textBox_E許可證到期日_月.Size = new System.Drawing.Size(35, 25);
            this.textBox_E許可證到期日_月.TabIndex = 20;
            this.textBox_E許可證到期日_月.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_E許可證到期日_月_Validating);
            this.textBox_E許可證到期日_月.Validated += new System.EventHandler(this.textBox_E許可證到期日_年_Validated);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(260, 150);
            this.label17.Name = "label17";
            this.label17.Text = "月";
            // 
            // textBox_E許可證到期日_日
            // 
            this.textBox_E許可證到期日_日.Location = new System.Drawing.Point(286, 148);
            this.textBox_E許可證到期日_日.MaxLength = 2;
            this.textBox_E許可證到期日_日.Name = "textBox_E許可證到期日_日";
            this.textBox_E許可證到期日_日.Size = new System.Drawing.Size(35, 25);
            this.textBox_E許可證到期日_日.TabIndex = 22;
            this.textBox_E許可證到期日_日.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_E許可證到期日_日_Validating);
            this.textBox_E許可證到期日_日.Validated += new System.EventHandler(this.textBox_E許可證到期日_年_Validated);
            // 
            // label_117
            // 
            this.label_117.AutoSize = true;
            this.label_117.Location = new System.Drawing.Point(327, 150);
            this.label_117.Name = "label_117";
            this.label_117.Text = "日";
            // 
            // label_E許可證到期日_尚未設定
            // 
            this.label_E許可證到期日_尚未設定.AutoSize = true;
            this.label_E許可證到期日_尚未設定.ForeColor = System.Drawing.Color.Red;
            this.label_E許可證到期日_尚未設定.Location = new System.Drawing.Point(353, 150);
            this.label_E許可證到期日_尚未設定.Name = "label_E許可證到期日_尚未設定";
            this.label_E許可證到期日_尚未設定.Text = "尚未設定";
            // 
            // label_許可證到期日訊息
            // 
            this.label_許可證到期日訊息.AutoSize = true;
            this.label_許可證到期日訊息.Location = new System.Drawing.Point(421, 150);
            this.label_許可證到期日訊息.Name = "label_許可證到期日訊息";
            this.label_許可證到期日訊息.Tag = "(民國年/月/日)";
            this.label_許可證到期日訊息.Text = "(民國年/月/日)";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(6, 178);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 22);
            this.label19.Text = "健保代碼：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_E健保代碼
            // 
            this.textBox_E健保代碼.Location = new System.Drawing.Point(142, 177);
            this.textBox_E健保代碼.Name = "textBox_E健保代碼";
            this.textBox_E健保代碼.Size = new System.Drawing.Size(150, 25);
            this.textBox_E健保代碼.TabIndex = 27;
            this.textBox_E健保代碼.Validated += new System.EventHandler(this.textBox_E健保代碼_Validated);
            this.textBox_E健保代碼.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_E健保代碼_Validating);
            // 
            // label_E健保代碼_尚未設定
            // 
            this.label_E健保代碼_尚未設定.AutoSize = true;
            this.label_E健保代碼_尚未設定.ForeColor = System.Drawing.Color.Red;
            this.label_E健保代碼_尚未設定.Location = new System.Drawing.Point(298, 179);
            this.label_E健保代碼_尚未設定.Name = "label_E健保代碼_尚未設定";
            this.label_E健保代碼_尚未設定.Text = "尚未設定";
            // 
            // label_非屬健保核價品項
            // 
            this.label_非屬健保核價品項.AutoSize = true;
            this.label_非屬健保核價品項.ForeColor = System.Drawing.Color.Red;
            this.label_非屬健保核價品項.Location = new System.Drawing.Point(366, 179);
            this.label_非屬健保核價品項.Name = "label_非屬健保核價品項";
            this.label_非屬健保核價品項.Text = "非屬健保核價品項 (免填健保代碼，健保價為預算單價)";
            this.label_非屬健保核價品項.Visible = false;
            // 
            // label_健保代碼訊息
            // 
            this.label_健保代碼訊息.AutoSize = true;
            this.label_健保代碼訊息.ForeColor = System.Drawing.Color.Red;
            this.label_健保代碼訊息.Location = new System.Drawing.Point(366, 179);
            this.label_健保代碼訊息.Name = "label_健保代碼訊息";
            this.label_健保代碼訊息.Text = "";
            this.label_健保代碼訊息.Visible = false;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(6, 207);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(130, 22);
            this.label20.Text = "健保價：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_E健保價
            // 
            this.textBox_E健保價.Location = new System.Drawing.Point(142, 206);
            this.textBox_E健保價.Name = "textBox_E健保價";
            this.textBox_E健保價.Size = new System.Drawing.Size(120, 25);
            this.textBox_E健保價.TabIndex = 32;
            this.textBox_E健保價.Validated += new System.EventHandler(this.textBox_E健保價_Validated);
            this.textBox_E健保價.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_E健保價_Validating);
            // 
            // label_E健保價_尚未設定
            // 
            this.label_E健保價_尚未設定.AutoSize = true;
            this.label_E健保價_尚未設定.ForeColor = System.Drawing.Color.Red;
            this.label_E健保價_尚未設定.Location = new System.Drawing.Point(268, 208);
            this.label_E健保價_尚未設定.Name = "label_E健保價_尚未設定";
            this.label_E健保價_尚未設定.Text = "尚未設定";
            // 
            // label_數點後2位
            // 
            this.label_數點後2位.AutoSize = true;
            this.label_數點後2位.Location = new System.Drawing.Point(336, 208);
            this.label_數點後2位.Name = "label_數點後2位";
            this.label_數點後2位.Tag = "<= 請輸入至小數點後 2 位";
            this.label_數點後2位.Text = "<= 請輸入至小數點後 2 位";
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(6, 236);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(130, 22);
            this.label73.Text = "英文商品名：";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_E英文品名
            // 
            this.textBox_E英文品名.Location = new System.Drawing.Point(142, 235);
            this.textBox_E英文品名.Name = "textBox_E英文品名";
            this.textBox_E英文品名.Size = new System.Drawing.Size(500, 25);
            this.textBox_E英文品名.TabIndex = 36;
            this.textBox_E英文品名.Validated += new System.EventHandler(this.textBox_E英文品名_Validated);
            // 
            // label_E英文品名_尚未設定
            // 
            this.label_E英文品名_尚未設定.AutoSize = true;
            this.label_E英文品名_尚未設定.ForeColor = System.Drawing.Color.Red;
            this.label_E英文品名_尚未設定.Location = new System.Drawing.Point(648, 237);
            this.label_E英文品名_尚未設定.Name = "label_E英文品名_尚未設定";
            this.label_E英文品名_尚未設定.Text = "尚未設定";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(6, 265);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(130, 22);
            this.label42.Text = "中文商品名：";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_E中文品名
            // 
            this.textBox_E中文品名.Location = new System.Drawing.Point(142, 264);
            this.textBox_E中文品名.Name = "textBox_E中文品名";
            this.textBox_E中文品名.Size = new System.Drawing.Size(500, 25);
            this.textBox_E中文品名.TabIndex = 39;
            this.textBox_E中文品名.Validated += new System.EventHandler(this.textBox_E中文品名_Validated);
            // 
            // label_E中文品名_尚未設定
            // 
            this.label_E中文品名_尚未設定.AutoSize = true;
            this.label_E中文品名_尚未設定.ForeColor = System.Drawing.Color.Red;
            this.label_E中文品名_尚未設定.Location = new System.Drawing.Point(648, 266);
            this.label_E中文品名_尚未設定.Name = "label_E中文品名_尚未設定";
            this.label_E中文品名_尚未設定.Text = "尚未設定";
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(6, 294);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(130, 22);
            this.label69.Text = "廠牌：";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_E廠牌
            // 
            this.textBox_E廠牌.Location = new System.Drawing.Point(142, 293);
            this.textBox_E廠牌.Name = "textBox_E廠牌";
            this.textBox_E廠牌.Size = new System.Drawing.Size(300, 25);
            this.textBox_E廠牌.TabIndex = 42;
            this.textBox_E廠牌.Validated += new System.EventHandler(this.textBox_E廠牌_Validated);
            // 
            // label_E廠牌_尚未設定
            // 
            this.label_E廠牌_尚未設定.AutoSize = true;
            this.label_E廠牌_尚未設定.ForeColor = System.Drawing.Color.Red;
            this.label_E廠牌_尚未設定.Location = new System.Drawing.Point(448, 295);
            this.label_E廠牌_尚未設定.Name = "label_E廠牌_尚未設定";
            this.label_E廠牌_尚未設定.Text = "尚未設定";
            // 
            // label107
            // 
            this.label107.Location = new System.Drawing.Point(6, 323);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(130, 22);
            this.label107.Text = "許可證藥商名稱：";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_E許可證藥商名稱
            // 
            this.textBox_E許可證藥商名稱.Location = new System.Drawing.Point(142, 322);
            this.textBox_E許可證藥商名稱.Name = "textBox_E許可證藥商名稱";
            this.textBox_E許可證藥商名稱.Size = new System.Drawing.Size(300, 25);
            this.textBox_E許可證藥商名稱.TabIndex = 45;
            this.textBox_E許可證藥商名稱.Validated += new System.EventHandler(this.textBox_E許可證藥商名稱_Validated);
            // 
            // label_E許可證藥商名稱_尚未設定
            // 
            this.label_E許可證藥商名稱_尚未設定.AutoSize = true;
            this.label_E許可證藥商名稱_尚未設定.ForeColor = System.Drawing.Color.Red;
            this.label_E許可證藥商名稱_尚未設定.Location = new System.Drawing.Point(448, 324);
            this.label_E許可證藥商名稱_尚未設定.Name = "label_E許可證藥商名稱_尚未設定";
            this.label_E許可證藥商名稱_尚未設定.Text = "尚未設定";
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(6, 352);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(130, 22);
            this.label75.Text = "產地：";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_產地
            // 
            this.panel_產地.Controls.Add(this.comboBox_E產地);
            this.panel_產地.Location = new System.Drawing.Point(142, 351);
            this.panel_產地.Name = "panel_產地";
            this.panel_產地.Size = new System.Drawing.Size(200, 25);
            this.panel_產地.TabIndex = 48;
            // 
            // comboBox_E產地
            // 
            this.comboBox_E產地.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_E產地.FormattingEnabled = true;
            this.comboBox_E產地.Location = new System.Drawing.Point(0, 0);
            this.comboBox_E產地.Name = "comboBox_E產地";
            this.comboBox_E產地.Size = new System.Drawing.Size(200, 25);
            this.comboBox_E產地.TabIndex = 0;
            this.comboBox_E產地.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.comboBox_E產地_PreviewKeyDown);
            this.comboBox_E產地.SelectionChangeCommitted += new System.EventHandler(this.comboBox_E產地_SelectionChangeCommitted);
            // 
            // panel_產地其他
            // 
            this.panel_產地其他.Controls.Add(this.textBox_E產地_其他);
            this.panel_產地其他.Location = new System.Drawing.Point(348, 351);
            this.panel_產地其他.Name = "panel_產地其他";
            this.panel_產地其他.Size = new System.Drawing.Size(200, 25);
            this.panel_產地其他.TabIndex = 49;
            this.panel_產地其他.Visible = false;
            // 
            // textBox_E產地_其他
            // 
            this.textBox_E產地_其他.Location = new System.Drawing.Point(0, 0);
            this.textBox_E產地_其他.Name = "textBox_E產地_其他";
            this.textBox_E產地_其他.Size = new System.Drawing.Size(200, 25);
            this.textBox_E產地_其他.TabIndex = 0;
            this.textBox_E產地_其他.Enter += new System.EventHandler(this.textBox_E產地_其他_Enter);
            this.textBox_E產地_其他.Leave += new System.EventHandler(this.textBox_E產地_其他_Leave);
            this.textBox_E產地_其他.Validated += new System.EventHandler(this.textBox_E產地_其他_Validated);
            // 
            // label_E產地_尚未設定
            // 
            this.label_E產地_尚未設定.AutoSize = true;
            this.label_E產地_尚未設定.ForeColor = System.Drawing.Color.Red;
            this.label_E產地_尚未設定.Location = new System.Drawing.Point(554, 353);
            this.label_E產地_尚未設定.Name = "label_E產地_尚未設定";
            this.label_E產地_尚未設定.Text = "尚未設定";
            // 
            // panel_是否為控制釋出劑型
            // 
            this.panel_是否為控制釋出劑型.Controls.Add(this.label74);
            this.panel_是否為控制釋出劑型.Controls.Add(this.comboBox_E控制釋出劑型);
            this.panel_是否為控制釋出劑型.Controls.Add(this.textBox_E控制釋出劑型_其他);
            this.panel_是否為控制釋出劑型.Location = new System.Drawing.Point(6, 380);
            this.panel_是否為控制釋出劑型.Name = "panel_是否為控制釋出劑型";
            this.panel_是否為控制釋出劑型.Size = new System.Drawing.Size(536, 25);
            this.panel_是否為控制釋出劑型.TabIndex = 51;
            this.panel_是否為控制釋出劑型.Visible = false;
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(0, 1);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(124, 22);
            this.label74.Text = "控制釋出劑型：";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_E控制釋出劑型
            // 
            this.comboBox_E控制釋出劑型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_E控制釋出劑型.FormattingEnabled = true;
            this.comboBox_E控制釋出劑型.Location = new System.Drawing.Point(130, 0);
            this.comboBox_E控制釋出劑型.Name = "comboBox_E控制釋出劑型";
            this.comboBox_E控制釋出劑型.Size = new System.Drawing.Size(200, 25);
            this.comboBox_E控制釋出劑型.TabIndex = 1;
            this.comboBox_E控制釋出劑型.SelectionChangeCommitted += new System.EventHandler(this.comboBox_E控制釋出劑型_SelectionChangeCommitted);
            // 
            // textBox_E控制釋出劑型_其他
            // 
            this.textBox_E控制釋出劑型_其他.Location = new System.Drawing.Point(336, 0);
            this.textBox_E控制釋出劑型_其他.Name = "textBox_E控制釋出劑型_其他";
            this.textBox_E控制釋出劑型_其他.Size = new System.Drawing.Size(200, 25);
            this.textBox_E控制釋出劑型_其他.TabIndex = 2;
            this.textBox_E控制釋出劑型_其他.Visible = false;
            this.textBox_E控制釋出劑型_其他.Enter += new System.EventHandler(this.textBox_E控制釋出劑型_其他_Enter);
            this.textBox_E控制釋出劑型_其他.Leave += new System.EventHandler(this.textBox_E控制釋出劑型_其他_Leave);
            this.textBox_E控制釋出劑型_其他.Validated += new System.EventHandler(this.textBox_E控制釋出劑型_其他_Validated);
            // 
            // label_E控制釋出劑型_尚未設定
            // 
            this.label_E控制釋出劑型_尚未設定.AutoSize = true;
            this.label_E控制釋出劑型_尚未設定.ForeColor = System.Drawing.Color.Red;
            this.label_E控制釋出劑型_尚未設定.Location = new System.Drawing.Point(548, 382);
            this.label_E控制釋出劑型_尚未設定.Name = "label_E控制釋出劑型_尚未設定";
            this.label_E控制釋出劑型_尚未設定.Text = "尚未設定";
            // 
            // tabPage_服務建議書
            // 
            this.tabPage_服務建議書.Controls.Add(this.tabControl_服務建議書);
            this.tabPage_服務建議書.Location = new System.Drawing.Point(4, 30);
            this.tabPage_服務建議書.Name = "tabPage_服務建議書";
            this.tabPage_服務建議書.Size = new System.Drawing.Size(906, 796);
            this.tabPage_服務建議書.Text = "服務建議書";
            this.tabPage_服務建議書.UseVisualStyleBackColor = true;
            // 
            // tabControl_服務建議書
            // 
            this.tabControl_服務建議書.Controls.Add(this.tabPage_藥品分類);
            this.tabControl_服務建議書.Controls.Add(this.tabPage_藥品品質條件);
            this.tabControl_服務建議書.Controls.Add(this.tabPage_製造產地);
            this.tabControl_服務建議書.Controls.Add(this.tabPage_使用經驗);
            this.tabControl_服務建議書.Controls.Add(this.tabPage_投標折讓);
            this.tabControl_服務建議書.Controls.Add(this.tabPage_單次訂購達優惠數量);
            this.tabControl_服務建議書.Controls.Add(this.tabPage_投標折讓以外優惠);
            this.tabControl_服務建議書.Controls.Add(this.tabPage_吸收健保降價差);
            this.tabControl_服務建議書.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_服務建議書.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl_服務建議書.ItemSize = new System.Drawing.Size(108, 28);
            this.tabControl_服務建議書.Location = new System.Drawing.Point(0, 0);
            this.tabControl_服務建議書.Name = "tabControl_服務建議書";
            this.tabControl_服務建議書.Size = new System.Drawing.Size(906, 796);
            this.tabControl_服務建議書.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl_服務建議書.TabIndex = 0;
            this.tabControl_服務建議書.SelectedIndexChanged += new System.EventHandler(this.tabControl_服務建議書_SelectedIndexChanged);
            // 
            // tabPage_藥品分類
            // 
            this.tabPage_藥品分類.Controls.Add(this.label28);
            this.tabPage_藥品分類.Controls.Add(this.panel_A藥品分類);
            this.tabPage_藥品分類.Controls.Add(this.label_CA藥品分類_尚未設定);
            this.tabPage_藥品分類.Controls.Add(this.panel13);
            this.tabPage_藥品分類.AutoScroll = true;
            this.tabPage_藥品分類.Location = new System.Drawing.Point(4, 30);
            this.tabPage_藥品分類.Name = "tabPage_藥品分類";
            this.tabPage_藥品分類.Size = new System.Drawing.Size(898, 762);
            this.tabPage_藥品分類.Text = "A.藥品分類";
            this.tabPage_藥品分類.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold);
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(10, 10);
            this.label28.Name = "label28";
            this.label28.Text = "A. 藥品分類 (請選擇一項)";
            // 
            // panel_A藥品分類
            // 
            this.panel_A藥品分類.Controls.Add(this.radioButton_A01_成分專利期內藥品);
            this.panel_A藥品分類.Controls.Add(this.radioButton_A02_成分列屬監視中藥品);
            this.panel_A藥品分類.Controls.Add(this.radioButton_A03_研發廠成分專利過期藥品);
            this.panel_A藥品分類.Controls.Add(this.radioButton_A04_BE對照標準品);
            this.panel_A藥品分類.Controls.Add(this.radioButton_A05_生技新藥產業);
            this.panel_A藥品分類.Controls.Add(this.radioButton_A06_BABE學名藥品);
            this.panel_A藥品分類.Controls.Add(this.radioButton_A07_一般學名藥品);
            this.panel_A藥品分類.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_A藥品分類.Location = new System.Drawing.Point(10, 38);
            this.panel_A藥品分類.Name = "panel_A藥品分類";
            this.panel_A藥品分類.Size = new System.Drawing.Size(190, 178);
            this.panel_A藥品分類.TabIndex = 1;
            // 
            // radioButton_A01_成分專利期內藥品
            // 
            this.radioButton_A01_成分專利期內藥品.AutoSize = true;
            this.radioButton_A01_成分專利期內藥品.Location = new System.Drawing.Point(6, 6);
            this.radioButton_A01_成分專利期內藥品.Name = "radioButton_A01_成分專利期內藥品";
            this.radioButton_A01_成分專利期內藥品.Size = new System.Drawing.Size(136, 22);
            this.radioButton_A01_成分專利期內藥品.TabIndex = 0;
            this.radioButton_A01_成分專利期內藥品.Tag = "A01";
            this.radioButton_A01_成分專利期內藥品.Text = "成分專利期內藥品";
            this.radioButton_A01_成分專利期內藥品.UseVisualStyleBackColor = true;
            // 
            // radioButton_A02_成分列屬監視中藥品
            // 
            this.radioButton_A02_成分列屬監視中藥品.AutoSize = true;
            this.radioButton_A02_成分列屬監視中藥品.Location = new System.Drawing.Point(6, 30);
            this.radioButton_A02_成分列屬監視中藥品.Name = "radioButton_A02_成分列屬監視中藥品";
            this.radioButton_A02_成分列屬監視中藥品.Size = new System.Drawing.Size(150, 22);
            this.radioButton_A02_成分列屬監視中藥品.TabIndex = 1;
            this.radioButton_A02_成分列屬監視中藥品.Tag = "A02";
            this.radioButton_A02_成分列屬監視中藥品.Text = "成分列屬監視中藥品";
            this.radioButton_A02_成分列屬監視中藥品.UseVisualStyleBackColor = true;
            // 
            // radioButton_A03_研發廠成分專利過期藥品
            // 
            this.radioButton_A03_研發廠成分專利過期藥品.AutoSize = true;
            this.radioButton_A03_研發廠成分專利過期藥品.Location = new System.Drawing.Point(6, 54);
            this.radioButton_A03_研發廠成分專利過期藥品.Name = "radioButton_A03_研發廠成分專利過期藥品";
            this.radioButton_A03_研發廠成分專利過期藥品.Size = new System.Drawing.Size(178, 22);
            this.radioButton_A03_研發廠成分專利過期藥品.TabIndex = 2;
            this.radioButton_A03_研發廠成分專利過期藥品.Tag = "A03";
            this.radioButton_A03_研發廠成分專利過期藥品.Text = "研發廠成分專利過期藥品";
            this.radioButton_A03_研發廠成分專利過期藥品.UseVisualStyleBackColor = true;
            // 
            // radioButton_A04_BE對照標準品
            // 
            this.radioButton_A04_BE對照標準品.AutoSize = true;
            this.radioButton_A04_BE對照標準品.Location = new System.Drawing.Point(6, 78);
            this.radioButton_A04_BE對照標準品.Name = "radioButton_A04_BE對照標準品";
            this.radioButton_A04_BE對照標準品.Size = new System.Drawing.Size(110, 22);
            this.radioButton_A04_BE對照標準品.TabIndex = 3;
            this.radioButton_A04_BE對照標準品.Tag = "A04";
            this.radioButton_A04_BE對照標準品.Text = "BE對照標準品";
            this.radioButton_A04_BE對照標準品.UseVisualStyleBackColor = true;
            // 
            // radioButton_A05_生技新藥產業
            // 
            this.radioButton_A05_生技新藥產業.AutoSize = true;
            this.radioButton_A05_生技新藥產業.Location = new System.Drawing.Point(6, 102);
            this.radioButton_A05_生技新藥產業.Name = "radioButton_A05_生技新藥產業";
            this.radioButton_A05_生技新藥產業.Size = new System.Drawing.Size(108, 22);
            this.radioButton_A05_生技新藥產業.TabIndex = 4;
            this.radioButton_A05_生技新藥產業.Tag = "A05";
            this.radioButton_A05_生技新藥產業.Text = "生技新藥產業";
            this.radioButton_A05_生技新藥產業.UseVisualStyleBackColor = true;
            // 
            // radioButton_A06_BABE學名藥品
            // 
            this.radioButton_A06_BABE學名藥品.AutoSize = true;
            this.radioButton_A06_BABE學名藥品.Location = new System.Drawing.Point(6, 126);
            this.radioButton_A06_BABE學名藥品.Name = "radioButton_A06_BABE學名藥品";
            this.radioButton_A06_BABE學名藥品.Size = new System.Drawing.Size(120, 22);
            this.radioButton_A06_BABE學名藥品.TabIndex = 5;
            this.radioButton_A06_BABE學名藥品.Tag = "A06";
            this.radioButton_A06_BABE學名藥品.Text = "BA/BE學名藥品";
            this.radioButton_A06_BABE學名藥品.UseVisualStyleBackColor = true;
            // 
            // radioButton_A07_一般學名藥品
            // 
            this.radioButton_A07_一般學名藥品.AutoSize = true;
            this.radioButton_A07_一般學名藥品.Location = new System.Drawing.Point(6, 150);
            this.radioButton_A07_一般學名藥品.Name = "radioButton_A07_一般學名藥品";
            this.radioButton_A07_一般學名藥品.Size = new System.Drawing.Size(108, 22);
            this.radioButton_A07_一般學名藥品.TabIndex = 6;
            this.radioButton_A07_一般學名藥品.Tag = "A07";
            this.radioButton_A07_一般學名藥品.Text = "一般學名藥品";
            this.radioButton_A07_一般學名藥品.UseVisualStyleBackColor = true;
            // 
            // label_CA藥品分類_尚未設定
            // 
            this.label_CA藥品分類_尚未設定.AutoSize = true;
            this.label_CA藥品分類_尚未設定.ForeColor = System.Drawing.Color.Red;
            this.label_CA藥品分類_尚未設定.Location = new System.Drawing.Point(206, 117);
            this.label_CA藥品分類_尚未設定.Name = "label_CA藥品分類_尚未設定";
            this.label_CA藥品分類_尚未設定.Text = "尚未設定";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.label44);
            this.panel13.Controls.Add(this.panel_A藥品分類檢附);
            this.panel13.Controls.Add(this.label43);
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Location = new System.Drawing.Point(10, 224);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(272, 284);
            this.panel13.TabIndex = 3;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("新細明體", 10F, System.Drawing.FontStyle.Bold);
            this.label44.Location = new System.Drawing.Point(6, 6);
            this.label44.Name = "label44";
            this.label44.Text = "檢附資料：";
            // 
            // panel_A藥品分類檢附
            // 
            this.panel_A藥品分類檢附.Controls.Add(this.label_pA請選擇檢附);
            this.panel_A藥品分類檢附.Controls.Add(this.checkBox_pA01檢附);
            this.panel_A藥品分類檢附.Controls.Add(this.checkBox_pA02檢附);
            this.panel_A藥品分類檢附.Controls.Add(this.checkBox_pA03檢附);
            this.panel_A藥品分類檢附.Controls.Add(this.checkBox_pA04檢附);
            this.panel_A藥品分類檢附.Controls.Add(this.checkBox_pA05檢附);
            this.panel_A藥品分類檢附.Controls.Add(this.checkBox_pA06檢附);
            this.panel_A藥品分類檢附.Controls.Add(this.checkBox_pA07檢附);
            this.panel_A藥品分類檢附.Controls.Add(this.checkBox_pA08檢附);
            this.panel_A藥品分類檢附.Location = new System.Drawing.Point(6, 30);
            this.panel_A藥品分類檢附.Name = "panel_A藥品分類檢附";
            this.panel_A藥品分類檢附.Size = new System.Drawing.Size(130, 224);
            this.panel_A藥品分類檢附.TabIndex = 1;
            // 
            // label_pA請選擇檢附
            // 
            this.label_pA請選擇檢附.AutoSize = true;
            this.label_pA請選擇檢附.ForeColor = System.Drawing.Color.Blue;
            this.label_pA請選擇檢附.Location = new System.Drawing.Point(6, 6);
            this.label_pA請選擇檢附.Name = "label_pA請選擇檢附";
            this.label_pA請選擇檢附.Text = "請勾選檢附資料：";
            // 
            // checkBox_pA01檢附
            // 
            this.checkBox_pA01檢附.AutoSize = true;
            this.checkBox_pA01檢附.Location = new System.Drawing.Point(6, 28);
            this.checkBox_pA01檢附.Name = "checkBox_pA01檢附";
            this.checkBox_pA01檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pA01檢附.TabIndex = 1;
            this.checkBox_pA01檢附.Tag = "pA01";
            this.checkBox_pA01檢附.Text = "pA01 檢附資料";
            this.checkBox_pA01檢附.UseVisualStyleBackColor = true;
            // 
            // checkBox_pA02檢附
            // 
            this.checkBox_pA02檢附.AutoSize = true;
            this.checkBox_pA02檢附.Location = new System.Drawing.Point(6, 52);
            this.checkBox_pA02檢附.Name = "checkBox_pA02檢附";
            this.checkBox_pA02檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pA02檢附.TabIndex = 2;
            this.checkBox_pA02檢附.Tag = "pA02";
            this.checkBox_pA02檢附.Text = "pA02 檢附資料";
            this.checkBox_pA02檢附.UseVisualStyleBackColor = true;
            // 
            // checkBox_pA03檢附
            // 
            this.checkBox_pA03檢附.AutoSize = true;
            this.checkBox_pA03檢附.Location = new System.Drawing.Point(6, 76);
            this.checkBox_pA03檢附.Name = "checkBox_pA03檢附";
            this.checkBox_pA03檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pA03檢附.TabIndex = 3;
            this.checkBox_pA03檢附.Tag = "pA03";
            this.checkBox_pA03檢附.Text = "pA03 檢附資料";
            this.checkBox_pA03檢附.UseVisualStyleBackColor = true;
            // 
            // checkBox_pA04檢附
            // 
            this.checkBox_pA04檢附.AutoSize = true;
            this.checkBox_pA04檢附.Location = new System.Drawing.Point(6, 100);
            this.checkBox_pA04檢附.Name = "checkBox_pA04檢附";
            this.checkBox_pA04檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pA04檢附.TabIndex = 4;
            this.checkBox_pA04檢附.Tag = "pA04";
            this.checkBox_pA04檢附.Text = "pA04 檢附資料";
            this.checkBox_pA04檢附.UseVisualStyleBackColor = true;
            // 
            // checkBox_pA05檢附
            // 
            this.checkBox_pA05檢附.AutoSize = true;
            this.checkBox_pA05檢附.Location = new System.Drawing.Point(6, 124);
            this.checkBox_pA05檢附.Name = "checkBox_pA05檢附";
            this.checkBox_pA05檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pA05檢附.TabIndex = 5;
            this.checkBox_pA05檢附.Tag = "pA05";
            this.checkBox_pA05檢附.Text = "pA05 檢附資料";
            this.checkBox_pA05檢附.UseVisualStyleBackColor = true;
            this.checkBox_pA05檢附.CheckedChanged += new System.EventHandler(this.checkBox_pA05檢附_CheckedChanged);
            // 
            // checkBox_pA06檢附
            // 
            this.checkBox_pA06檢附.AutoSize = true;
            this.checkBox_pA06檢附.Location = new System.Drawing.Point(6, 148);
            this.checkBox_pA06檢附.Name = "checkBox_pA06檢附";
            this.checkBox_pA06檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pA06檢附.TabIndex = 6;
            this.checkBox_pA06檢附.Tag = "pA06";
            this.checkBox_pA06檢附.Text = "pA06 檢附資料";
            this.checkBox_pA06檢附.UseVisualStyleBackColor = true;
            // 
            // checkBox_pA07檢附
            // 
            this.checkBox_pA07檢附.AutoSize = true;
            this.checkBox_pA07檢附.Location = new System.Drawing.Point(6, 172);
            this.checkBox_pA07檢附.Name = "checkBox_pA07檢附";
            this.checkBox_pA07檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pA07檢附.TabIndex = 7;
            this.checkBox_pA07檢附.Tag = "pA07";
            this.checkBox_pA07檢附.Text = "pA07 檢附資料";
            this.checkBox_pA07檢附.UseVisualStyleBackColor = true;
            // 
            // checkBox_pA08檢附
            // 
            this.checkBox_pA08檢附.AutoSize = true;
            this.checkBox_pA08檢附.Location = new System.Drawing.Point(6, 196);
            this.checkBox_pA08檢附.Name = "checkBox_pA08檢附";
            this.checkBox_pA08檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pA08檢附.TabIndex = 8;
            this.checkBox_pA08檢附.Tag = "pA08";
            this.checkBox_pA08檢附.Text = "pA08 檢附資料";
            this.checkBox_pA08檢附.UseVisualStyleBackColor = true;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(6, 258);
            this.label43.Name = "label43";
            this.label43.Text = "(依所選藥品分類勾選應檢附之證明文件)";
            // 
            // tabPage_藥品品質條件
            // 
            this.tabPage_藥品品質條件.Controls.Add(this.label33);
            this.tabPage_藥品品質條件.Controls.Add(this.panel_B藥品品質條件);
            this.tabPage_藥品品質條件.Controls.Add(this.label_CB藥品品質條件_尚未設定);
            this.tabPage_藥品品質條件.Controls.Add(this.panel14);
            this.tabPage_藥品品質條件.Controls.Add(this.panel_PICS_GMP);
            this.tabPage_藥品品質條件.AutoScroll = true;
            this.tabPage_藥品品質條件.Location = new System.Drawing.Point(4, 30);
            this.tabPage_藥品品質條件.Name = "tabPage_藥品品質條件";
            this.tabPage_藥品品質條件.Size = new System.Drawing.Size(898, 762);
            this.tabPage_藥品品質條件.Text = "B.品質條件";
            this.tabPage_藥品品質條件.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold);
            this.label33.ForeColor = System.Drawing.Color.Navy;
            this.label33.Location = new System.Drawing.Point(10, 10);
            this.label33.Name = "label33";
            this.label33.Text = "B. 藥品品質條件 (請選擇一項)";
            // 
            // panel_B藥品品質條件
            // 
            this.panel_B藥品品質條件.Controls.Add(this.radioButton_B01_PICSGMPDMF);
            this.panel_B藥品品質條件.Controls.Add(this.radioButton_B02_PICSGMP);
            this.panel_B藥品品質條件.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_B藥品品質條件.Location = new System.Drawing.Point(10, 38);
            this.panel_B藥品品質條件.Name = "panel_B藥品品質條件";
            this.panel_B藥品品質條件.Size = new System.Drawing.Size(150, 58);
            this.panel_B藥品品質條件.TabIndex = 1;
            // 
            // radioButton_B01_PICSGMPDMF
            // 
            this.radioButton_B01_PICSGMPDMF.AutoSize = true;
            this.radioButton_B01_PICSGMPDMF.Location = new System.Drawing.Point(6, 6);
            this.radioButton_B01_PICSGMPDMF.Name = "radioButton_B01_PICSGMPDMF";
            this.radioButton_B01_PICSGMPDMF.Size = new System.Drawing.Size(138, 22);
            this.radioButton_B01_PICSGMPDMF.TabIndex = 0;
            this.radioButton_B01_PICSGMPDMF.Tag = "B01";
            this.radioButton_B01_PICSGMPDMF.Text = "PIC/S GMP 及 DMF";
            this.radioButton_B01_PICSGMPDMF.UseVisualStyleBackColor = true;
            // 
            // radioButton_B02_PICSGMP
            // 
            this.radioButton_B02_PICSGMP.AutoSize = true;
            this.radioButton_B02_PICSGMP.Location = new System.Drawing.Point(6, 30);
            this.radioButton_B02_PICSGMP.Name = "radioButton_B02_PICSGMP";
            this.radioButton_B02_PICSGMP.Size = new System.Drawing.Size(92, 22);
            this.radioButton_B02_PICSGMP.TabIndex = 1;
            this.radioButton_B02_PICSGMP.Tag = "B02";
            this.radioButton_B02_PICSGMP.Text = "PIC/S GMP";
            this.radioButton_B02_PICSGMP.UseVisualStyleBackColor = true;
            // 
            // label_CB藥品品質條件_尚未設定
            // 
            this.label_CB藥品品質條件_尚未設定.AutoSize = true;
            this.label_CB藥品品質條件_尚未設定.ForeColor = System.Drawing.Color.Red;
            this.label_CB藥品品質條件_尚未設定.Location = new System.Drawing.Point(166, 57);
            this.label_CB藥品品質條件_尚未設定.Name = "label_CB藥品品質條件_尚未設定";
            this.label_CB藥品品質條件_尚未設定.Text = "尚未設定";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.label48);
            this.panel14.Controls.Add(this.panel_B藥品品質條件檢附);
            this.panel14.Controls.Add(this.label49);
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Location = new System.Drawing.Point(10, 104);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(230, 188);
            this.panel14.TabIndex = 3;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("新細明體", 10F, System.Drawing.FontStyle.Bold);
            this.label48.Location = new System.Drawing.Point(6, 6);
            this.label48.Name = "label48";
            this.label48.Text = "檢附資料：";
            // 
            // panel_B藥品品質條件檢附
            // 
            this.panel_B藥品品質條件檢附.Controls.Add(this.label_pB請選擇檢附);
            this.panel_B藥品品質條件檢附.Controls.Add(this.checkBox_pB01檢附);
            this.panel_B藥品品質條件檢附.Controls.Add(this.checkBox_pB02檢附);
            this.panel_B藥品品質條件檢附.Controls.Add(this.checkBox_pB03檢附);
            this.panel_B藥品品質條件檢附.Controls.Add(this.checkBox_pB04檢附);
            this.panel_B藥品品質條件檢附.Location = new System.Drawing.Point(6, 30);
            this.panel_B藥品品質條件檢附.Name = "panel_B藥品品質條件檢附";
            this.panel_B藥品品質條件檢附.Size = new System.Drawing.Size(130, 128);
            this.panel_B藥品品質條件檢附.TabIndex = 1;
            // 
            // label_pB請選擇檢附
            // 
            this.label_pB請選擇檢附.AutoSize = true;
            this.label_pB請選擇檢附.ForeColor = System.Drawing.Color.Blue;
            this.label_pB請選擇檢附.Location = new System.Drawing.Point(6, 6);
            this.label_pB請選擇檢附.Name = "label_pB請選擇檢附";
            this.label_pB請選擇檢附.Text = "請勾選檢附資料：";
            // 
            // checkBox_pB01檢附
            // 
            this.checkBox_pB01檢附.AutoSize = true;
            this.checkBox_pB01檢附.Location = new System.Drawing.Point(6, 28);
            this.checkBox_pB01檢附.Name = "checkBox_pB01檢附";
            this.checkBox_pB01檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pB01檢附.TabIndex = 1;
            this.checkBox_pB01檢附.Tag = "pB01";
            this.checkBox_pB01檢附.Text = "pB01 檢附資料";
            this.checkBox_pB01檢附.UseVisualStyleBackColor = true;
            this.checkBox_pB01檢附.CheckedChanged += new System.EventHandler(this.checkBox_pB01檢附_CheckedChanged);
            // 
            // checkBox_pB02檢附
            // 
            this.checkBox_pB02檢附.AutoSize = true;
            this.checkBox_pB02檢附.Location = new System.Drawing.Point(6, 52);
            this.checkBox_pB02檢附.Name = "checkBox_pB02檢附";
            this.checkBox_pB02檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pB02檢附.TabIndex = 2;
            this.checkBox_pB02檢附.Tag = "pB02";
            this.checkBox_pB02檢附.Text = "pB02 檢附資料";
            this.checkBox_pB02檢附.UseVisualStyleBackColor = true;
            this.checkBox_pB02檢附.CheckedChanged += new System.EventHandler(this.checkBox_pB01檢附_CheckedChanged);
            // 
            // checkBox_pB03檢附
            // 
            this.checkBox_pB03檢附.AutoSize = true;
            this.checkBox_pB03檢附.Location = new System.Drawing.Point(6, 76);
            this.checkBox_pB03檢附.Name = "checkBox_pB03檢附";
            this.checkBox_pB03檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pB03檢附.TabIndex = 3;
            this.checkBox_pB03檢附.Tag = "pB03";
            this.checkBox_pB03檢附.Text = "pB03 檢附資料";
            this.checkBox_pB03檢附.UseVisualStyleBackColor = true;
            // 
            // checkBox_pB04檢附
            // 
            this.checkBox_pB04檢附.AutoSize = true;
            this.checkBox_pB04檢附.Location = new System.Drawing.Point(6, 100);
            this.checkBox_pB04檢附.Name = "checkBox_pB04檢附";
            this.checkBox_pB04檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pB04檢附.TabIndex = 4;
            this.checkBox_pB04檢附.Tag = "pB04";
            this.checkBox_pB04檢附.Text = "pB04 檢附資料";
            this.checkBox_pB04檢附.UseVisualStyleBackColor = true;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(6, 162);
            this.label49.Name = "label49";
            this.label49.Text = "(第一項及第二項至少須勾選一項)";
            // 
            // panel_PICS_GMP
            // 
            this.panel_PICS_GMP.Controls.Add(this.label22);
            this.panel_PICS_GMP.Controls.Add(this.label102);
            this.panel_PICS_GMP.Controls.Add(this.textBox_EPicS發文字);
            this.panel_PICS_GMP.Controls.Add(this.textBox_EPicS發文號);
            this.panel_PICS_GMP.Controls.Add(this.label105);
            this.panel_PICS_GMP.Controls.Add(this.textBox_EPicS發文日期_年);
            this.panel_PICS_GMP.Controls.Add(this.textBox_EPicS發文日期_月);
            this.panel_PICS_GMP.Controls.Add(this.textBox_EPicS發文日期_日);
            this.panel_PICS_GMP.Controls.Add(this.label103);
            this.panel_PICS_GMP.Controls.Add(this.textBox_EPicS有效期限_年);
            this.panel_PICS_GMP.Controls.Add(this.textBox_EPicS有效期限_月);
            this.panel_PICS_GMP.Controls.Add(this.textBox_EPicS有效期限_日);
            this.panel_PICS_GMP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_PICS_GMP.Location = new System.Drawing.Point(10, 300);
            this.panel_PICS_GMP.Name = "panel_PICS_GMP";
            this.panel_PICS_GMP.Size = new System.Drawing.Size(454, 119);
            this.panel_PICS_GMP.TabIndex = 4;
            this.panel_PICS_GMP.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("新細明體", 10F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(6, 6);
            this.label22.Name = "label22";
            this.label22.Text = "PIC/S GMP 核備函";
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(6, 31);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(150, 22);
            this.label102.Text = "發文字號：";
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_EPicS發文字
            // 
            this.textBox_EPicS發文字.Location = new System.Drawing.Point(162, 30);
            this.textBox_EPicS發文字.Name = "textBox_EPicS發文字";
            this.textBox_EPicS發文字.Size = new System.Drawing.Size(120, 25);
            this.textBox_EPicS發文字.TabIndex = 2;
            this.textBox_EPicS發文字.Validated += new System.EventHandler(this.textBox_EPicS發文字_Validated);
            // 
            // textBox_EPicS發文號
            // 
            this.textBox_EPicS發文號.Location = new System.Drawing.Point(288, 30);
            this.textBox_EPicS發文號.Name = "textBox_EPicS發文號";
            this.textBox_EPicS發文號.Size = new System.Drawing.Size(160, 25);
            this.textBox_EPicS發文號.TabIndex = 3;
            this.textBox_EPicS發文號.Validated += new System.EventHandler(this.textBox_EPicS發文號_Validated);
            this.textBox_EPicS發文號.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_EPicS發文號_Validating);
            // 
            // label105
            // 
            this.label105.Location = new System.Drawing.Point(6, 60);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(150, 22);
            this.label105.Text = "發文日期(民國年月日)：";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_EPicS發文日期_年
            // 
            this.textBox_EPicS發文日期_年.Location = new System.Drawing.Point(162, 59);
            this.textBox_EPicS發文日期_年.MaxLength = 3;
            this.textBox_EPicS發文日期_年.Name = "textBox_EPicS發文日期_年";
            this.textBox_EPicS發文日期_年.Size = new System.Drawing.Size(45, 25);
            this.textBox_EPicS發文日期_年.TabIndex = 5;
            this.textBox_EPicS發文日期_年.Validated += new System.EventHandler(this.textBox_EPicS發文日期_年_Validated);
            this.textBox_EPicS發文日期_年.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_EPicS發文日期_年_Validating);
            // 
            // textBox_EPicS發文日期_月
            // 
            this.textBox_EPicS發文日期_月.Location = new System.Drawing.Point(213, 59);
            this.textBox_EPicS發文日期_月.MaxLength = 2;
            this.textBox_EPicS發文日期_月.Name = "textBox_EPicS發文日期_月";
            this.textBox_EPicS發文日期_月.Size = new System.Drawing.Size(35, 25);
            this.textBox_EPicS發文日期_月.TabIndex = 6;
            this.textBox_EPicS發文日期_月.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_EPicS發文日期_月_Validating);
            // 
            // textBox_EPicS發文日期_日
            // 
            this.textBox_EPicS發文日期_日.Location = new System.Drawing.Point(254, 59);
            this.textBox_EPicS發文日期_日.MaxLength = 2;
            this.textBox_EPicS發文日期_日.Name = "textBox_EPicS發文日期_日";
            this.textBox_EPicS發文日期_日.Size = new System.Drawing.Size(35, 25);
            this.textBox_EPicS發文日期_日.TabIndex = 7;
            this.textBox_EPicS發文日期_日.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_EPicS發文日期_日_Validating);
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(6, 89);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(150, 22);
            this.label103.Text = "有效期限(民國年月日)：";
            this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_EPicS有效期限_年
            // 
            this.textBox_EPicS有效期限_年.Location = new System.Drawing.Point(162, 88);
            this.textBox_EPicS有效期限_年.MaxLength = 3;
            this.textBox_EPicS有效期限_年.Name = "textBox_EPicS有效期限_年";
            this.textBox_EPicS有效期限_年.Size = new System.Drawing.Size(45, 25);
            this.textBox_EPicS有效期限_年.TabIndex = 9;
            this.textBox_EPicS有效期限_年.Validated += new System.EventHandler(this.textBox_EPicS有效期限_年_Validated);
            this.textBox_EPicS有效期限_年.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_EPicS有效期限_年_Validating);
            // 
            // textBox_EPicS有效期限_月
            // 
            this.textBox_EPicS有效期限_月.Location = new System.Drawing.Point(213, 88);
            this.textBox_EPicS有效期限_月.MaxLength = 2;
            this.textBox_EPicS有效期限_月.Name = "textBox_EPicS有效期限_月";
            this.textBox_EPicS有效期限_月.Size = new System.Drawing.Size(35, 25);
            this.textBox_EPicS有效期限_月.TabIndex = 10;
            this.textBox_EPicS有效期限_月.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_EPicS有效期限_月_Validating);
            // 
            // textBox_EPicS有效期限_日
            // 
            this.textBox_EPicS有效期限_日.Location = new System.Drawing.Point(254, 88);
            this.textBox_EPicS有效期限_日.MaxLength = 2;
            this.textBox_EPicS有效期限_日.Name = "textBox_EPicS有效期限_日";
            this.textBox_EPicS有效期限_日.Size = new System.Drawing.Size(35, 25);
            this.textBox_EPicS有效期限_日.TabIndex = 11;
            this.textBox_EPicS有效期限_日.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_EPicS有效期限_日_Validating);
            // 
            // tabPage_製造產地
            // 
            this.tabPage_製造產地.Controls.Add(this.label39);
            this.tabPage_製造產地.Controls.Add(this.panel_製造產地顯示);
            this.tabPage_製造產地.Controls.Add(this.panel_C製造國別);
            this.tabPage_製造產地.Controls.Add(this.label_CC製造產地_尚未設定);
            this.tabPage_製造產地.Controls.Add(this.panel28);
            this.tabPage_製造產地.AutoScroll = true;
            this.tabPage_製造產地.Location = new System.Drawing.Point(4, 30);
            this.tabPage_製造產地.Name = "tabPage_製造產地";
            this.tabPage_製造產地.Size = new System.Drawing.Size(898, 762);
            this.tabPage_製造產地.Text = "C.製造產地";
            this.tabPage_製造產地.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold);
            this.label39.ForeColor = System.Drawing.Color.Navy;
            this.label39.Location = new System.Drawing.Point(10, 10);
            this.label39.Name = "label39";
            this.label39.Text = "C. 製造國別 (依規格資料之產地判定)";
            // 
            // panel_製造產地顯示
            // 
            this.panel_製造產地顯示.Controls.Add(this.label41);
            this.panel_製造產地顯示.Controls.Add(this.label_C00_製造國別顯示);
            this.panel_製造產地顯示.Location = new System.Drawing.Point(10, 38);
            this.panel_製造產地顯示.Name = "panel_製造產地顯示";
            this.panel_製造產地顯示.Size = new System.Drawing.Size(568, 34);
            this.panel_製造產地顯示.TabIndex = 1;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(6, 6);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(50, 22);
            this.label41.Text = "產地：";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C00_製造國別顯示
            // 
            this.label_C00_製造國別顯示.Location = new System.Drawing.Point(62, 6);
            this.label_C00_製造國別顯示.Name = "label_C00_製造國別顯示";
            this.label_C00_製造國別顯示.Size = new System.Drawing.Size(500, 22);
            this.label_C00_製造國別顯示.Text = "";
            // 
            // panel_C製造國別
            // 
            this.panel_C製造國別.Controls.Add(this.radioButton_C01_臺灣);
            this.panel_C製造國別.Controls.Add(this.radioButton_C02_十大醫藥先進國);
            this.panel_C製造國別.Controls.Add(this.radioButton_C03_其它);
            this.panel_C製造國別.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_C製造國別.Location = new System.Drawing.Point(10, 80);
            this.panel_C製造國別.Name = "panel_C製造國別";
            this.panel_C製造國別.Size = new System.Drawing.Size(134, 82);
            this.panel_C製造國別.TabIndex = 2;
            // 
            // radioButton_C01_臺灣
            // 
            this.radioButton_C01_臺灣.AutoSize = true;
            this.radioButton_C01_臺灣.Location = new System.Drawing.Point(6, 6);
            this.radioButton_C01_臺灣.Name = "radioButton_C01_臺灣";
            this.radioButton_C01_臺灣.Size = new System.Drawing.Size(52, 22);
            this.radioButton_C01_臺灣.TabIndex = 0;
            this.radioButton_C01_臺灣.Tag = "C01";
            this.radioButton_C01_臺灣.Text = "臺灣";
            this.radioButton_C01_臺灣.UseVisualStyleBackColor = true;
            // 
            // radioButton_C02_十大醫藥先進國
            // 
            this.radioButton_C02_十大醫藥先進國.AutoSize = true;
            this.radioButton_C02_十大醫藥先進國.Location = new System.Drawing.Point(6, 30);
            this.radioButton_C02_十大醫藥先進國.Name = "radioButton_C02_十大醫藥先進國";
            this.radioButton_C02_十大醫藥先進國.Size = new System.Drawing.Size(122, 22);
            this.radioButton_C02_十大醫藥先進國.TabIndex = 1;
            this.radioButton_C02_十大醫藥先進國.Tag = "C02";
            this.radioButton_C02_十大醫藥先進國.Text = "十大醫藥先進國";
            this.radioButton_C02_十大醫藥先進國.UseVisualStyleBackColor = true;
            // 
            // radioButton_C03_其它
            // 
            this.radioButton_C03_其它.AutoSize = true;
            this.radioButton_C03_其它.Location = new System.Drawing.Point(6, 54);
            this.radioButton_C03_其它.Name = "radioButton_C03_其它";
            this.radioButton_C03_其它.Size = new System.Drawing.Size(52, 22);
            this.radioButton_C03_其它.TabIndex = 2;
            this.radioButton_C03_其它.Tag = "C03";
            this.radioButton_C03_其它.Text = "其它";
            this.radioButton_C03_其它.UseVisualStyleBackColor = true;
            // 
            // label_CC製造產地_尚未設定
            // 
            this.label_CC製造產地_尚未設定.AutoSize = true;
            this.label_CC製造產地_尚未設定.ForeColor = System.Drawing.Color.Red;
            this.label_CC製造產地_尚未設定.Location = new System.Drawing.Point(150, 111);
            this.label_CC製造產地_尚未設定.Name = "label_CC製造產地_尚未設定";
            this.label_CC製造產地_尚未設定.Text = "尚未設定";
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.label62);
            this.panel28.Controls.Add(this.panel_C製造國別檢附);
            this.panel28.Controls.Add(this.label64);
            this.panel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel28.Location = new System.Drawing.Point(10, 170);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(160, 94);
            this.panel28.TabIndex = 4;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("新細明體", 10F, System.Drawing.FontStyle.Bold);
            this.label62.Location = new System.Drawing.Point(6, 6);
            this.label62.Name = "label62";
            this.label62.Text = "檢附資料：";
            // 
            // panel_C製造國別檢附
            // 
            this.panel_C製造國別檢附.Controls.Add(this.checkBox_pC01檢附);
            this.panel_C製造國別檢附.Location = new System.Drawing.Point(6, 30);
            this.panel_C製造國別檢附.Name = "panel_C製造國別檢附";
            this.panel_C製造國別檢附.Size = new System.Drawing.Size(128, 34);
            this.panel_C製造國別檢附.TabIndex = 1;
            // 
            // checkBox_pC01檢附
            // 
            this.checkBox_pC01檢附.AutoSize = true;
            this.checkBox_pC01檢附.Location = new System.Drawing.Point(6, 6);
            this.checkBox_pC01檢附.Name = "checkBox_pC01檢附";
            this.checkBox_pC01檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pC01檢附.TabIndex = 0;
            this.checkBox_pC01檢附.Tag = "pC01";
            this.checkBox_pC01檢附.Text = "pC01 檢附資料";
            this.checkBox_pC01檢附.UseVisualStyleBackColor = true;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(6, 68);
            this.label64.Name = "label64";
            this.label64.Text = "(製造國別之證明文件)";
            // 
            // tabPage_使用經驗
            // 
            this.tabPage_使用經驗.Controls.Add(this.label_CD國軍醫院家數);
            this.tabPage_使用經驗.Controls.Add(this.panel_D國軍醫院);
            this.tabPage_使用經驗.Controls.Add(this.label_CD國軍醫院_尚未設定);
            this.tabPage_使用經驗.Controls.Add(this.panel15);
            this.tabPage_使用經驗.Controls.Add(this.label_CE醫學中心家數);
            this.tabPage_使用經驗.Controls.Add(this.panel_E醫學中心);
            this.tabPage_使用經驗.Controls.Add(this.label_CE醫學中心_尚未設定);
            this.tabPage_使用經驗.Controls.Add(this.panel18);
            this.tabPage_使用經驗.Controls.Add(this.label_CF其他區域醫院家數);
            this.tabPage_使用經驗.Controls.Add(this.panel_F其他區域醫院);
            this.tabPage_使用經驗.Controls.Add(this.label_CF其他區域醫院_尚未設定);
            this.tabPage_使用經驗.Controls.Add(this.panel20);
            this.tabPage_使用經驗.AutoScroll = true;
            this.tabPage_使用經驗.Location = new System.Drawing.Point(4, 30);
            this.tabPage_使用經驗.Name = "tabPage_使用經驗";
            this.tabPage_使用經驗.Size = new System.Drawing.Size(898, 762);
            this.tabPage_使用經驗.Text = "D~F.使用經驗";
            this.tabPage_使用經驗.UseVisualStyleBackColor = true;
            // 
            // label_CD國軍醫院家數
            // 
            this.label_CD國軍醫院家數.AutoSize = true;
            this.label_CD國軍醫院家數.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold);
            this.label_CD國軍醫院家數.ForeColor = System.Drawing.Color.Navy;
            this.label_CD國軍醫院家數.Location = new System.Drawing.Point(10, 10);
            this.label_CD國軍醫院家數.Name = "label_CD國軍醫院家數";
            this.label_CD國軍醫院家數.Text = "D. 國軍醫院使用經驗 (家數)";
            // 
            // panel_D國軍醫院
            // 
            this.panel_D國軍醫院.Controls.Add(this.radioButton_D01_四家以上);
            this.panel_D國軍醫院.Controls.Add(this.radioButton_D02_三家);
            this.panel_D國軍醫院.Controls.Add(this.radioButton_D03_二家);
            this.panel_D國軍醫院.Controls.Add(this.radioButton_D04_一家);
            this.panel_D國軍醫院.Controls.Add(this.radioButton_D05_無);
            this.panel_D國軍醫院.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_D國軍醫院.Location = new System.Drawing.Point(10, 36);
            this.panel_D國軍醫院.Name = "panel_D國軍醫院";
            this.panel_D國軍醫院.Size = new System.Drawing.Size(310, 34);
            this.panel_D國軍醫院.TabIndex = 1;
            // 
            // radioButton_D01_四家以上
            // 
            this.radioButton_D01_四家以上.AutoSize = true;
            this.radioButton_D01_四家以上.Location = new System.Drawing.Point(6, 6);
            this.radioButton_D01_四家以上.Name = "radioButton_D01_四家以上";
            this.radioButton_D01_四家以上.Size = new System.Drawing.Size(80, 22);
            this.radioButton_D01_四家以上.TabIndex = 0;
            this.radioButton_D01_四家以上.Tag = "D01";
            this.radioButton_D01_四家以上.Text = "四家以上";
            this.radioButton_D01_四家以上.UseVisualStyleBackColor = true;
            // 
            // radioButton_D02_三家
            // 
            this.radioButton_D02_三家.AutoSize = true;
            this.radioButton_D02_三家.Location = new System.Drawing.Point(92, 6);
            this.radioButton_D02_三家.Name = "radioButton_D02_三家";
            this.radioButton_D02_三家.Size = new System.Drawing.Size(52, 22);
            this.radioButton_D02_三家.TabIndex = 1;
            this.radioButton_D02_三家.Tag = "D02";
            this.radioButton_D02_三家.Text = "三家";
            this.radioButton_D02_三家.UseVisualStyleBackColor = true;
            // 
            // radioButton_D03_二家
            // 
            this.radioButton_D03_二家.AutoSize = true;
            this.radioButton_D03_二家.Location = new System.Drawing.Point(150, 6);
            this.radioButton_D03_二家.Name = "radioButton_D03_二家";
            this.radioButton_D03_二家.Size = new System.Drawing.Size(52, 22);
            this.radioButton_D03_二家.TabIndex = 2;
            this.radioButton_D03_二家.Tag = "D03";
            this.radioButton_D03_二家.Text = "二家";
            this.radioButton_D03_二家.UseVisualStyleBackColor = true;
            // 
            // radioButton_D04_一家
            // 
            this.radioButton_D04_一家.AutoSize = true;
            this.radioButton_D04_一家.Location = new System.Drawing.Point(208, 6);
            this.radioButton_D04_一家.Name = "radioButton_D04_一家";
            this.radioButton_D04_一家.Size = new System.Drawing.Size(52, 22);
            this.radioButton_D04_一家.TabIndex = 3;
            this.radioButton_D04_一家.Tag = "D04";
            this.radioButton_D04_一家.Text = "一家";
            this.radioButton_D04_一家.UseVisualStyleBackColor = true;
            // 
            // radioButton_D05_無
            // 
            this.radioButton_D05_無.AutoSize = true;
            this.radioButton_D05_無.Location = new System.Drawing.Point(266, 6);
            this.radioButton_D05_無.Name = "radioButton_D05_無";
            this.radioButton_D05_無.Size = new System.Drawing.Size(38, 22);
            this.radioButton_D05_無.TabIndex = 4;
            this.radioButton_D05_無.Tag = "D05";
            this.radioButton_D05_無.Text = "無";
            this.radioButton_D05_無.UseVisualStyleBackColor = true;
            // 
            // label_CD國軍醫院_尚未設定
            // 
            this.label_CD國軍醫院_尚未設定.AutoSize = true;
            this.label_CD國軍醫院_尚未設定.ForeColor = System.Drawing.Color.Red;
            this.label_CD國軍醫院_尚未設定.Location = new System.Drawing.Point(326, 43);
            this.label_CD國軍醫院_尚未設定.Name = "label_CD國軍醫院_尚未設定";
            this.label_CD國軍醫院_尚未設定.Text = "尚未設定";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.label47);
            this.panel15.Controls.Add(this.panel_D國軍醫院檢附);
            this.panel15.Controls.Add(this.label50);
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Location = new System.Drawing.Point(10, 76);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(146, 118);
            this.panel15.TabIndex = 3;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("新細明體", 10F, System.Drawing.FontStyle.Bold);
            this.label47.Location = new System.Drawing.Point(6, 6);
            this.label47.Name = "label47";
            this.label47.Text = "檢附資料：";
            // 
            // panel_D國軍醫院檢附
            // 
            this.panel_D國軍醫院檢附.Controls.Add(this.checkBox_pD01檢附);
            this.panel_D國軍醫院檢附.Controls.Add(this.checkBox_pD02檢附);
            this.panel_D國軍醫院檢附.Location = new System.Drawing.Point(6, 30);
            this.panel_D國軍醫院檢附.Name = "panel_D國軍醫院檢附";
            this.panel_D國軍醫院檢附.Size = new System.Drawing.Size(128, 58);
            this.panel_D國軍醫院檢附.TabIndex = 1;
            // 
            // checkBox_pD01檢附
            // 
            this.checkBox_pD01檢附.AutoSize = true;
            this.checkBox_pD01檢附.Location = new System.Drawing.Point(6, 6);
            this.checkBox_pD01檢附.Name = "checkBox_pD01檢附";
            this.checkBox_pD01檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pD01檢附.TabIndex = 0;
            this.checkBox_pD01檢附.Tag = "pD01";
            this.checkBox_pD01檢附.Text = "pD01 檢附資料";
            this.checkBox_pD01檢附.UseVisualStyleBackColor = true;
            // 
            // checkBox_pD02檢附
            // 
            this.checkBox_pD02檢附.AutoSize = true;
            this.checkBox_pD02檢附.Location = new System.Drawing.Point(6, 30);
            this.checkBox_pD02檢附.Name = "checkBox_pD02檢附";
            this.checkBox_pD02檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pD02檢附.TabIndex = 1;
            this.checkBox_pD02檢附.Tag = "pD02";
            this.checkBox_pD02檢附.Text = "pD02 檢附資料";
            this.checkBox_pD02檢附.UseVisualStyleBackColor = true;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 92);
            this.label50.Name = "label50";
            this.label50.Text = "(國軍醫院使用證明)";
            // 
            // label_CE醫學中心家數
            // 
            this.label_CE醫學中心家數.AutoSize = true;
            this.label_CE醫學中心家數.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold);
            this.label_CE醫學中心家數.ForeColor = System.Drawing.Color.Navy;
            this.label_CE醫學中心家數.Location = new System.Drawing.Point(10, 200);
            this.label_CE醫學中心家數.Name = "label_CE醫學中心家數";
            this.label_CE醫學中心家數.Text = "E. 醫學中心使用經驗 (家數)";
            // 
            // panel_E醫學中心
            // 
            this.panel_E醫學中心.Controls.Add(this.radioButton_E01_四家以上);
            this.panel_E醫學中心.Controls.Add(this.radioButton_E02_三家);
            this.panel_E醫學中心.Controls.Add(this.radioButton_E03_二家);
            this.panel_E醫學中心.Controls.Add(this.radioButton_E04_一家);
            this.panel_E醫學中心.Controls.Add(this.radioButton_E05_無);
            this.panel_E醫學中心.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_E醫學中心.Location = new System.Drawing.Point(10, 226);
            this.panel_E醫學中心.Name = "panel_E醫學中心";
            this.panel_E醫學中心.Size = new System.Drawing.Size(310, 34);
            this.panel_E醫學中心.TabIndex = 5;
            // 
            // radioButton_E01_四家以上
            // 
            this.radioButton_E01_四家以上.AutoSize = true;
            this.radioButton_E01_四家以上.Location = new System.Drawing.Point(6, 6);
            this.radioButton_E01_四家以上.Name = "radioButton_E01_四家以上";
            this.radioButton_E01_四家以上.Size = new System.Drawing.Size(80, 22);
            this.radioButton_E01_四家以上.TabIndex = 0;
            this.radioButton_E01_四家以上.Tag = "E01";
            this.radioButton_E01_四家以上.Text = "四家以上";
            this.radioButton_E01_四家以上.UseVisualStyleBackColor = true;
            // 
            // radioButton_E02_三家
            // 
            this.radioButton_E02_三家.AutoSize = true;
            this.radioButton_E02_三家.Location = new System.Drawing.Point(92, 6);
            this.radioButton_E02_三家.Name = "radioButton_E02_三家";
            this.radioButton_E02_三家.Size = new System.Drawing.Size(52, 22);
            this.radioButton_E02_三家.TabIndex = 1;
            this.radioButton_E02_三家.Tag = "E02";
            this.radioButton_E02_三家.Text = "三家";
            this.radioButton_E02_三家.UseVisualStyleBackColor = true;
            // 
            // radioButton_E03_二家
            // 
            this.radioButton_E03_二家.AutoSize = true;
            this.radioButton_E03_二家.Location = new System.Drawing.Point(150, 6);
            this.radioButton_E03_二家.Name = "radioButton_E03_二家";
            this.radioButton_E03_二家.Size = new System.Drawing.Size(52, 22);
            this.radioButton_E03_二家.TabIndex = 2;
            this.radioButton_E03_二家.Tag = "E03";
            this.radioButton_E03_二家.Text = "二家";
            this.radioButton_E03_二家.UseVisualStyleBackColor = true;
            // 
            // radioButton_E04_一家
            // 
            this.radioButton_E04_一家.AutoSize = true;
            this.radioButton_E04_一家.Location = new System.Drawing.Point(208, 6);
            this.radioButton_E04_一家.Name = "radioButton_E04_一家";
            this.radioButton_E04_一家.Size = new System.Drawing.Size(52, 22);
            this.radioButton_E04_一家.TabIndex = 3;
            this.radioButton_E04_一家.Tag = "E04";
            this.radioButton_E04_一家.Text = "一家";
            this.radioButton_E04_一家.UseVisualStyleBackColor = true;
            // 
            // radioButton_E05_無
            // 
            this.radioButton_E05_無.AutoSize = true;
            this.radioButton_E05_無.Location = new System.Drawing.Point(266, 6);
            this.radioButton_E05_無.Name = "radioButton_E05_無";
            this.radioButton_E05_無.Size = new System.Drawing.Size(38, 22);
            this.radioButton_E05_無.TabIndex = 4;
            this.radioButton_E05_無.Tag = "E05";
            this.radioButton_E05_無.Text = "無";
            this.radioButton_E05_無.UseVisualStyleBackColor = true;
            // 
            // label_CE醫學中心_尚未設定
            // 
            this.label_CE醫學中心_尚未設定.AutoSize = true;
            this.label_CE醫學中心_尚未設定.ForeColor = System.Drawing.Color.Red;
            this.label_CE醫學中心_尚未設定.Location = new System.Drawing.Point(326, 233);
            this.label_CE醫學中心_尚未設定.Name = "label_CE醫學中心_尚未設定";
            this.label_CE醫學中心_尚未設定.Text = "尚未設定";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label26);
            this.panel18.Controls.Add(this.panel_E醫學中心檢附);
            this.panel18.Controls.Add(this.label51);
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Location = new System.Drawing.Point(10, 266);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(146, 118);
            this.panel18.TabIndex = 7;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("新細明體", 10F, System.Drawing.FontStyle.Bold);
            this.label26.Location = new System.Drawing.Point(6, 6);
            this.label26.Name = "label26";
            this.label26.Text = "檢附資料：";
            // 
            // panel_E醫學中心檢附
            // 
            this.panel_E醫學中心檢附.Controls.Add(this.checkBox_pE01檢附);
            this.panel_E醫學中心檢附.Controls.Add(this.checkBox_pE02檢附);
            this.panel_E醫學中心檢附.Location = new System.Drawing.Point(6, 30);
            this.panel_E醫學中心檢附.Name = "panel_E醫學中心檢附";
            this.panel_E醫學中心檢附.Size = new System.Drawing.Size(128, 58);
            this.panel_E醫學中心檢附.TabIndex = 1;
            // 
            // checkBox_pE01檢附
            // 
            this.checkBox_pE01檢附.AutoSize = true;
            this.checkBox_pE01檢附.Location = new System.Drawing.Point(6, 6);
            this.checkBox_pE01檢附.Name = "checkBox_pE01檢附";
            this.checkBox_pE01檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pE01檢附.TabIndex = 0;
            this.checkBox_pE01檢附.Tag = "pE01";
            this.checkBox_pE01檢附.Text = "pE01 檢附資料";
            this.checkBox_pE01檢附.UseVisualStyleBackColor = true;
            // 
            // checkBox_pE02檢附
            // 
            this.checkBox_pE02檢附.AutoSize = true;
            this.checkBox_pE02檢附.Location = new System.Drawing.Point(6, 30);
            this.checkBox_pE02檢附.Name = "checkBox_pE02檢附";
            this.checkBox_pE02檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pE02檢附.TabIndex = 1;
            this.checkBox_pE02檢附.Tag = "pE02";
            this.checkBox_pE02檢附.Text = "pE02 檢附資料";
            this.checkBox_pE02檢附.UseVisualStyleBackColor = true;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(6, 92);
            this.label51.Name = "label51";
            this.label51.Text = "(醫學中心使用證明)";
            // 
            // label_CF其他區域醫院家數
            // 
            this.label_CF其他區域醫院家數.AutoSize = true;
            this.label_CF其他區域醫院家數.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold);
            this.label_CF其他區域醫院家數.ForeColor = System.Drawing.Color.Navy;
            this.label_CF其他區域醫院家數.Location = new System.Drawing.Point(10, 390);
            this.label_CF其他區域醫院家數.Name = "label_CF其他區域醫院家數";
            this.label_CF其他區域醫院家數.Text = "F. 其他區域醫院或地區醫院之使用經驗 (家數)";
            // 
            // panel_F其他區域醫院
            // 
            this.panel_F其他區域醫院.Controls.Add(this.radioButton_F01_四家以上);
            this.panel_F其他區域醫院.Controls.Add(this.radioButton_F02_三家);
            this.panel_F其他區域醫院.Controls.Add(this.radioButton_F03_二家);
            this.panel_F其他區域醫院.Controls.Add(this.radioButton_F04_一家);
            this.panel_F其他區域醫院.Controls.Add(this.radioButton_F05_無);
            this.panel_F其他區域醫院.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_F其他區域醫院.Location = new System.Drawing.Point(10, 416);
            this.panel_F其他區域醫院.Name = "panel_F其他區域醫院";
            this.panel_F其他區域醫院.Size = new System.Drawing.Size(310, 34);
            this.panel_F其他區域醫院.TabIndex = 9;
            // 
            // radioButton_F01_四家以上
            // 
            this.radioButton_F01_四家以上.AutoSize = true;
            this.radioButton_F01_四家以上.Location = new System.Drawing.Point(6, 6);
            this.radioButton_F01_四家以上.Name = "radioButton_F01_四家以上";
            this.radioButton_F01_四家以上.Size = new System.Drawing.Size(80, 22);
            this.radioButton_F01_四家以上.TabIndex = 0;
            this.radioButton_F01_四家以上.Tag = "F01";
            this.radioButton_F01_四家以上.Text = "四家以上";
            this.radioButton_F01_四家以上.UseVisualStyleBackColor = true;
            // 
            // radioButton_F02_三家
            // 
            this.radioButton_F02_三家.AutoSize = true;
            this.radioButton_F02_三家.Location = new System.Drawing.Point(92, 6);
            this.radioButton_F02_三家.Name = "radioButton_F02_三家";
            this.radioButton_F02_三家.Size = new System.Drawing.Size(52, 22);
            this.radioButton_F02_三家.TabIndex = 1;
            this.radioButton_F02_三家.Tag = "F02";
            this.radioButton_F02_三家.Text = "三家";
            this.radioButton_F02_三家.UseVisualStyleBackColor = true;
            // 
            // radioButton_F03_二家
            // 
            this.radioButton_F03_二家.AutoSize = true;
            this.radioButton_F03_二家.Location = new System.Drawing.Point(150, 6);
            this.radioButton_F03_二家.Name = "radioButton_F03_二家";
            this.radioButton_F03_二家.Size = new System.Drawing.Size(52, 22);
            this.radioButton_F03_二家.TabIndex = 2;
            this.radioButton_F03_二家.Tag = "F03";
            this.radioButton_F03_二家.Text = "二家";
            this.radioButton_F03_二家.UseVisualStyleBackColor = true;
            // 
            // radioButton_F04_一家
            // 
            this.radioButton_F04_一家.AutoSize = true;
            this.radioButton_F04_一家.Location = new System.Drawing.Point(208, 6);
            this.radioButton_F04_一家.Name = "radioButton_F04_一家";
            this.radioButton_F04_一家.Size = new System.Drawing.Size(52, 22);
            this.radioButton_F04_一家.TabIndex = 3;
            this.radioButton_F04_一家.Tag = "F04";
            this.radioButton_F04_一家.Text = "一家";
            this.radioButton_F04_一家.UseVisualStyleBackColor = true;
            // 
            // radioButton_F05_無
            // 
            this.radioButton_F05_無.AutoSize = true;
            this.radioButton_F05_無.Location = new System.Drawing.Point(266, 6);
            this.radioButton_F05_無.Name = "radioButton_F05_無";
            this.radioButton_F05_無.Size = new System.Drawing.Size(38, 22);
            this.radioButton_F05_無.TabIndex = 4;
            this.radioButton_F05_無.Tag = "F05";
            this.radioButton_F05_無.Text = "無";
            this.radioButton_F05_無.UseVisualStyleBackColor = true;
            // 
            // label_CF其他區域醫院_尚未設定
            // 
            this.label_CF其他區域醫院_尚未設定.AutoSize = true;
            this.label_CF其他區域醫院_尚未設定.ForeColor = System.Drawing.Color.Red;
            this.label_CF其他區域醫院_尚未設定.Location = new System.Drawing.Point(326, 423);
            this.label_CF其他區域醫院_尚未設定.Name = "label_CF其他區域醫院_尚未設定";
            this.label_CF其他區域醫院_尚未設定.Text = "尚未設定";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.label52);
            this.panel20.Controls.Add(this.panel_F其他區域醫院檢附);
            this.panel20.Controls.Add(this.label53);
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Location = new System.Drawing.Point(10, 456);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(216, 118);
            this.panel20.TabIndex = 11;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("新細明體", 10F, System.Drawing.FontStyle.Bold);
            this.label52.Location = new System.Drawing.Point(6, 6);
            this.label52.Name = "label52";
            this.label52.Text = "檢附資料：";
            // 
            // panel_F其他區域醫院檢附
            // 
            this.panel_F其他區域醫院檢附.Controls.Add(this.checkBox_pF01檢附);
            this.panel_F其他區域醫院檢附.Controls.Add(this.checkBox_pF02檢附);
            this.panel_F其他區域醫院檢附.Location = new System.Drawing.Point(6, 30);
            this.panel_F其他區域醫院檢附.Name = "panel_F其他區域醫院檢附";
            this.panel_F其他區域醫院檢附.Size = new System.Drawing.Size(128, 58);
            this.panel_F其他區域醫院檢附.TabIndex = 1;
            // 
            // checkBox_pF01檢附
            // 
            this.checkBox_pF01檢附.AutoSize = true;
            this.checkBox_pF01檢附.Location = new System.Drawing.Point(6, 6);
            this.checkBox_pF01檢附.Name = "checkBox_pF01檢附";
            this.checkBox_pF01檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pF01檢附.TabIndex = 0;
            this.checkBox_pF01檢附.Tag = "pF01";
            this.checkBox_pF01檢附.Text = "pF01 檢附資料";
            this.checkBox_pF01檢附.UseVisualStyleBackColor = true;
            // 
            // checkBox_pF02檢附
            // 
            this.checkBox_pF02檢附.AutoSize = true;
            this.checkBox_pF02檢附.Location = new System.Drawing.Point(6, 30);
            this.checkBox_pF02檢附.Name = "checkBox_pF02檢附";
            this.checkBox_pF02檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pF02檢附.TabIndex = 1;
            this.checkBox_pF02檢附.Tag = "pF02";
            this.checkBox_pF02檢附.Text = "pF02 檢附資料";
            this.checkBox_pF02檢附.UseVisualStyleBackColor = true;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 92);
            this.label53.Name = "label53";
            this.label53.Text = "(區域醫院或地區醫院使用證明)";
            // 
            // tabPage_投標折讓
            // 
            this.tabPage_投標折讓.Controls.Add(this.label24);
            this.tabPage_投標折讓.Controls.Add(this.panel_G投標折讓X);
            this.tabPage_投標折讓.Controls.Add(this.label_CG投標折讓X_尚未設定);
            this.tabPage_投標折讓.Controls.Add(this.panel_G投標折讓XDoc);
            this.tabPage_投標折讓.Controls.Add(this.label27);
            this.tabPage_投標折讓.Controls.Add(this.panel19);
            this.tabPage_投標折讓.AutoScroll = true;
            this.tabPage_投標折讓.Location = new System.Drawing.Point(4, 30);
            this.tabPage_投標折讓.Name = "tabPage_投標折讓";
            this.tabPage_投標折讓.Size = new System.Drawing.Size(898, 762);
            this.tabPage_投標折讓.Text = "G.投標折讓";
            this.tabPage_投標折讓.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold);
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.Location = new System.Drawing.Point(10, 10);
            this.label24.Name = "label24";
            this.label24.Text = "G. 投標折讓 X%：投標單價Ｐ＝健保價(非健保品項為預算單價)(Ｗ)╳（１－Ｘ％）";
            // 
            // panel_G投標折讓X
            // 
            this.panel_G投標折讓X.Controls.Add(this.label66);
            this.panel_G投標折讓X.Controls.Add(this.textBox_G01_投標折讓X);
            this.panel_G投標折讓X.Controls.Add(this.label25);
            this.panel_G投標折讓X.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_G投標折讓X.Location = new System.Drawing.Point(10, 38);
            this.panel_G投標折讓X.Name = "panel_G投標折讓X";
            this.panel_G投標折讓X.Size = new System.Drawing.Size(388, 37);
            this.panel_G投標折讓X.TabIndex = 1;
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(6, 7);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(90, 22);
            this.label66.Text = "投標折讓 X：";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_G01_投標折讓X
            // 
            this.textBox_G01_投標折讓X.Location = new System.Drawing.Point(102, 6);
            this.textBox_G01_投標折讓X.Name = "textBox_G01_投標折讓X";
            this.textBox_G01_投標折讓X.Size = new System.Drawing.Size(100, 25);
            this.textBox_G01_投標折讓X.TabIndex = 1;
            this.textBox_G01_投標折讓X.TextChanged += new System.EventHandler(this.textBox_G01_投標折讓X_TextChanged);
            this.textBox_G01_投標折讓X.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_G01_投標折讓X_Validating);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(208, 8);
            this.label25.Name = "label25";
            this.label25.Text = "% (請輸入至小數點後二位)";
            // 
            // label_CG投標折讓X_尚未設定
            // 
            this.label_CG投標折讓X_尚未設定.AutoSize = true;
            this.label_CG投標折讓X_尚未設定.ForeColor = System.Drawing.Color.Red;
            this.label_CG投標折讓X_尚未設定.Location = new System.Drawing.Point(404, 46);
            this.label_CG投標折讓X_尚未設定.Name = "label_CG投標折讓X_尚未設定";
            this.label_CG投標折讓X_尚未設定.Text = "尚未設定";
            // 
            // panel_G投標折讓XDoc
            // 
            this.panel_G投標折讓XDoc.Controls.Add(this.label_G契約價無);
            this.panel_G投標折讓XDoc.Controls.Add(this.label_G契約價公式);
            this.panel_G投標折讓XDoc.Location = new System.Drawing.Point(10, 83);
            this.panel_G投標折讓XDoc.Name = "panel_G投標折讓XDoc";
            this.panel_G投標折讓XDoc.Size = new System.Drawing.Size(832, 96);
            this.panel_G投標折讓XDoc.TabIndex = 3;
            // 
            // label_G契約價無
            // 
            this.label_G契約價無.AutoSize = true;
            this.label_G契約價無.Location = new System.Drawing.Point(6, 6);
            this.label_G契約價無.Name = "label_G契約價無";
            this.label_G契約價無.Tag = "您的投標單價(Ｐ)為 ";
            this.label_G契約價無.Text = "尚未設定健保價(非健保品項為預算單價)及投標折讓 X%";
            // 
            // label_G契約價公式
            // 
            this.label_G契約價公式.Location = new System.Drawing.Point(6, 30);
            this.label_G契約價公式.Name = "label_G契約價公式";
            this.label_G契約價公式.Size = new System.Drawing.Size(820, 60);
            this.label_G契約價公式.Text = "";
            this.label_G契約價公式.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Red;
            this.label27.Location = new System.Drawing.Point(10, 187);
            this.label27.Name = "label27";
            this.label27.Text = "投標價逾公告預算單價者將視為不合格標";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.label55);
            this.panel19.Controls.Add(this.panel_G投標折讓X檢附);
            this.panel19.Controls.Add(this.label56);
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel19.Location = new System.Drawing.Point(10, 215);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(140, 94);
            this.panel19.TabIndex = 5;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("新細明體", 10F, System.Drawing.FontStyle.Bold);
            this.label55.Location = new System.Drawing.Point(6, 6);
            this.label55.Name = "label55";
            this.label55.Text = "檢附資料：";
            // 
            // panel_G投標折讓X檢附
            // 
            this.panel_G投標折讓X檢附.Controls.Add(this.checkBox_pG01檢附);
            this.panel_G投標折讓X檢附.Location = new System.Drawing.Point(6, 30);
            this.panel_G投標折讓X檢附.Name = "panel_G投標折讓X檢附";
            this.panel_G投標折讓X檢附.Size = new System.Drawing.Size(128, 34);
            this.panel_G投標折讓X檢附.TabIndex = 1;
            // 
            // checkBox_pG01檢附
            // 
            this.checkBox_pG01檢附.AutoSize = true;
            this.checkBox_pG01檢附.Location = new System.Drawing.Point(6, 6);
            this.checkBox_pG01檢附.Name = "checkBox_pG01檢附";
            this.checkBox_pG01檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pG01檢附.TabIndex = 0;
            this.checkBox_pG01檢附.Tag = "pG01";
            this.checkBox_pG01檢附.Text = "pG01 檢附資料";
            this.checkBox_pG01檢附.UseVisualStyleBackColor = true;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 68);
            this.label56.Name = "label56";
            this.label56.Text = "(投標折讓承諾)";
            // 
            // tabPage_單次訂購達優惠數量
            // 
            this.tabPage_單次訂購達優惠數量.Controls.Add(this.label71);
            this.tabPage_單次訂購達優惠數量.Controls.Add(this.panel_H單次訂購);
            this.tabPage_單次訂購達優惠數量.Controls.Add(this.label_CH單次訂購是否折讓_尚未設定);
            this.tabPage_單次訂購達優惠數量.Controls.Add(this.panel_H單次訂購Doc);
            this.tabPage_單次訂購達優惠數量.Controls.Add(this.panel30);
            this.tabPage_單次訂購達優惠數量.AutoScroll = true;
            this.tabPage_單次訂購達優惠數量.Location = new System.Drawing.Point(4, 30);
            this.tabPage_單次訂購達優惠數量.Name = "tabPage_單次訂購達優惠數量";
            this.tabPage_單次訂購達優惠數量.Size = new System.Drawing.Size(898, 762);
            this.tabPage_單次訂購達優惠數量.Text = "H.單次訂購";
            this.tabPage_單次訂購達優惠數量.UseVisualStyleBackColor = true;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold);
            this.label71.ForeColor = System.Drawing.Color.Navy;
            this.label71.Location = new System.Drawing.Point(10, 10);
            this.label71.Name = "label71";
            this.label71.Text = "H. 單次訂購達優惠數量是否願意於該批訂購再額外提供折讓3%（X’%）";
            // 
            // panel_H單次訂購
            // 
            this.panel_H單次訂購.Controls.Add(this.radioButton_H01_單次訂購是否折讓_是_健保價);
            this.panel_H單次訂購.Controls.Add(this.radioButton_H02_單次訂購是否折讓_是_契約價);
            this.panel_H單次訂購.Controls.Add(this.radioButton_H03_單次訂購是否折讓_否);
            this.panel_H單次訂購.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_H單次訂購.Location = new System.Drawing.Point(10, 38);
            this.panel_H單次訂購.Name = "panel_H單次訂購";
            this.panel_H單次訂購.Size = new System.Drawing.Size(148, 82);
            this.panel_H單次訂購.TabIndex = 1;
            // 
            // radioButton_H01_單次訂購是否折讓_是_健保價
            // 
            this.radioButton_H01_單次訂購是否折讓_是_健保價.AutoSize = true;
            this.radioButton_H01_單次訂購是否折讓_是_健保價.Location = new System.Drawing.Point(6, 6);
            this.radioButton_H01_單次訂購是否折讓_是_健保價.Name = "radioButton_H01_單次訂購是否折讓_是_健保價";
            this.radioButton_H01_單次訂購是否折讓_是_健保價.Size = new System.Drawing.Size(136, 22);
            this.radioButton_H01_單次訂購是否折讓_是_健保價.TabIndex = 0;
            this.radioButton_H01_單次訂購是否折讓_是_健保價.Tag = "H01";
            this.radioButton_H01_單次訂購是否折讓_是_健保價.Text = "是，以健保價計算";
            this.radioButton_H01_單次訂購是否折讓_是_健保價.UseVisualStyleBackColor = true;
            // 
            // radioButton_H02_單次訂購是否折讓_是_契約價
            // 
            this.radioButton_H02_單次訂購是否折讓_是_契約價.AutoSize = true;
            this.radioButton_H02_單次訂購是否折讓_是_契約價.Location = new System.Drawing.Point(6, 30);
            this.radioButton_H02_單次訂購是否折讓_是_契約價.Name = "radioButton_H02_單次訂購是否折讓_是_契約價";
            this.radioButton_H02_單次訂購是否折讓_是_契約價.Size = new System.Drawing.Size(136, 22);
            this.radioButton_H02_單次訂購是否折讓_是_契約價.TabIndex = 1;
            this.radioButton_H02_單次訂購是否折讓_是_契約價.Tag = "H02";
            this.radioButton_H02_單次訂購是否折讓_是_契約價.Text = "是，以契約價計算";
            this.radioButton_H02_單次訂購是否折讓_是_契約價.UseVisualStyleBackColor = true;
            // 
            // radioButton_H03_單次訂購是否折讓_否
            // 
            this.radioButton_H03_單次訂購是否折讓_否.AutoSize = true;
            this.radioButton_H03_單次訂購是否折讓_否.Location = new System.Drawing.Point(6, 54);
            this.radioButton_H03_單次訂購是否折讓_否.Name = "radioButton_H03_單次訂購是否折讓_否";
            this.radioButton_H03_單次訂購是否折讓_否.Size = new System.Drawing.Size(38, 22);
            this.radioButton_H03_單次訂購是否折讓_否.TabIndex = 2;
            this.radioButton_H03_單次訂購是否折讓_否.Tag = "H03";
            this.radioButton_H03_單次訂購是否折讓_否.Text = "否";
            this.radioButton_H03_單次訂購是否折讓_否.UseVisualStyleBackColor = true;
            // 
            // label_CH單次訂購是否折讓_尚未設定
            // 
            this.label_CH單次訂購是否折讓_尚未設定.AutoSize = true;
            this.label_CH單次訂購是否折讓_尚未設定.ForeColor = System.Drawing.Color.Red;
            this.label_CH單次訂購是否折讓_尚未設定.Location = new System.Drawing.Point(164, 69);
            this.label_CH單次訂購是否折讓_尚未設定.Name = "label_CH單次訂購是否折讓_尚未設定";
            this.label_CH單次訂購是否折讓_尚未設定.Text = "尚未設定";
            // 
            // panel_H單次訂購Doc
            // 
            this.panel_H單次訂購Doc.Controls.Add(this.label_H單次訂購優惠無);
            this.panel_H單次訂購Doc.Controls.Add(this.label_H單次訂購優惠公式);
            this.panel_H單次訂購Doc.Controls.Add(this.label_H單次訂購優惠折讓金額);
            this.panel_H單次訂購Doc.Location = new System.Drawing.Point(10, 128);
            this.panel_H單次訂購Doc.Name = "panel_H單次訂購Doc";
            this.panel_H單次訂購Doc.Size = new System.Drawing.Size(832, 160);
            this.panel_H單次訂購Doc.TabIndex = 3;
            // 
            // label_H單次訂購優惠無
            // 
            this.label_H單次訂購優惠無.AutoSize = true;
            this.label_H單次訂購優惠無.Location = new System.Drawing.Point(6, 6);
            this.label_H單次訂購優惠無.Name = "label_H單次訂購優惠無";
            this.label_H單次訂購優惠無.Text = "尚未完成設定健保價、投標折讓(X%)及提供額外折讓優惠(Y%)";
            // 
            // label_H單次訂購優惠公式
            // 
            this.label_H單次訂購優惠公式.Location = new System.Drawing.Point(6, 30);
            this.label_H單次訂購優惠公式.Name = "label_H單次訂購優惠公式";
            this.label_H單次訂購優惠公式.Size = new System.Drawing.Size(820, 60);
            this.label_H單次訂購優惠公式.Text = "";
            this.label_H單次訂購優惠公式.Visible = false;
            // 
            // label_H單次訂購優惠折讓金額
            // 
            this.label_H單次訂購優惠折讓金額.Location = new System.Drawing.Point(6, 94);
            this.label_H單次訂購優惠折讓金額.Name = "label_H單次訂購優惠折讓金額";
            this.label_H單次訂購優惠折讓金額.Size = new System.Drawing.Size(820, 60);
            this.label_H單次訂購優惠折讓金額.Text = "";
            this.label_H單次訂購優惠折讓金額.Visible = false;
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.label61);
            this.panel30.Controls.Add(this.panel_H單次訂購檢附);
            this.panel30.Controls.Add(this.label65);
            this.panel30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel30.Location = new System.Drawing.Point(10, 296);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(146, 94);
            this.panel30.TabIndex = 4;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("新細明體", 10F, System.Drawing.FontStyle.Bold);
            this.label61.Location = new System.Drawing.Point(6, 6);
            this.label61.Name = "label61";
            this.label61.Text = "檢附資料：";
            // 
            // panel_H單次訂購檢附
            // 
            this.panel_H單次訂購檢附.Controls.Add(this.checkBox_pH01檢附);
            this.panel_H單次訂購檢附.Location = new System.Drawing.Point(6, 30);
            this.panel_H單次訂購檢附.Name = "panel_H單次訂購檢附";
            this.panel_H單次訂購檢附.Size = new System.Drawing.Size(128, 34);
            this.panel_H單次訂購檢附.TabIndex = 1;
            // 
            // checkBox_pH01檢附
            // 
            this.checkBox_pH01檢附.AutoSize = true;
            this.checkBox_pH01檢附.Location = new System.Drawing.Point(6, 6);
            this.checkBox_pH01檢附.Name = "checkBox_pH01檢附";
            this.checkBox_pH01檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pH01檢附.TabIndex = 0;
            this.checkBox_pH01檢附.Tag = "pH01";
            this.checkBox_pH01檢附.Text = "pH01 檢附資料";
            this.checkBox_pH01檢附.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(6, 68);
            this.label65.Name = "label65";
            this.label65.Text = "(單次訂購折讓承諾)";
            // 
            // tabPage_投標折讓以外優惠
            // 
            this.tabPage_投標折讓以外優惠.Controls.Add(this.label80);
            this.tabPage_投標折讓以外優惠.Controls.Add(this.panel_I提供額外折讓優惠Y);
            this.tabPage_投標折讓以外優惠.Controls.Add(this.label_CI投標折讓以外之折讓Y_尚未設定);
            this.tabPage_投標折讓以外優惠.Controls.Add(this.panel1);
            this.tabPage_投標折讓以外優惠.Controls.Add(this.panel21);
            this.tabPage_投標折讓以外優惠.AutoScroll = true;
            this.tabPage_投標折讓以外優惠.Location = new System.Drawing.Point(4, 30);
            this.tabPage_投標折讓以外優惠.Name = "tabPage_投標折讓以外優惠";
            this.tabPage_投標折讓以外優惠.Size = new System.Drawing.Size(898, 762);
            this.tabPage_投標折讓以外優惠.Text = "I.額外優惠";
            this.tabPage_投標折讓以外優惠.UseVisualStyleBackColor = true;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold);
            this.label80.ForeColor = System.Drawing.Color.Navy;
            this.label80.Location = new System.Drawing.Point(10, 10);
            this.label80.Name = "label80";
            this.label80.Text = "I. 投標折讓以外之優惠 (提供額外折讓優惠 Y%)：成本價(Ｃ1)＝Ｗ╳（１－Ｘ％）╳（１－Ｙ％）";
            // 
            // panel_I提供額外折讓優惠Y
            // 
            this.panel_I提供額外折讓優惠Y.Controls.Add(this.label68);
            this.panel_I提供額外折讓優惠Y.Controls.Add(this.textBox_I01_投標折讓以外之折讓Y);
            this.panel_I提供額外折讓優惠Y.Controls.Add(this.label45);
            this.panel_I提供額外折讓優惠Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_I提供額外折讓優惠Y.Location = new System.Drawing.Point(10, 38);
            this.panel_I提供額外折讓優惠Y.Name = "panel_I提供額外折讓優惠Y";
            this.panel_I提供額外折讓優惠Y.Size = new System.Drawing.Size(452, 37);
            this.panel_I提供額外折讓優惠Y.TabIndex = 1;
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(6, 7);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(118, 22);
            this.label68.Text = "額外折讓優惠 Y：";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_I01_投標折讓以外之折讓Y
            // 
            this.textBox_I01_投標折讓以外之折讓Y.Location = new System.Drawing.Point(130, 6);
            this.textBox_I01_投標折讓以外之折讓Y.Name = "textBox_I01_投標折讓以外之折讓Y";
            this.textBox_I01_投標折讓以外之折讓Y.Size = new System.Drawing.Size(100, 25);
            this.textBox_I01_投標折讓以外之折讓Y.TabIndex = 1;
            this.textBox_I01_投標折讓以外之折讓Y.TextChanged += new System.EventHandler(this.textBox_I01_投標折讓以外之折讓Y_TextChanged);
            this.textBox_I01_投標折讓以外之折讓Y.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_I01_投標折讓以外之折讓Y_Validating);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(236, 8);
            this.label45.Name = "label45";
            this.label45.Text = "% (未滿 5.00% 者本項以 0 分計)";
            // 
            // label_CI投標折讓以外之折讓Y_尚未設定
            // 
            this.label_CI投標折讓以外之折讓Y_尚未設定.AutoSize = true;
            this.label_CI投標折讓以外之折讓Y_尚未設定.ForeColor = System.Drawing.Color.Red;
            this.label_CI投標折讓以外之折讓Y_尚未設定.Location = new System.Drawing.Point(468, 46);
            this.label_CI投標折讓以外之折讓Y_尚未設定.Name = "label_CI投標折讓以外之折讓Y_尚未設定";
            this.label_CI投標折讓以外之折讓Y_尚未設定.Text = "尚未設定";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label_I01_投標折讓以外之折讓Y無);
            this.panel1.Controls.Add(this.label_I01_投標折讓以外之折讓Y公式);
            this.panel1.Controls.Add(this.label_I01_投標折讓以外之折讓Y折讓金額);
            this.panel1.Location = new System.Drawing.Point(10, 83);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(832, 160);
            this.panel1.TabIndex = 3;
            // 
            // label_I01_投標折讓以外之折讓Y無
            // 
            this.label_I01_投標折讓以外之折讓Y無.AutoSize = true;
            this.label_I01_投標折讓以外之折讓Y無.Location = new System.Drawing.Point(6, 6);
            this.label_I01_投標折讓以外之折讓Y無.Name = "label_I01_投標折讓以外之折讓Y無";
            this.label_I01_投標折讓以外之折讓Y無.Tag = "您的成本價(Ｃ1)為 ";
            this.label_I01_投標折讓以外之折讓Y無.Text = "尚未完成設定健保價、投標折讓(X%)及提供額外折讓優惠(Y%)";
            // 
            // label_I01_投標折讓以外之折讓Y公式
            // 
            this.label_I01_投標折讓以外之折讓Y公式.Location = new System.Drawing.Point(6, 30);
            this.label_I01_投標折讓以外之折讓Y公式.Name = "label_I01_投標折讓以外之折讓Y公式";
            this.label_I01_投標折讓以外之折讓Y公式.Size = new System.Drawing.Size(820, 60);
            this.label_I01_投標折讓以外之折讓Y公式.Text = "";
            this.label_I01_投標折讓以外之折讓Y公式.Visible = false;
            // 
            // label_I01_投標折讓以外之折讓Y折讓金額
            // 
            this.label_I01_投標折讓以外之折讓Y折讓金額.Location = new System.Drawing.Point(6, 94);
            this.label_I01_投標折讓以外之折讓Y折讓金額.Name = "label_I01_投標折讓以外之折讓Y折讓金額";
            this.label_I01_投標折讓以外之折讓Y折讓金額.Size = new System.Drawing.Size(820, 60);
            this.label_I01_投標折讓以外之折讓Y折讓金額.Text = "";
            this.label_I01_投標折讓以外之折讓Y折讓金額.Visible = false;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.label54);
            this.panel21.Controls.Add(this.panel_I投標折讓以外之折讓Y檢附);
            this.panel21.Controls.Add(this.label57);
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel21.Location = new System.Drawing.Point(10, 251);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(140, 94);
            this.panel21.TabIndex = 4;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("新細明體", 10F, System.Drawing.FontStyle.Bold);
            this.label54.Location = new System.Drawing.Point(6, 6);
            this.label54.Name = "label54";
            this.label54.Text = "檢附資料：";
            // 
            // panel_I投標折讓以外之折讓Y檢附
            // 
            this.panel_I投標折讓以外之折讓Y檢附.Controls.Add(this.checkBox_pI01檢附);
            this.panel_I投標折讓以外之折讓Y檢附.Location = new System.Drawing.Point(6, 30);
            this.panel_I投標折讓以外之折讓Y檢附.Name = "panel_I投標折讓以外之折讓Y檢附";
            this.panel_I投標折讓以外之折讓Y檢附.Size = new System.Drawing.Size(128, 34);
            this.panel_I投標折讓以外之折讓Y檢附.TabIndex = 1;
            // 
            // checkBox_pI01檢附
            // 
            this.checkBox_pI01檢附.AutoSize = true;
            this.checkBox_pI01檢附.Location = new System.Drawing.Point(6, 6);
            this.checkBox_pI01檢附.Name = "checkBox_pI01檢附";
            this.checkBox_pI01檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pI01檢附.TabIndex = 0;
            this.checkBox_pI01檢附.Tag = "pI01";
            this.checkBox_pI01檢附.Text = "pI01 檢附資料";
            this.checkBox_pI01檢附.UseVisualStyleBackColor = true;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 68);
            this.label57.Name = "label57";
            this.label57.Text = "(額外折讓承諾)";
            // 
            // tabPage_吸收健保降價差
            // 
            this.tabPage_吸收健保降價差.Controls.Add(this.label29);
            this.tabPage_吸收健保降價差.Controls.Add(this.panel34);
            this.tabPage_吸收健保降價差.Controls.Add(this.panel_J廠商吸收健保降價差之比例A);
            this.tabPage_吸收健保降價差.Controls.Add(this.label_CJ健保藥價調降時之契約價金調整承諾優惠A_尚未設定);
            this.tabPage_吸收健保降價差.Controls.Add(this.panel_J廠商吸收健保降價差之比例A輸入);
            this.tabPage_吸收健保降價差.Controls.Add(this.panel22);
            this.tabPage_吸收健保降價差.AutoScroll = true;
            this.tabPage_吸收健保降價差.Location = new System.Drawing.Point(4, 30);
            this.tabPage_吸收健保降價差.Name = "tabPage_吸收健保降價差";
            this.tabPage_吸收健保降價差.Size = new System.Drawing.Size(898, 762);
            this.tabPage_吸收健保降價差.Text = "J.降價差";
            this.tabPage_吸收健保降價差.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold);
            this.label29.ForeColor = System.Drawing.Color.Navy;
            this.label29.Location = new System.Drawing.Point(10, 10);
            this.label29.Name = "label29";
            this.label29.Text = "J. 健保藥價調降時之契約價金調整承諾優惠 (廠商吸收健保降價差之比例 A%)";
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.button_J_吸收健保降價差說明);
            this.panel34.Location = new System.Drawing.Point(10, 38);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(162, 42);
            this.panel34.TabIndex = 1;
            // 
            // button_J_吸收健保降價差說明
            // 
            this.button_J_吸收健保降價差說明.Location = new System.Drawing.Point(6, 6);
            this.button_J_吸收健保降價差說明.Name = "button_J_吸收健保降價差說明";
            this.button_J_吸收健保降價差說明.Size = new System.Drawing.Size(150, 30);
            this.button_J_吸收健保降價差說明.TabIndex = 0;
            this.button_J_吸收健保降價差說明.Text = "吸收健保降價差說明";
            this.button_J_吸收健保降價差說明.UseVisualStyleBackColor = true;
            this.button_J_吸收健保降價差說明.Click += new System.EventHandler(this.button_J_吸收健保降價差說明_Click);
            // 
            // panel_J廠商吸收健保降價差之比例A
            // 
            this.panel_J廠商吸收健保降價差之比例A.Controls.Add(this.radioButton_J01_維持原合約折讓金額等值折讓);
            this.panel_J廠商吸收健保降價差之比例A.Controls.Add(this.radioButton_J02_維持原合約折讓比例等比折讓);
            this.panel_J廠商吸收健保降價差之比例A.Controls.Add(this.radioButton_J03_廠商吸收健保降價差之比例);
            this.panel_J廠商吸收健保降價差之比例A.Controls.Add(this.radioButton_J04_廠商吸收健保降價差_不提供);
            this.panel_J廠商吸收健保降價差之比例A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_J廠商吸收健保降價差之比例A.Location = new System.Drawing.Point(10, 88);
            this.panel_J廠商吸收健保降價差之比例A.Name = "panel_J廠商吸收健保降價差之比例A";
            this.panel_J廠商吸收健保降價差之比例A.Size = new System.Drawing.Size(238, 106);
            this.panel_J廠商吸收健保降價差之比例A.TabIndex = 2;
            // 
            // radioButton_J01_維持原合約折讓金額等值折讓
            // 
            this.radioButton_J01_維持原合約折讓金額等值折讓.AutoSize = true;
            this.radioButton_J01_維持原合約折讓金額等值折讓.Location = new System.Drawing.Point(6, 6);
            this.radioButton_J01_維持原合約折讓金額等值折讓.Name = "radioButton_J01_維持原合約折讓金額等值折讓";
            this.radioButton_J01_維持原合約折讓金額等值折讓.Size = new System.Drawing.Size(226, 22);
            this.radioButton_J01_維持原合約折讓金額等值折讓.TabIndex = 0;
            this.radioButton_J01_維持原合約折讓金額等值折讓.Tag = "J01";
            this.radioButton_J01_維持原合約折讓金額等值折讓.Text = "維持原合約折讓金額 (等值折讓)";
            this.radioButton_J01_維持原合約折讓金額等值折讓.UseVisualStyleBackColor = true;
            // 
            // radioButton_J02_維持原合約折讓比例等比折讓
            // 
            this.radioButton_J02_維持原合約折讓比例等比折讓.AutoSize = true;
            this.radioButton_J02_維持原合約折讓比例等比折讓.Location = new System.Drawing.Point(6, 30);
            this.radioButton_J02_維持原合約折讓比例等比折讓.Name = "radioButton_J02_維持原合約折讓比例等比折讓";
            this.radioButton_J02_維持原合約折讓比例等比折讓.Size = new System.Drawing.Size(226, 22);
            this.radioButton_J02_維持原合約折讓比例等比折讓.TabIndex = 1;
            this.radioButton_J02_維持原合約折讓比例等比折讓.Tag = "J02";
            this.radioButton_J02_維持原合約折讓比例等比折讓.Text = "維持原合約折讓比例 (等比折讓)";
            this.radioButton_J02_維持原合約折讓比例等比折讓.UseVisualStyleBackColor = true;
            // 
            // radioButton_J03_廠商吸收健保降價差之比例
            // 
            this.radioButton_J03_廠商吸收健保降價差之比例.AutoSize = true;
            this.radioButton_J03_廠商吸收健保降價差之比例.Location = new System.Drawing.Point(6, 54);
            this.radioButton_J03_廠商吸收健保降價差之比例.Name = "radioButton_J03_廠商吸收健保降價差之比例";
            this.radioButton_J03_廠商吸收健保降價差之比例.Size = new System.Drawing.Size(212, 22);
            this.radioButton_J03_廠商吸收健保降價差之比例.TabIndex = 2;
            this.radioButton_J03_廠商吸收健保降價差之比例.Tag = "J03";
            this.radioButton_J03_廠商吸收健保降價差之比例.Text = "廠商吸收健保降價差之比例 A%";
            this.radioButton_J03_廠商吸收健保降價差之比例.UseVisualStyleBackColor = true;
            // 
            // radioButton_J04_廠商吸收健保降價差_不提供
            // 
            this.radioButton_J04_廠商吸收健保降價差_不提供.AutoSize = true;
            this.radioButton_J04_廠商吸收健保降價差_不提供.Location = new System.Drawing.Point(6, 78);
            this.radioButton_J04_廠商吸收健保降價差_不提供.Name = "radioButton_J04_廠商吸收健保降價差_不提供";
            this.radioButton_J04_廠商吸收健保降價差_不提供.Size = new System.Drawing.Size(196, 22);
            this.radioButton_J04_廠商吸收健保降價差_不提供.TabIndex = 3;
            this.radioButton_J04_廠商吸收健保降價差_不提供.Tag = "J04";
            this.radioButton_J04_廠商吸收健保降價差_不提供.Text = "廠商吸收健保降價差 不提供";
            this.radioButton_J04_廠商吸收健保降價差_不提供.UseVisualStyleBackColor = true;
            // 
            // label_CJ健保藥價調降時之契約價金調整承諾優惠A_尚未設定
            // 
            this.label_CJ健保藥價調降時之契約價金調整承諾優惠A_尚未設定.AutoSize = true;
            this.label_CJ健保藥價調降時之契約價金調整承諾優惠A_尚未設定.ForeColor = System.Drawing.Color.Red;
            this.label_CJ健保藥價調降時之契約價金調整承諾優惠A_尚未設定.Location = new System.Drawing.Point(254, 131);
            this.label_CJ健保藥價調降時之契約價金調整承諾優惠A_尚未設定.Name = "label_CJ健保藥價調降時之契約價金調整承諾優惠A_尚未設定";
            this.label_CJ健保藥價調降時之契約價金調整承諾優惠A_尚未設定.Text = "尚未設定";
            // 
            // panel_J廠商吸收健保降價差之比例A輸入
            // 
            this.panel_J廠商吸收健保降價差之比例A輸入.Controls.Add(this.label81);
            this.panel_J廠商吸收健保降價差之比例A輸入.Controls.Add(this.textBox_J03_優惠A);
            this.panel_J廠商吸收健保降價差之比例A輸入.Controls.Add(this.label84);
            this.panel_J廠商吸收健保降價差之比例A輸入.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_J廠商吸收健保降價差之比例A輸入.Location = new System.Drawing.Point(10, 202);
            this.panel_J廠商吸收健保降價差之比例A輸入.Name = "panel_J廠商吸收健保降價差之比例A輸入";
            this.panel_J廠商吸收健保降價差之比例A輸入.Size = new System.Drawing.Size(288, 37);
            this.panel_J廠商吸收健保降價差之比例A輸入.TabIndex = 4;
            this.panel_J廠商吸收健保降價差之比例A輸入.Visible = false;
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(6, 7);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(30, 22);
            this.label81.Text = "A：";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_J03_優惠A
            // 
            this.textBox_J03_優惠A.Location = new System.Drawing.Point(42, 6);
            this.textBox_J03_優惠A.Name = "textBox_J03_優惠A";
            this.textBox_J03_優惠A.Size = new System.Drawing.Size(220, 25);
            this.textBox_J03_優惠A.TabIndex = 1;
            this.textBox_J03_優惠A.Enter += new System.EventHandler(this.textBox_J03_優惠A_Enter);
            this.textBox_J03_優惠A.Leave += new System.EventHandler(this.textBox_J03_優惠A_Leave);
            this.textBox_J03_優惠A.TextChanged += new System.EventHandler(this.textBox_J03_優惠A_TextChanged);
            this.textBox_J03_優惠A.Validated += new System.EventHandler(this.textBox_J03_優惠A_Validated);
            this.textBox_J03_優惠A.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_J03_優惠A_Validating);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(268, 8);
            this.label84.Name = "label84";
            this.label84.Text = "%";
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.label58);
            this.panel22.Controls.Add(this.panel_J廠商吸收健保降價差之比例A檢附);
            this.panel22.Controls.Add(this.label59);
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Location = new System.Drawing.Point(10, 247);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(146, 94);
            this.panel22.TabIndex = 5;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("新細明體", 10F, System.Drawing.FontStyle.Bold);
            this.label58.Location = new System.Drawing.Point(6, 6);
            this.label58.Name = "label58";
            this.label58.Text = "檢附資料：";
            // 
            // panel_J廠商吸收健保降價差之比例A檢附
            // 
            this.panel_J廠商吸收健保降價差之比例A檢附.Controls.Add(this.checkBox_pJ01檢附);
            this.panel_J廠商吸收健保降價差之比例A檢附.Location = new System.Drawing.Point(6, 30);
            this.panel_J廠商吸收健保降價差之比例A檢附.Name = "panel_J廠商吸收健保降價差之比例A檢附";
            this.panel_J廠商吸收健保降價差之比例A檢附.Size = new System.Drawing.Size(128, 34);
            this.panel_J廠商吸收健保降價差之比例A檢附.TabIndex = 1;
            // 
            // checkBox_pJ01檢附
            // 
            this.checkBox_pJ01檢附.AutoSize = true;
            this.checkBox_pJ01檢附.Location = new System.Drawing.Point(6, 6);
            this.checkBox_pJ01檢附.Name = "checkBox_pJ01檢附";
            this.checkBox_pJ01檢附.Size = new System.Drawing.Size(116, 22);
            this.checkBox_pJ01檢附.TabIndex = 0;
            this.checkBox_pJ01檢附.Tag = "pJ01";
            this.checkBox_pJ01檢附.Text = "pJ01 檢附資料";
            this.checkBox_pJ01檢附.UseVisualStyleBackColor = true;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(6, 68);
            this.label59.Name = "label59";
            this.label59.Text = "(契約價金調整承諾)";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button_規格資料檢核);
            this.panel3.Controls.Add(this.button_項次欄位檢核確認);
            this.panel3.Controls.Add(this.button_E操作規格說明);
            this.panel3.Controls.Add(this.label_E規格及服務建議書存檔OK);
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Location = new System.Drawing.Point(339, 833);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(914, 30);
            this.panel3.TabIndex = 3;
            // 
            // button_規格資料檢核
            // 
            this.button_規格資料檢核.Location = new System.Drawing.Point(0, 0);
            this.button_規格資料檢核.Name = "button_規格資料檢核";
            this.button_規格資料檢核.Size = new System.Drawing.Size(128, 30);
            this.button_規格資料檢核.TabIndex = 0;
            this.button_規格資料檢核.Text = "規格資料檢核 >>";
            this.button_規格資料檢核.UseVisualStyleBackColor = true;
            this.button_規格資料檢核.Click += new System.EventHandler(this.button_檢查規格錯誤_Click);
            // 
            // button_項次欄位檢核確認
            // 
            this.button_項次欄位檢核確認.Location = new System.Drawing.Point(134, 0);
            this.button_項次欄位檢核確認.Name = "button_項次欄位檢核確認";
            this.button_項次欄位檢核確認.Size = new System.Drawing.Size(136, 30);
            this.button_項次欄位檢核確認.TabIndex = 1;
            this.button_項次欄位檢核確認.Text = "項次欄位檢核確認";
            this.button_項次欄位檢核確認.UseVisualStyleBackColor = true;
            this.button_項次欄位檢核確認.Click += new System.EventHandler(this.button_項次欄位檢核確認_Click);
            // 
            // button_E操作規格說明
            // 
            this.button_E操作規格說明.Location = new System.Drawing.Point(276, 0);
            this.button_E操作規格說明.Name = "button_E操作規格說明";
            this.button_E操作規格說明.Size = new System.Drawing.Size(108, 30);
            this.button_E操作規格說明.TabIndex = 2;
            this.button_E操作規格說明.Text = "操作規格說明";
            this.button_E操作規格說明.UseVisualStyleBackColor = true;
            this.button_E操作規格說明.Click += new System.EventHandler(this.button_E操作規格說明_Click);
            // 
            // label_E規格及服務建議書存檔OK
            // 
            this.label_E規格及服務建議書存檔OK.AutoSize = true;
            this.label_E規格及服務建議書存檔OK.ForeColor = System.Drawing.Color.Blue;
            this.label_E規格及服務建議書存檔OK.Location = new System.Drawing.Point(390, 5);
            this.label_E規格及服務建議書存檔OK.Name = "label_E規格及服務建議書存檔OK";
            this.label_E規格及服務建議書存檔OK.Text = "已存檔";
            this.label_E規格及服務建議書存檔OK.Visible = false;
            // 
            // panel_規格及服務建議書列印
            // 
            this.panel_規格及服務建議書列印.Controls.Add(this.label125);
            this.panel_規格及服務建議書列印.Controls.Add(this.label_prt規格列印序號);
            this.panel_規格及服務建議書列印.Controls.Add(this.label88);
            this.panel_規格及服務建議書列印.Controls.Add(this.label_prt服務建議書列印序號);
            this.panel_規格及服務建議書列印.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_規格及服務建議書列印.Location = new System.Drawing.Point(339, 863);
            this.panel_規格及服務建議書列印.Name = "panel_規格及服務建議書列印";
            this.panel_規格及服務建議書列印.Size = new System.Drawing.Size(914, 30);
            this.panel_規格及服務建議書列印.TabIndex = 4;
            // 
            // label125
            // 
            this.label125.Location = new System.Drawing.Point(4, 4);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(148, 22);
            this.label125.Text = "規格審查表列印序號：";
            this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_prt規格列印序號
            // 
            this.label_prt規格列印序號.Location = new System.Drawing.Point(158, 4);
            this.label_prt規格列印序號.Name = "label_prt規格列印序號";
            this.label_prt規格列印序號.Size = new System.Drawing.Size(260, 22);
            this.label_prt規格列印序號.Text = "";
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(424, 4);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(148, 22);
            this.label88.Text = "服務建議書列印序號：";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_prt服務建議書列印序號
            // 
            this.label_prt服務建議書列印序號.AutoSize = true;
            this.label_prt服務建議書列印序號.Location = new System.Drawing.Point(578, 5);
            this.label_prt服務建議書列印序號.Name = "label_prt服務建議書列印序號";
            this.label_prt服務建議書列印序號.Text = "";
            // 
            // tabPage_投標資料檢核
            // 
            this.tabPage_投標資料檢核.Controls.Add(this.panel4);
            this.tabPage_投標資料檢核.Controls.Add(this.panel7);
            this.tabPage_投標資料檢核.Location = new System.Drawing.Point(4, 30);
            this.tabPage_投標資料檢核.Name = "tabPage_投標資料檢核";
            this.tabPage_投標資料檢核.Size = new System.Drawing.Size(1256, 896);
            this.tabPage_投標資料檢核.Text = "投標資料檢核";
            this.tabPage_投標資料檢核.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dataGridView_檢測結果);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1256, 852);
            this.panel4.TabIndex = 0;
            // 
            // dataGridView_檢測結果
            // 
            this.dataGridView_檢測結果.AllowUserToAddRows = false;
            this.dataGridView_檢測結果.AllowUserToDeleteRows = false;
            this.dataGridView_檢測結果.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_檢測結果.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_檢測結果.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_檢測結果.Name = "dataGridView_檢測結果";
            this.dataGridView_檢測結果.Size = new System.Drawing.Size(1256, 852);
            this.dataGridView_檢測結果.TabIndex = 0;
            this.dataGridView_檢測結果.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_檢測結果_CellContentClick);
            this.dataGridView_檢測結果.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView_檢測結果_CurrentCellDirtyStateChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label127);
            this.panel7.Controls.Add(this.button_下一步列印作業);
            this.panel7.Controls.Add(this.panel10);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1256, 44);
            this.panel7.TabIndex = 1;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("新細明體", 10F, System.Drawing.FontStyle.Bold);
            this.label127.Location = new System.Drawing.Point(6, 12);
            this.label127.Name = "label127";
            this.label127.Text = "投標資料檢核結果 (紅色: 檢查失敗, 藍色: 請列印)";
            // 
            // button_下一步列印作業
            // 
            this.button_下一步列印作業.Location = new System.Drawing.Point(340, 7);
            this.button_下一步列印作業.Name = "button_下一步列印作業";
            this.button_下一步列印作業.Size = new System.Drawing.Size(146, 30);
            this.button_下一步列印作業.TabIndex = 1;
            this.button_下一步列印作業.Text = "下一步 列印作業 >>";
            this.button_下一步列印作業.UseVisualStyleBackColor = true;
            this.button_下一步列印作業.Click += new System.EventHandler(this.button_下一步列印作業_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label_驗證結果);
            this.panel10.Location = new System.Drawing.Point(492, 6);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(58, 32);
            this.panel10.TabIndex = 2;
            // 
            // label_驗證結果
            // 
            this.label_驗證結果.AutoSize = true;
            this.label_驗證結果.Location = new System.Drawing.Point(6, 6);
            this.label_驗證結果.Name = "label_驗證結果";
            this.label_驗證結果.Text = "False";
            this.label_驗證結果.Visible = false;
            // 
            // tabPage_列印作業
            // 
            this.tabPage_列印作業.Controls.Add(this.panel9);
            this.tabPage_列印作業.Controls.Add(this.panel8);
            this.tabPage_列印作業.Location = new System.Drawing.Point(4, 30);
            this.tabPage_列印作業.Name = "tabPage_列印作業";
            this.tabPage_列印作業.Size = new System.Drawing.Size(1256, 896);
            this.tabPage_列印作業.Text = "列印作業";
            this.tabPage_列印作業.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.dataGridView_規格列印);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1256, 689);
            this.panel9.TabIndex = 0;
            // 
            // dataGridView_規格列印
            // 
            this.dataGridView_規格列印.AllowUserToAddRows = false;
            this.dataGridView_規格列印.AllowUserToDeleteRows = false;
            this.dataGridView_規格列印.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_規格列印.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_規格列印.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_規格列印.Name = "dataGridView_規格列印";
            this.dataGridView_規格列印.Size = new System.Drawing.Size(1256, 689);
            this.dataGridView_規格列印.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.checkBox_全選);
            this.panel8.Controls.Add(this.button_投標資格審查列印);
            this.panel8.Controls.Add(this.button_投標規格列印);
            this.panel8.Controls.Add(this.button_投標服務建議書列印);
            this.panel8.Controls.Add(this.button_申請品項總表列印);
            this.panel8.Controls.Add(this.button_下一步匯出投標);
            this.panel8.Controls.Add(this.panel24);
            this.panel8.Controls.Add(this.label_列印投標筆數);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1256, 207);
            this.panel8.TabIndex = 1;
            // 
            // checkBox_全選
            // 
            this.checkBox_全選.AutoSize = true;
            this.checkBox_全選.Location = new System.Drawing.Point(6, 10);
            this.checkBox_全選.Name = "checkBox_全選";
            this.checkBox_全選.Size = new System.Drawing.Size(52, 22);
            this.checkBox_全選.TabIndex = 0;
            this.checkBox_全選.Text = "全選";
            this.checkBox_全選.UseVisualStyleBackColor = true;
            this.checkBox_全選.CheckedChanged += new System.EventHandler(this.checkBox_全選_CheckedChanged);
            // 
            // button_投標資格審查列印
            // 
            this.button_投標資格審查列印.Location = new System.Drawing.Point(64, 6);
            this.button_投標資格審查列印.Name = "button_投標資格審查列印";
            this.button_投標資格審查列印.Size = new System.Drawing.Size(136, 30);
            this.button_投標資格審查列印.TabIndex = 1;
            this.button_投標資格審查列印.Text = "投標資格審查列印";
            this.button_投標資格審查列印.UseVisualStyleBackColor = true;
            this.button_投標資格審查列印.Click += new System.EventHandler(this.button_資格審查表列印_Click);
            // 
            // button_投標規格列印
            // 
            this.button_投標規格列印.Location = new System.Drawing.Point(206, 6);
            this.button_投標規格列印.Name = "button_投標規格列印";
            this.button_投標規格列印.Size = new System.Drawing.Size(108, 30);
            this.button_投標規格列印.TabIndex = 2;
            this.button_投標規格列印.Text = "投標規格列印";
            this.button_投標規格列印.UseVisualStyleBackColor = true;
            this.button_投標規格列印.Click += new System.EventHandler(this.button_投標規格列印_Click);
            // 
            // button_投標服務建議書列印
            // 
            this.button_投標服務建議書列印.Location = new System.Drawing.Point(320, 6);
            this.button_投標服務建議書列印.Name = "button_投標服務建議書列印";
            this.button_投標服務建議書列印.Size = new System.Drawing.Size(150, 30);
            this.button_投標服務建議書列印.TabIndex = 3;
            this.button_投標服務建議書列印.Text = "投標服務建議書列印";
            this.button_投標服務建議書列印.UseVisualStyleBackColor = true;
            this.button_投標服務建議書列印.Click += new System.EventHandler(this.button_投標服務建議書列印_Click);
            // 
            // button_申請品項總表列印
            // 
            this.button_申請品項總表列印.Location = new System.Drawing.Point(476, 6);
            this.button_申請品項總表列印.Name = "button_申請品項總表列印";
            this.button_申請品項總表列印.Size = new System.Drawing.Size(136, 30);
            this.button_申請品項總表列印.TabIndex = 4;
            this.button_申請品項總表列印.Text = "申請品項總表列印";
            this.button_申請品項總表列印.UseVisualStyleBackColor = true;
            this.button_申請品項總表列印.Click += new System.EventHandler(this.button_申請品項總表列印_Click);
            // 
            // button_下一步匯出投標
            // 
            this.button_下一步匯出投標.Location = new System.Drawing.Point(618, 6);
            this.button_下一步匯出投標.Name = "button_下一步匯出投標";
            this.button_下一步匯出投標.Size = new System.Drawing.Size(146, 30);
            this.button_下一步匯出投標.TabIndex = 5;
            this.button_下一步匯出投標.Text = "下一步 匯出投標 >>";
            this.button_下一步匯出投標.UseVisualStyleBackColor = true;
            this.button_下一步匯出投標.Click += new System.EventHandler(this.button_下一步匯出投標_Click);
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.label46);
            this.panel24.Controls.Add(this.label120);
            this.panel24.Controls.Add(this.label121);
            this.panel24.Controls.Add(this.label122);
            this.panel24.Controls.Add(this.label123);
            this.panel24.Controls.Add(this.label124);
            this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel24.Location = new System.Drawing.Point(6, 40);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(580, 137);
            this.panel24.TabIndex = 6;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("新細明體", 10F, System.Drawing.FontStyle.Bold);
            this.label46.Location = new System.Drawing.Point(6, 6);
            this.label46.Name = "label46";
            this.label46.Text = "列印作業說明：";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(6, 27);
            this.label120.Name = "label120";
            this.label120.Text = "1. 當資料輸入完成並經由檢核後, 可以開始進行列印各項報表";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(6, 48);
            this.label121.Name = "label121";
            this.label121.Text = "2. 資格審查表(一份), 押標金收據(一份)請列印";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(6, 69);
            this.label122.Name = "label122";
            this.label122.Text = "3. 規格審查表(每項次一份), 服務建議書(每項次二份), 列印前請先勾選要列印的項次";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(6, 90);
            this.label123.Name = "label123";
            this.label123.Text = "4. 資格審查表, 規格審查表, 服務建議書皆已列印後, 才能開始列印投標品項申請表(一份)";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(6, 111);
            this.label124.Name = "label124";
            this.label124.Text = "5. 當投標品項申請表列印後, 匯出電子檔的功能才會開放";
            // 
            // label_列印投標筆數
            // 
            this.label_列印投標筆數.AutoSize = true;
            this.label_列印投標筆數.ForeColor = System.Drawing.Color.Blue;
            this.label_列印投標筆數.Location = new System.Drawing.Point(6, 181);
            this.label_列印投標筆數.Name = "label_列印投標筆數";
            this.label_列印投標筆數.Text = "請勾選要列印的項次 (選取欄), 再按 [投標規格列印] 或 [投標服務建議書列印]";
            // 
            // tabPage_匯出電子檔
            // 
            this.tabPage_匯出電子檔.Controls.Add(this.panel5);
            this.tabPage_匯出電子檔.Location = new System.Drawing.Point(4, 30);
            this.tabPage_匯出電子檔.Name = "tabPage_匯出電子檔";
            this.tabPage_匯出電子檔.Size = new System.Drawing.Size(1256, 896);
            this.tabPage_匯出電子檔.Text = "匯出電子檔";
            this.tabPage_匯出電子檔.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel11);
            this.panel5.Controls.Add(this.panel_OutToUsb);
            this.panel5.Controls.Add(this.panel_OutTo指定位置);
            this.panel5.Controls.Add(this.label_請稍候);
            this.panel5.Controls.Add(this.label_檢核失敗);
            this.panel5.Controls.Add(this.progressBar1);
            this.panel5.AutoScroll = true;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1256, 896);
            this.panel5.TabIndex = 0;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label98);
            this.panel11.Location = new System.Drawing.Point(10, 10);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(578, 32);
            this.panel11.TabIndex = 0;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("新細明體", 10F, System.Drawing.FontStyle.Bold);
            this.label98.Location = new System.Drawing.Point(6, 6);
            this.label98.Name = "label98";
            this.label98.Text = "匯出電子檔：匯出前會檢查各項資料是否正確，檢核通過並列印投標品項申請表後才能匯出";
            // 
            // panel_OutToUsb
            // 
            this.panel_OutToUsb.Controls.Add(this.label117);
            this.panel_OutToUsb.Controls.Add(this.label128);
            this.panel_OutToUsb.Controls.Add(this.comboBox_可用隨身碟);
            this.panel_OutToUsb.Controls.Add(this.button_重新偵測USB裝置);
            this.panel_OutToUsb.Controls.Add(this.label_尚未插入隨身碟_usb);
            this.panel_OutToUsb.Controls.Add(this.panel12);
            this.panel_OutToUsb.Controls.Add(this.button_匯出投標資料_Usb);
            this.panel_OutToUsb.Controls.Add(this.button_讀取隨身碟資料_Usb);
            this.panel_OutToUsb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_OutToUsb.Location = new System.Drawing.Point(10, 50);
            this.panel_OutToUsb.Name = "panel_OutToUsb";
            this.panel_OutToUsb.Size = new System.Drawing.Size(900, 208);
            this.panel_OutToUsb.TabIndex = 1;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold);
            this.label117.ForeColor = System.Drawing.Color.Navy;
            this.label117.Location = new System.Drawing.Point(6, 6);
            this.label117.Name = "label117";
            this.label117.Text = "匯出到隨身碟";
            // 
            // label128
            // 
            this.label128.Location = new System.Drawing.Point(6, 34);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(92, 22);
            this.label128.Text = "可用隨身碟：";
            this.label128.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_可用隨身碟
            // 
            this.comboBox_可用隨身碟.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_可用隨身碟.FormattingEnabled = true;
            this.comboBox_可用隨身碟.Location = new System.Drawing.Point(104, 32);
            this.comboBox_可用隨身碟.Name = "comboBox_可用隨身碟";
            this.comboBox_可用隨身碟.Size = new System.Drawing.Size(260, 25);
            this.comboBox_可用隨身碟.TabIndex = 2;
            this.comboBox_可用隨身碟.SelectionChangeCommitted += new System.EventHandler(this.comboBox_可用隨身碟_SelectionChangeCommitted);
            // 
            // button_重新偵測USB裝置
            // 
            this.button_重新偵測USB裝置.Location = new System.Drawing.Point(370, 30);
            this.button_重新偵測USB裝置.Name = "button_重新偵測USB裝置";
            this.button_重新偵測USB裝置.Size = new System.Drawing.Size(132, 30);
            this.button_重新偵測USB裝置.TabIndex = 3;
            this.button_重新偵測USB裝置.Text = "重新偵測USB裝置";
            this.button_重新偵測USB裝置.UseVisualStyleBackColor = true;
            this.button_重新偵測USB裝置.Click += new System.EventHandler(this.button_重新偵測USB裝置_Click);
            // 
            // label_尚未插入隨身碟_usb
            // 
            this.label_尚未插入隨身碟_usb.AutoSize = true;
            this.label_尚未插入隨身碟_usb.Location = new System.Drawing.Point(6, 64);
            this.label_尚未插入隨身碟_usb.Name = "label_尚未插入隨身碟_usb";
            this.label_尚未插入隨身碟_usb.Tag = "尚未插入隨身碟, 請插入隨身碟後按 [重新偵測USB裝置]";
            this.label_尚未插入隨身碟_usb.Text = "尚未插入隨身碟, 請插入隨身碟後按 [重新偵測USB裝置]";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label_USB磁碟空間_usb);
            this.panel12.Controls.Add(this.label_需求磁碟空間_usb);
            this.panel12.Controls.Add(this.label_USB裝置空間不足_usb);
            this.panel12.Location = new System.Drawing.Point(6, 88);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(860, 80);
            this.panel12.TabIndex = 5;
            // 
            // label_USB磁碟空間_usb
            // 
            this.label_USB磁碟空間_usb.AutoSize = true;
            this.label_USB磁碟空間_usb.Location = new System.Drawing.Point(6, 6);
            this.label_USB磁碟空間_usb.Name = "label_USB磁碟空間_usb";
            this.label_USB磁碟空間_usb.Tag = "隨身碟可用空間: ";
            this.label_USB磁碟空間_usb.Text = "隨身碟可用空間: ";
            // 
            // label_需求磁碟空間_usb
            // 
            this.label_需求磁碟空間_usb.AutoSize = true;
            this.label_需求磁碟空間_usb.Location = new System.Drawing.Point(6, 30);
            this.label_需求磁碟空間_usb.Name = "label_需求磁碟空間_usb";
            this.label_需求磁碟空間_usb.Tag = "需求磁碟空間: ";
            this.label_需求磁碟空間_usb.Text = "需求磁碟空間: ";
            // 
            // label_USB裝置空間不足_usb
            // 
            this.label_USB裝置空間不足_usb.AutoSize = true;
            this.label_USB裝置空間不足_usb.ForeColor = System.Drawing.Color.Red;
            this.label_USB裝置空間不足_usb.Location = new System.Drawing.Point(6, 54);
            this.label_USB裝置空間不足_usb.Name = "label_USB裝置空間不足_usb";
            this.label_USB裝置空間不足_usb.Text = "隨身碟空間不足!!";
            this.label_USB裝置空間不足_usb.Visible = false;
            // 
            // button_匯出投標資料_Usb
            // 
            this.button_匯出投標資料_Usb.Location = new System.Drawing.Point(6, 172);
            this.button_匯出投標資料_Usb.Name = "button_匯出投標資料_Usb";
            this.button_匯出投標資料_Usb.Size = new System.Drawing.Size(150, 30);
            this.button_匯出投標資料_Usb.TabIndex = 6;
            this.button_匯出投標資料_Usb.Text = "匯出電子檔於隨身碟";
            this.button_匯出投標資料_Usb.UseVisualStyleBackColor = true;
            this.button_匯出投標資料_Usb.Click += new System.EventHandler(this.button_匯出投標資料_Usb_Click);
            // 
            // button_讀取隨身碟資料_Usb
            // 
            this.button_讀取隨身碟資料_Usb.Location = new System.Drawing.Point(162, 172);
            this.button_讀取隨身碟資料_Usb.Name = "button_讀取隨身碟資料_Usb";
            this.button_讀取隨身碟資料_Usb.Size = new System.Drawing.Size(122, 30);
            this.button_讀取隨身碟資料_Usb.TabIndex = 7;
            this.button_讀取隨身碟資料_Usb.Text = "讀取隨身碟資料";
            this.button_讀取隨身碟資料_Usb.UseVisualStyleBackColor = true;
            this.button_讀取隨身碟資料_Usb.Click += new System.EventHandler(this.button_讀取隨身碟資料_Usb_Click);
            // 
            // panel_OutTo指定位置
            // 
            this.panel_OutTo指定位置.Controls.Add(this.label63);
            this.panel_OutTo指定位置.Controls.Add(this.label_尚未插入隨身碟);
            this.panel_OutTo指定位置.Controls.Add(this.textBox_匯入電子檔路徑);
            this.panel_OutTo指定位置.Controls.Add(this.button_取得電子檔路徑);
            this.panel_OutTo指定位置.Controls.Add(this.panel25);
            this.panel_OutTo指定位置.Controls.Add(this.button_匯出電子檔);
            this.panel_OutTo指定位置.Controls.Add(this.button_讀取電子檔資料);
            this.panel_OutTo指定位置.Controls.Add(this.progressBar2);
            this.panel_OutTo指定位置.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_OutTo指定位置.Location = new System.Drawing.Point(10, 50);
            this.panel_OutTo指定位置.Name = "panel_OutTo指定位置";
            this.panel_OutTo指定位置.Size = new System.Drawing.Size(900, 235);
            this.panel_OutTo指定位置.TabIndex = 2;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold);
            this.label63.ForeColor = System.Drawing.Color.Navy;
            this.label63.Location = new System.Drawing.Point(6, 6);
            this.label63.Name = "label63";
            this.label63.Text = "匯出電子檔到指定位置";
            // 
            // label_尚未插入隨身碟
            // 
            this.label_尚未插入隨身碟.AutoSize = true;
            this.label_尚未插入隨身碟.Location = new System.Drawing.Point(6, 30);
            this.label_尚未插入隨身碟.Name = "label_尚未插入隨身碟";
            this.label_尚未插入隨身碟.Text = "請選擇匯出電子檔的資料夾 (建議使用隨身碟)";
            // 
            // textBox_匯入電子檔路徑
            // 
            this.textBox_匯入電子檔路徑.Location = new System.Drawing.Point(6, 56);
            this.textBox_匯入電子檔路徑.Name = "textBox_匯入電子檔路徑";
            this.textBox_匯入電子檔路徑.Size = new System.Drawing.Size(560, 25);
            this.textBox_匯入電子檔路徑.TabIndex = 2;
            // 
            // button_取得電子檔路徑
            // 
            this.button_取得電子檔路徑.Location = new System.Drawing.Point(572, 54);
            this.button_取得電子檔路徑.Name = "button_取得電子檔路徑";
            this.button_取得電子檔路徑.Size = new System.Drawing.Size(122, 30);
            this.button_取得電子檔路徑.TabIndex = 3;
            this.button_取得電子檔路徑.Text = "取得電子檔路徑";
            this.button_取得電子檔路徑.UseVisualStyleBackColor = true;
            this.button_取得電子檔路徑.Click += new System.EventHandler(this.button_取得電子檔路徑_Click);
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.label_USB磁碟空間);
            this.panel25.Controls.Add(this.label_需求磁碟空間);
            this.panel25.Controls.Add(this.label_USB裝置空間不足);
            this.panel25.Location = new System.Drawing.Point(6, 88);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(860, 80);
            this.panel25.TabIndex = 4;
            // 
            // label_USB磁碟空間
            // 
            this.label_USB磁碟空間.AutoSize = true;
            this.label_USB磁碟空間.Location = new System.Drawing.Point(6, 6);
            this.label_USB磁碟空間.Name = "label_USB磁碟空間";
            this.label_USB磁碟空間.Tag = "磁碟可用空間: ";
            this.label_USB磁碟空間.Text = "磁碟可用空間: ";
            // 
            // label_需求磁碟空間
            // 
            this.label_需求磁碟空間.AutoSize = true;
            this.label_需求磁碟空間.Location = new System.Drawing.Point(6, 30);
            this.label_需求磁碟空間.Name = "label_需求磁碟空間";
            this.label_需求磁碟空間.Tag = "需求磁碟空間: ";
            this.label_需求磁碟空間.Text = "需求磁碟空間: ";
            // 
            // label_USB裝置空間不足
            // 
            this.label_USB裝置空間不足.AutoSize = true;
            this.label_USB裝置空間不足.ForeColor = System.Drawing.Color.Red;
            this.label_USB裝置空間不足.Location = new System.Drawing.Point(6, 54);
            this.label_USB裝置空間不足.Name = "label_USB裝置空間不足";
            this.label_USB裝置空間不足.Text = "磁碟空間不足!!";
            this.label_USB裝置空間不足.Visible = false;
            // 
            // button_匯出電子檔
            // 
            this.button_匯出電子檔.Location = new System.Drawing.Point(6, 172);
            this.button_匯出電子檔.Name = "button_匯出電子檔";
            this.button_匯出電子檔.Size = new System.Drawing.Size(94, 30);
            this.button_匯出電子檔.TabIndex = 5;
            this.button_匯出電子檔.Text = "匯出電子檔";
            this.button_匯出電子檔.UseVisualStyleBackColor = true;
            this.button_匯出電子檔.Click += new System.EventHandler(this.button_匯出電子檔_Click);
            // 
            // button_讀取電子檔資料
            // 
            this.button_讀取電子檔資料.Location = new System.Drawing.Point(106, 172);
            this.button_讀取電子檔資料.Name = "button_讀取電子檔資料";
            this.button_讀取電子檔資料.Size = new System.Drawing.Size(122, 30);
            this.button_讀取電子檔資料.TabIndex = 6;
            this.button_讀取電子檔資料.Text = "讀取電子檔資料";
            this.button_讀取電子檔資料.UseVisualStyleBackColor = true;
            this.button_讀取電子檔資料.Click += new System.EventHandler(this.button_讀取電子檔資料_Click);
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(6, 206);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(560, 23);
            this.progressBar2.TabIndex = 7;
            this.progressBar2.Visible = false;
            // 
            // label_請稍候
            // 
            this.label_請稍候.AutoSize = true;
            this.label_請稍候.ForeColor = System.Drawing.Color.Blue;
            this.label_請稍候.Location = new System.Drawing.Point(10, 293);
            this.label_請稍候.Name = "label_請稍候";
            this.label_請稍候.Tag = "匯出投標資料中, 請稍候......";
            this.label_請稍候.Text = "匯出投標資料中, 請稍候......";
            this.label_請稍候.Visible = false;
            // 
            // label_檢核失敗
            // 
            this.label_檢核失敗.AutoSize = true;
            this.label_檢核失敗.ForeColor = System.Drawing.Color.Red;
            this.label_檢核失敗.Location = new System.Drawing.Point(10, 321);
            this.label_檢核失敗.Name = "label_檢核失敗";
            this.label_檢核失敗.Text = "投標資料檢核失敗, 請至 [投標資料檢核] 查看問題!!";
            this.label_檢核失敗.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(10, 349);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(560, 23);
            this.progressBar1.TabIndex = 5;
            this.progressBar1.Visible = false;
            // 
            // tabPage_匯入舊版本資料
            // 
            this.tabPage_匯入舊版本資料.Controls.Add(this.panel17);
            this.tabPage_匯入舊版本資料.Location = new System.Drawing.Point(4, 30);
            this.tabPage_匯入舊版本資料.Name = "tabPage_匯入舊版本資料";
            this.tabPage_匯入舊版本資料.Size = new System.Drawing.Size(1256, 896);
            this.tabPage_匯入舊版本資料.Text = "匯入舊版本資料";
            this.tabPage_匯入舊版本資料.UseVisualStyleBackColor = true;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.label93);
            this.panel17.Controls.Add(this.label94);
            this.panel17.Controls.Add(this.button_匯入舊版本資料);
            this.panel17.Controls.Add(this.label_匯入中);
            this.panel17.Location = new System.Drawing.Point(10, 10);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(1200, 132);
            this.panel17.TabIndex = 0;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold);
            this.label93.ForeColor = System.Drawing.Color.Navy;
            this.label93.Location = new System.Drawing.Point(6, 6);
            this.label93.Name = "label93";
            this.label93.Text = "匯入舊版本資料：從舊版本程式的資料夾匯入 廠商資規格.xml (目前資料將全部被取代)";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(6, 36);
            this.label94.Name = "label94";
            this.label94.Text = "";
            // 
            // button_匯入舊版本資料
            // 
            this.button_匯入舊版本資料.Location = new System.Drawing.Point(6, 66);
            this.button_匯入舊版本資料.Name = "button_匯入舊版本資料";
            this.button_匯入舊版本資料.Size = new System.Drawing.Size(122, 30);
            this.button_匯入舊版本資料.TabIndex = 2;
            this.button_匯入舊版本資料.Text = "匯入舊版本資料";
            this.button_匯入舊版本資料.UseVisualStyleBackColor = true;
            this.button_匯入舊版本資料.Click += new System.EventHandler(this.button_匯入舊版本資料_Click);
            // 
            // label_匯入中
            // 
            this.label_匯入中.AutoSize = true;
            this.label_匯入中.ForeColor = System.Drawing.Color.Blue;
            this.label_匯入中.Location = new System.Drawing.Point(6, 106);
            this.label_匯入中.Name = "label_匯入中";
            this.label_匯入中.Text = "匯入中......";
            this.label_匯入中.Visible = false;
            // 
            // tabPage_清除資料
            // 
            this.tabPage_清除資料.Controls.Add(this.panel16);
            this.tabPage_清除資料.Location = new System.Drawing.Point(4, 30);
            this.tabPage_清除資料.Name = "tabPage_清除資料";
            this.tabPage_清除資料.Size = new System.Drawing.Size(1256, 896);
            this.tabPage_清除資料.Text = "清除資料";
            this.tabPage_清除資料.UseVisualStyleBackColor = true;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.label70);
            this.panel16.Controls.Add(this.button_清除所有資料);
            this.panel16.Location = new System.Drawing.Point(10, 10);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(1200, 72);
            this.panel16.TabIndex = 0;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold);
            this.label70.ForeColor = System.Drawing.Color.Navy;
            this.label70.Location = new System.Drawing.Point(6, 6);
            this.label70.Name = "label70";
            this.label70.Text = "清除本程式所有的投標資格及規格資料 (清除後無法復原)";
            // 
            // button_清除所有資料
            // 
            this.button_清除所有資料.Location = new System.Drawing.Point(6, 36);
            this.button_清除所有資料.Name = "button_清除所有資料";
            this.button_清除所有資料.Size = new System.Drawing.Size(108, 30);
            this.button_清除所有資料.TabIndex = 1;
            this.button_清除所有資料.Text = "清除所有資料";
            this.button_清除所有資料.UseVisualStyleBackColor = true;
            this.button_清除所有資料.Click += new System.EventHandler(this.button_清除所有資料_Click);
            // 
            // tabPage_操作說明
            // 
            this.tabPage_操作說明.Controls.Add(this.panel6);
            this.tabPage_操作說明.Location = new System.Drawing.Point(4, 30);
            this.tabPage_操作說明.Name = "tabPage_操作說明";
            this.tabPage_操作說明.Size = new System.Drawing.Size(1256, 896);
            this.tabPage_操作說明.Text = "操作說明";
            this.tabPage_操作說明.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.richTextBox_說明);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1256, 896);
            this.panel6.TabIndex = 0;
            // 
            // richTextBox_說明
            // 
            this.richTextBox_說明.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_說明.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_說明.Name = "richTextBox_說明";
            this.richTextBox_說明.ReadOnly = true;
            this.richTextBox_說明.Size = new System.Drawing.Size(1256, 896);
            this.richTextBox_說明.TabIndex = 0;
            this.richTextBox_說明.Text = "";
            // 
            // tabPage_投標需知說明
            // 
            this.tabPage_投標需知說明.Controls.Add(this.richTextBox_投標須知說明);
            this.tabPage_投標需知說明.Location = new System.Drawing.Point(4, 30);
            this.tabPage_投標需知說明.Name = "tabPage_投標需知說明";
            this.tabPage_投標需知說明.Size = new System.Drawing.Size(1256, 896);
            this.tabPage_投標需知說明.Text = "投標需知說明";
            this.tabPage_投標需知說明.UseVisualStyleBackColor = true;
            // 
            // richTextBox_投標須知說明
            // 
            this.richTextBox_投標須知說明.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_投標須知說明.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_投標須知說明.Name = "richTextBox_投標須知說明";
            this.richTextBox_投標須知說明.ReadOnly = true;
            this.richTextBox_投標須知說明.Size = new System.Drawing.Size(1256, 896);
            this.richTextBox_投標須知說明.TabIndex = 0;
            this.richTextBox_投標須知說明.Text = "";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Form_Supp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1264, 930);
            this.Controls.Add(this.tabControl_Main);
            this.Font = new System.Drawing.Font("新細明體", 10F);
            this.Name = "Form_Supp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "國軍藥品聯標作業-廠商投標輔助系統";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Supp_FormClosing);
            this.Load += new System.EventHandler(this.Form_Supp_Load);
            this.Shown += new System.EventHandler(this.Form_Supp_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form_Supp_KeyUp);
            this.Resize += new System.EventHandler(this.Form_Supp_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_檢測結果)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_規格列印)).EndInit();
            this.tabControl_Main.ResumeLayout(false);
            this.tabPage_投標資格資料.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage_公司資料.ResumeLayout(false);
            this.tabPage_公司資料.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel_投標資格.ResumeLayout(false);
            this.panel_投標資格.PerformLayout();
            this.groupBox_貨歀支付帳號.ResumeLayout(false);
            this.groupBox_貨歀支付帳號.PerformLayout();
            this.panel_押標金輸入.ResumeLayout(false);
            this.panel_押標金輸入.PerformLayout();
            this.panel_是否為中小企業.ResumeLayout(false);
            this.panel_是否為中小企業.PerformLayout();
            this.panel_是否為中小企業_否.ResumeLayout(false);
            this.panel_是否為中小企業_否.PerformLayout();
            this.panel_總人數逾百.ResumeLayout(false);
            this.panel_總人數逾百.PerformLayout();
            this.panel_總人數逾百_是.ResumeLayout(false);
            this.panel_連絡人.ResumeLayout(false);
            this.panel_連絡人.PerformLayout();
            this.panel_連絡處所.ResumeLayout(false);
            this.panel_連絡處所.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel_資格審查表列印.ResumeLayout(false);
            this.panel_資格審查表列印.PerformLayout();
            this.tabPage_投標規格資料.ResumeLayout(false);
            this.panel_ShowCount.ResumeLayout(false);
            this.panel_ShowCount.PerformLayout();
            this.panel_規格List.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage_項次規格.ResumeLayout(false);
            this.panel_投標項次.ResumeLayout(false);
            this.panel_投標項次.PerformLayout();
            this.panel_項次規格.ResumeLayout(false);
            this.panel_項次規格.PerformLayout();
            this.panel_許可證字號.ResumeLayout(false);
            this.panel_許可證字號.PerformLayout();
            this.panel_產地.ResumeLayout(false);
            this.panel_產地其他.ResumeLayout(false);
            this.panel_是否為控制釋出劑型.ResumeLayout(false);
            this.tabPage_服務建議書.ResumeLayout(false);
            this.tabControl_服務建議書.ResumeLayout(false);
            this.tabPage_藥品分類.ResumeLayout(false);
            this.tabPage_藥品分類.PerformLayout();
            this.panel_A藥品分類.ResumeLayout(false);
            this.panel_A藥品分類.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel_A藥品分類檢附.ResumeLayout(false);
            this.panel_A藥品分類檢附.PerformLayout();
            this.tabPage_藥品品質條件.ResumeLayout(false);
            this.tabPage_藥品品質條件.PerformLayout();
            this.panel_B藥品品質條件.ResumeLayout(false);
            this.panel_B藥品品質條件.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel_B藥品品質條件檢附.ResumeLayout(false);
            this.panel_B藥品品質條件檢附.PerformLayout();
            this.panel_PICS_GMP.ResumeLayout(false);
            this.panel_PICS_GMP.PerformLayout();
            this.tabPage_製造產地.ResumeLayout(false);
            this.tabPage_製造產地.PerformLayout();
            this.panel_製造產地顯示.ResumeLayout(false);
            this.panel_C製造國別.ResumeLayout(false);
            this.panel_C製造國別.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel_C製造國別檢附.ResumeLayout(false);
            this.panel_C製造國別檢附.PerformLayout();
            this.tabPage_使用經驗.ResumeLayout(false);
            this.tabPage_使用經驗.PerformLayout();
            this.panel_D國軍醫院.ResumeLayout(false);
            this.panel_D國軍醫院.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel_D國軍醫院檢附.ResumeLayout(false);
            this.panel_D國軍醫院檢附.PerformLayout();
            this.panel_E醫學中心.ResumeLayout(false);
            this.panel_E醫學中心.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel_E醫學中心檢附.ResumeLayout(false);
            this.panel_E醫學中心檢附.PerformLayout();
            this.panel_F其他區域醫院.ResumeLayout(false);
            this.panel_F其他區域醫院.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel_F其他區域醫院檢附.ResumeLayout(false);
            this.panel_F其他區域醫院檢附.PerformLayout();
            this.tabPage_投標折讓.ResumeLayout(false);
            this.tabPage_投標折讓.PerformLayout();
            this.panel_G投標折讓X.ResumeLayout(false);
            this.panel_G投標折讓X.PerformLayout();
            this.panel_G投標折讓XDoc.ResumeLayout(false);
            this.panel_G投標折讓XDoc.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel_G投標折讓X檢附.ResumeLayout(false);
            this.panel_G投標折讓X檢附.PerformLayout();
            this.tabPage_單次訂購達優惠數量.ResumeLayout(false);
            this.tabPage_單次訂購達優惠數量.PerformLayout();
            this.panel_H單次訂購.ResumeLayout(false);
            this.panel_H單次訂購.PerformLayout();
            this.panel_H單次訂購Doc.ResumeLayout(false);
            this.panel_H單次訂購Doc.PerformLayout();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.panel_H單次訂購檢附.ResumeLayout(false);
            this.panel_H單次訂購檢附.PerformLayout();
            this.tabPage_投標折讓以外優惠.ResumeLayout(false);
            this.tabPage_投標折讓以外優惠.PerformLayout();
            this.panel_I提供額外折讓優惠Y.ResumeLayout(false);
            this.panel_I提供額外折讓優惠Y.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel_I投標折讓以外之折讓Y檢附.ResumeLayout(false);
            this.panel_I投標折讓以外之折讓Y檢附.PerformLayout();
            this.tabPage_吸收健保降價差.ResumeLayout(false);
            this.tabPage_吸收健保降價差.PerformLayout();
            this.panel34.ResumeLayout(false);
            this.panel_J廠商吸收健保降價差之比例A.ResumeLayout(false);
            this.panel_J廠商吸收健保降價差之比例A.PerformLayout();
            this.panel_J廠商吸收健保降價差之比例A輸入.ResumeLayout(false);
            this.panel_J廠商吸收健保降價差之比例A輸入.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel_J廠商吸收健保降價差之比例A檢附.ResumeLayout(false);
            this.panel_J廠商吸收健保降價差之比例A檢附.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel_規格及服務建議書列印.ResumeLayout(false);
            this.panel_規格及服務建議書列印.PerformLayout();
            this.tabPage_投標資料檢核.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.tabPage_列印作業.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.tabPage_匯出電子檔.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel_OutToUsb.ResumeLayout(false);
            this.panel_OutToUsb.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel_OutTo指定位置.ResumeLayout(false);
            this.panel_OutTo指定位置.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.tabPage_匯入舊版本資料.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.tabPage_清除資料.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.tabPage_操作說明.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.tabPage_投標需知說明.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
