/*
 * A partial of the Form_Supp window that builds formatted help text and handles several input
 * controls on the bid forms. Help text is built by appending coloured, fonted runs to scratch
 * RichTextBox controls. The resulting RTF either fills richTextBox_說明 and richTextBox_投標須知說明 or is
 * handed to a modal Form_DocShow dialog. Every help button and the timer call SaveXML first
 * whenever bIsSaveXml is false. Several change handlers return early while bIsLoad is true, so
 * loading data does not trigger their side effects. The remaining handlers enable, lock or focus
 * fields according to the deposit type, company size and attachment choices.
 */
using gClassSystemModel;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SuppDoc
{
    public partial class Form_Supp : Form
    {
        /// <summary>
        /// Builds the full usage guide in a scratch box: a heading and five numbered runs, then the
        /// RTF of Set操作資格說明 and Set操作規格說明 spliced in, then the export heading and its items. The
        /// finished RTF is copied into richTextBox_說明 in one assignment. Changing the text means
        /// editing the runs here or in the two builders.
        /// </summary>
        private void Set使用注意事項()
        {
            var rtb = new RichTextBox();

            // Only the family name comes from the target box; sizes 14 and 12 are fixed, so
            // changing the designer font size has no effect on this text.
            var fontFamily1 = new FontFamily(richTextBox_說明.Font.Name);
            var fontDefault = new Font(fontFamily1, 14);
            var fontDefault14Bold = new Font(fontFamily1, 14, FontStyle.Bold);
            var fontDefault12 = new Font(fontFamily1, 12);
            var fontDefault12Bold = new Font(fontFamily1, 12, FontStyle.Bold);
            var fontDefault12UnderLine = new Font(fontFamily1, 12, FontStyle.Bold);


            // Colour and font are set before each AppendText so they apply to the text being added
            // at the end. Each run must set both again, or it inherits the previous run's format.
            rtb.SelectionColor = Color.Blue;
            rtb.SelectionFont = fontDefault14Bold;
            rtb.AppendText("==========[ 使用注意事項 ]==========");
            rtb.AppendText(Environment.NewLine);


            rtb.SelectionColor = Color.Black;
            rtb.SelectionFont = fontDefault12;
            rtb.AppendText("1. 要結束程式請直接按右上角的 [X] 來關閉, 關閉時自動保留輸入資料現況");
            rtb.AppendText(Environment.NewLine);

            rtb.SelectionColor = Color.Black;
            rtb.SelectionFont = fontDefault12;
            rtb.AppendText("2. 操作過程, 完成一個步驟後, 可按 [>>] 跳到下一個資料頁面, 直到最後的匯出功能");
            rtb.AppendText(Environment.NewLine);

            rtb.SelectionColor = Color.Black;
            rtb.SelectionFont = fontDefault12;
            rtb.AppendText("3. 資料輸入時會自動存檔, 下次進入會自動載入, 關閉時自動保留輸入資料現況");
            rtb.AppendText(Environment.NewLine);

            rtb.SelectionColor = Color.Red;
            rtb.SelectionFont = fontDefault12Bold;
            rtb.AppendText("4. 使用過程中若有任何問題，請洽詢示範機構採購小組： (00)00000000  王小明、陳大文、李小華");
            rtb.AppendText(Environment.NewLine);

            rtb.SelectionColor = Color.Red;
            rtb.SelectionFont = fontDefault12Bold;
            rtb.AppendText("    服務時間：上午08:00-12:00   下午13:30-17:30");
            rtb.AppendText(Environment.NewLine);


            // The blank line keeps the spliced section from starting on the same line as the red
            // contact lines above.
            rtb.AppendText(Environment.NewLine);
            // A zero-length selection at the end makes the SelectedRtf assignment insert the other
            // builder's formatted text at the end instead of replacing anything.
            rtb.Select(rtb.Text.Length, 0);
            rtb.SelectedRtf = Class_PublicVar.RtfUnicode(Set操作資格說明().Rtf);

            rtb.AppendText(Environment.NewLine);
            rtb.Select(rtb.Text.Length, 0);
            // Each spliced section carries its own colours and fonts; only the newlines around it
            // come from this box's current format.
            rtb.SelectedRtf = Class_PublicVar.RtfUnicode(Set操作規格說明().Rtf);
            rtb.AppendText(Environment.NewLine);

            rtb.SelectionColor = Color.Blue;
            rtb.SelectionFont = fontDefault14Bold;
            rtb.AppendText("----------[ 匯出電子檔(請使用專用隨身碟)操作說明 ]----------");
            rtb.AppendText(Environment.NewLine);


            rtb.SelectionColor = Color.Black;
            rtb.SelectionFont = fontDefault12;
            rtb.AppendText("1. 匯出資料可以匯到隨身碟, 投標時請隨投標文件帶至現場, 匯出後若有修改, 請重新匯出, 會覆蓋原本的資料");
            rtb.AppendText(Environment.NewLine);

            rtb.SelectionColor = Color.Black;
            rtb.SelectionFont = fontDefault12Bold;
            rtb.AppendText("   為免隨身碟故障, 建議帶上二個隨身碟, 並把其他相關的pdf檔或資料圖檔等放到隨身碟上, 以便參考");
            rtb.AppendText(Environment.NewLine);

            rtb.SelectionColor = Color.Black;
            rtb.SelectionFont = fontDefault12;
            rtb.AppendText("2. 匯出資料前會檢查各項資料是否正確, 若不正確將不能匯出([匯出電子檔於隨身碟] 按鈕灰色)");
            rtb.AppendText(Environment.NewLine);

            rtb.SelectionColor = Color.Black;
            rtb.SelectionFont = fontDefault12;
            rtb.AppendText("3. 匯出方式, 請選擇匯出的磁碟位置, 按 [匯出電子檔於隨身碟] 即可匯出, 匯出的資料夾為公司統編+公司名稱");
            rtb.AppendText(Environment.NewLine);

            rtb.SelectionColor = Color.Black;
            rtb.SelectionFont = fontDefault12;
            // This last run has no trailing newline, so the guide ends on it.
            rtb.AppendText("    若未出現隨身碟, 請使用 Windows 檢查是否能找到該隨身碟, 並按 [偵測 USB 裝置] 來偵測隨身碟位置");

            // Assigning Rtf replaces the whole guide text in one step. Its window is made first: Mono's
            // RichTextBox gives all its text its own Font and ForeColor when the window is made.
            _ = this.richTextBox_說明.Handle;
            this.richTextBox_說明.Rtf = Class_PublicVar.RtfUnicode(rtb.Rtf);
        }

        /// <summary>
        /// Fills the tender notice tab from 投標須知說明.txt in the base data folder: the first line is
        /// the heading, the rest the notice.
        /// </summary>
        private void Set投標使用須知()
        {
            // The font family follows richTextBox_投標須知說明, not richTextBox_說明 as in the other
            // builders.
            var rtb = new RichTextBox();
            var fontFamily1 = new FontFamily(richTextBox_投標須知說明.Font.Name);
            var fontDefault14Bold = new Font(fontFamily1, 14, FontStyle.Bold);
            var fontDefault12 = new Font(fontFamily1, 12);

            // The file lives under Class_PublicVar.strDataPath, so editing the notice needs no
            // rebuild.
            string strFile = System.IO.Path.Combine(Class_PublicVar.strDataPath, "投標須知說明.txt");
            string[] lines = System.IO.File.Exists(strFile) ? System.IO.File.ReadAllLines(strFile) : new string[] { "==========[ 投標須知說明 ]==========", "找不到投標須知說明檔: " + strFile };
            RichTextBoxAppendText(rtb, lines[0] + Environment.NewLine, Color.Blue, fontDefault14Bold);
            for (int i = 1; i < lines.Length; i++)
            {
                RichTextBoxAppendText(rtb, lines[i] + Environment.NewLine, Color.Black, fontDefault12);
            }

            _ = this.richTextBox_投標須知說明.Handle;     // as in Set使用注意事項
            this.richTextBox_投標須知說明.Rtf = Class_PublicVar.RtfUnicode(rtb.Rtf);
        }
        // 自定義方法來添加文字並設置顏色和字型大小
        void RichTextBoxAppendText(RichTextBox rtb, string Text, Color color, string fontName, float fontSize, FontStyle fontStyle)
        {
            Font fontUse = new Font(new FontFamily(fontName), fontSize, fontStyle);
            rtb.SelectionColor = color;
            rtb.SelectionFont = fontUse;
            rtb.AppendText(Text);
        }

        /// <summary>
        /// Same as the name-based overload, but takes a FontFamily the caller already holds.
        /// </summary>
        void RichTextBoxAppendText(RichTextBox rtb, string Text, Color color, FontFamily fontFamily, float fontSize, FontStyle fontStyle)
        {     

            Font fontUse = new Font(fontFamily, fontSize, fontStyle);
            rtb.SelectionColor = color;
            rtb.SelectionFont = fontUse;
            rtb.AppendText(Text);
        }

        /// <summary>
        /// Overload used by every builder here: it reuses a caller-made Font, so no new Font is
        /// created per run.
        /// </summary>
        void RichTextBoxAppendText(RichTextBox rtb, string Text, Color color, Font fontUse)
        {
            rtb.SelectionColor = color;
            rtb.SelectionFont = fontUse;
            rtb.AppendText(Text);
        }
        /// <summary>
        /// Shorthand for the name-based overload with FontStyle.Regular.
        /// </summary>
        void RichTextBoxAppendText(RichTextBox rtb, string Text, Color color, string fontName, float fontSize)
        {
            RichTextBoxAppendText(rtb, Text, color, fontName, fontSize, FontStyle.Regular);
        }


        /// <summary>
        /// Returns a new RichTextBox holding the qualification-entry help: one blue heading and six
        /// numbered runs, with items 4 and 5 in bold. Callers only read its Rtf; the button handler
        /// disposes the box right after reading it.
        /// </summary>
        private RichTextBox Set操作資格說明()
        {
            RichTextBox rtb = new RichTextBox();

            var fontFamily1 = new FontFamily(richTextBox_說明.Font.Name);
            var fontDefault = new Font(fontFamily1, 14);
            var fontDefault14Bold = new Font(fontFamily1, 14, FontStyle.Bold);
            var fontDefault12 = new Font(fontFamily1, 12);
            var fontDefault12Bold = new Font(fontFamily1, 12, FontStyle.Bold);
            var fontDefault12UnderLine = new Font(fontFamily1, 12, FontStyle.Bold);


            // Each message carries its own NewLine, since RichTextBoxAppendText adds none.
            string strMessage = "----------[ 投標資格資料操作說明 ]----------" + Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Blue, fontDefault14Bold);


            strMessage = "1. 資格各項投標資料皆必須輸入，輸入後會自動存檔" + Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12);


            strMessage = "2. 公司統編是 [第一個必須輸入] 的資料, 輸入後會自動連線到商業司(若可以連線)取得公司基本資料, 有時連線可能較慢, 請耐心等候" + Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12);


            strMessage = "3.貨款支付帳號，匯款銀行名稱請輸入：XX銀行XX分行；匯款銀行帳號請輸入：銀行別-分行-帳戶號碼(依存款簿帳號輸入)" + Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12);


            strMessage = "4.押標金輸入，請先點選繳納種類，再輸入相關資料，若為其他方式請點其他，並輸入其他訊息" + Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12Bold);


            strMessage = "5.公司規模之是否中小企業若選 [否] ，請輸入下方資料；員工總人數是否逾100人若選 [是]，請輸入下方資料" + Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12Bold);


            strMessage = "6.輸入完成可按『資格資料檢核>>』來檢核並進入規格輸入" + Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12);


            return rtb;
        }


        /// <summary>
        /// Returns a new RichTextBox with the specification and service-proposal help: a heading
        /// and ten items. Items 8 and 9 are red and underlined, and item 10 is bold. It is used
        /// both inside Set使用注意事項 and by button_E操作規格說明_Click.
        /// </summary>
        private RichTextBox Set操作規格說明()
        {
            RichTextBox rtb = new RichTextBox();


            var fontFamily1 = new FontFamily(richTextBox_說明.Font.Name);
            var fontDefault = new Font(fontFamily1, 14);
            var fontDefault14Bold = new Font(fontFamily1, 14, FontStyle.Bold);
            var fontDefault12 = new Font(fontFamily1, 12);
            var fontDefault12Bold = new Font(fontFamily1, 12, FontStyle.Bold);
            var fontDefault12UnderLine = new Font(fontFamily1, 12, FontStyle.Underline);


            string strMessage = "----------[ 投標規格及服務建議書資料操作說明 ]----------";
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Blue, fontDefault14Bold);


            strMessage = "1. 規格及服務建議書各項投標資料皆必須輸入";
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12);


            strMessage = "2. 請先輸入投標項次, 投標項次輸入後, 須按 [Ｅnter] 按鍵才會加入項次資料, 關閉時自動保留最後輸入資料現況";
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12);


            strMessage = "3. 投標項次資料新增：請直接於 [投標項次] 輸入新項次後按 [Ｅnter], 會新增投標項次資料, 若已有輸入項次會自動取出";
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12);


            strMessage = "4. 投標項次資料修改：請點選左方明細中要修改的項次, 修改後會自動存檔更新明細中的項次資料";
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12);


            strMessage = "5. 投標項次資料刪除：請點選左方明細中要刪除的項次, 並按 [刪除] 即可刪掉";
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12);


            strMessage = "6. 『欄位檢核確認』會檢查目前項次必要資料是否遺落, 建議輸入後檢查一下, 『規格資料檢核』則會檢查所有項次的必要資料, 並移到下個作業";
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12);


            strMessage = "7. 每次只能輸入一個項次, 存檔後可以輸入新的項次, 以便新的項次資料的設定";
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12);


            // The text states the bid-price formula P = W × (1 − X%); for example, W = 100 and X =
            // 10 gives P = 90.
            strMessage = "8. 投標價Ｐ＝健保價(非健保品項為預算單價)(Ｗ) ╳（１－Ｘ％）, 投標價逾公告預算單價者視為不合格標。";
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Red, fontDefault12UnderLine);


            // The text sets the Y% threshold at 5%; for example, 4.99% would score zero under this
            // rule.
            strMessage = "9. Ｙ％ 各優惠折讓設定之百分比需大於等於 ５％, 否則該項以0分計算";
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Red, fontDefault12UnderLine);


            strMessage = "10. 各項優惠折讓之百分比及價格需輸入至小數點後第二位";
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12Bold);


            return rtb;
        }

        /// <summary>
        /// Returns a new RichTextBox with the printing-steps help: a heading and five black items
        /// built the same way as the other builders.
        /// </summary>
        private RichTextBox Set操作列印說明()
        {
            RichTextBox rtb = new RichTextBox();

            var fontFamily1 = new FontFamily(richTextBox_說明.Font.Name);
            var fontDefault = new Font(fontFamily1, 14);
            var fontDefault14Bold = new Font(fontFamily1, 14, FontStyle.Bold);
            var fontDefault12 = new Font(fontFamily1, 12);
            var fontDefault12Bold = new Font(fontFamily1, 12, FontStyle.Bold);
            var fontDefault12UnderLine = new Font(fontFamily1, 12, FontStyle.Bold);

            string strMessage = "----------[ 列印作業操作說明 ]----------";
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Blue, fontDefault14Bold);


            strMessage = "1. 當資料輸入完成並經由檢核後, 可以開始進行列印各項報表";
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12);


            strMessage = "2. 資格審查表(一份), 押標金收據(一份)請列印";
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12);


            strMessage = "3. 規格審查表(每項次一份), 服務建議書(每項次二份), 列印前請先勾選要列印的項次";
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12);


            strMessage = "4. 資格審查表, 規格審查表, 服務建議書皆已列印後, 才能開始列印投標品項申請表(一份)";
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12);


            strMessage = "5. 當投標品項申請表列印後, 匯出電子檔的功能才會開放";
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12);
            return rtb;
        }

        /// <summary>
        /// Saves pending input first when bIsSaveXml is false, so opening the modal help cannot
        /// leave edits unsaved while it is open.
        /// </summary>
        private void button_E操作規格說明_Click(object sender, EventArgs e)
        {
            if (!bIsSaveXml)
            {
                SaveXML();
            }

            using (var frm = new Form_DocShow())
            {
                frm.strTitle = "規格及服務建議書操作畫面說明";
                // The scratch box is disposed as soon as its Rtf string is taken; only the string
                // reaches the dialog.
                using (RichTextBox rtb = Set操作規格說明()) { frm.strRTFMessage = rtb.Rtf; }
                // The zoom is set before ShowDialog so the text opens at 1.5 times its built size.
                frm.richTextBox1.ZoomFactor = 1.5F;
                // The dialog is modal and owned by this form. The using block disposes it once it
                // closes.
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Same sequence as button_E操作規格說明_Click, but with the qualification help from Set操作資格說明.
        /// </summary>
        private void button_E操作資格說明_Click(object sender, EventArgs e)
        {
            if(!bIsSaveXml)
            {
                SaveXML();
            }


            using (Form_DocShow frm = new Form_DocShow())
            {
                frm.strTitle = "資格操作畫面說明";
                using (RichTextBox rtb = Set操作資格說明()) { frm.strRTFMessage = rtb.Rtf; }

                frm.richTextBox1.ZoomFactor = 1.5F;

                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Returns the help text on adjusting the contract price when the insurance price drops,
        /// with four formula blocks and a closing note. For example, W = 100, X = 10, Y = 5 and T =
        /// 80 give P = 90 and C1 = 85.5. Those values then give P1 = 70, C5 = 65.5, P2 = 72 and C6
        /// = 68.4. With A = 50, they give P3 = 80 and C7 = 75.5.
        /// </summary>
        private RichTextBox Set操作健保藥價調降說明()
        {
            RichTextBox rtb = new RichTextBox();
            var fontFamily1 = new FontFamily(richTextBox_說明.Font.Name);
            var fontDefault = new Font(fontFamily1, 14);
            var fontDefault14Bold = new Font(fontFamily1, 14, FontStyle.Bold);
            var fontDefault12 = new Font(fontFamily1, 12);
            var fontDefault12Bold = new Font(fontFamily1, 12, FontStyle.Bold);
            var fontDefault12UnderLine = new Font(fontFamily1, 12, FontStyle.Bold);


            string strMessage = "----------[ 健保藥價調降時之契約價金調整方式說明 ]----------";
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Blue, fontDefault14Bold);


            // A block's lines are joined into one string, so the whole block shares one colour and
            // font; the trailing double NewLine leaves a blank line before the next block.
            strMessage = "1.維持原合約折讓金額（等值折讓）：簽約時健保價W元，原契約價P=【W×（1-X%）】，";
            strMessage += Environment.NewLine;
            strMessage += "  原成本價C1=【W×（1-X%）×（1-Y%）】；";
            strMessage += Environment.NewLine;
            strMessage += "  最後或最新健保價若調降為T元，健保調降後契約價P1=【P-（W-T）】元，";
            strMessage += Environment.NewLine;
            strMessage += "  健保調降後成本價C5=【C1-（W-T）】元。";
            strMessage += Environment.NewLine;
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12);


            strMessage = "2.維持原合約折讓比例（等比折讓）：簽約時健保價W元，原契約價P=【W×（1-X%）】，";
            strMessage += Environment.NewLine;
            strMessage += "  原成本價C1=【W×（1-X%）×（1-Y%）】；";
            strMessage += Environment.NewLine;
            strMessage += "  最後或最新健保價若調降為T元，健保調降後契約價P2=【T×（1-X%）】元，";
            strMessage += Environment.NewLine;
            strMessage += "  健保調降後成本價C6=【T×（1-X%）×（1-Y%）】。";
            strMessage += Environment.NewLine;
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12);


            strMessage = "3.廠商吸收健保價差之比例A%：原健保價W元，原契約價P=【W×（1-X%）】，";
            strMessage += Environment.NewLine;
            strMessage += "  原成本價C1=【W×（1-X%）×（1-Y%）】；";
            strMessage += Environment.NewLine;
            strMessage += "  最後或最新健保價若調降為T元，廠商吸收健保調降價差之比例A%，";
            strMessage += Environment.NewLine;
            strMessage += "  健保調降後契約價P3=P-【（W-T）×A%】，";
            strMessage += Environment.NewLine;
            strMessage += "  健保調降後成本價C7=C1-【（W-T）×A%】";
            strMessage += Environment.NewLine;
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12);


            // Under the rule in this text, the example's P3 = 80 equals T = 80, so the equal-ratio
            // price P2 = 72 would apply.
            strMessage = "4.調整後契約價（P1,P2,P3）如大（等）於調降後健保價T（P1~3≧T）時，";
            strMessage += Environment.NewLine;
            strMessage += "  依「等比折讓」方式計價。";
            strMessage += Environment.NewLine;
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12);


            strMessage = "5.價格部分評分母、子項目有零分者，■仍得□不得  列為最有利標決標對象";
            strMessage += Environment.NewLine;
            RichTextBoxAppendText(rtb, strMessage, Color.Black, fontDefault12);




            return rtb;
        }

        /// <summary>
        /// Same save-then-show sequence as the other help buttons, using Set操作健保藥價調降說明.
        /// </summary>
        private void button_J_吸收健保降價差說明_Click(object sender, EventArgs e)
        {
            if (!bIsSaveXml)
            {
                SaveXML();
            }

            using (var frm = new Form_DocShow())
            {
                frm.strTitle = "健保藥價調降時之契約價金調整方式說明";
                using (RichTextBox rtb = Set操作健保藥價調降說明()) { frm.strRTFMessage = rtb.Rtf; }
                frm.richTextBox1.ZoomFactor = 1.5F;
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Autosave tick: a save is due once more than intSaveTime seconds have passed since
        /// startSaveTime. For example, with intSaveTime = 60, a tick at 61 seconds saves, but one
        /// at 60 does not. The time is reset whether or not SaveXML ran, so the next save waits a
        /// full interval again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            var elapsed = System.DateTime.Now.Subtract(startSaveTime);
            if (elapsed.TotalSeconds > intSaveTime)
            {
                if (!bIsSaveXml)
                {
                    SaveXML();
                }

                startSaveTime = System.DateTime.Now;
            }
        }


        /// <summary>
        /// Acts only when the sender is checkBox_pB02檢附; any other sender is ignored. Checking
        /// shows panel_PICS_GMP and focuses its first date field. It then clears the saved and
        /// verified state: the OK label is hidden, label_驗證結果 is set to "False", both print serials
        /// are cleared and the delete button is hidden. Finally it flags bChange規格 and calls
        /// updateXml規格(true). Unchecking only hides the panel.
        /// </summary>
        private void checkBox_pB01檢附_CheckedChanged(object sender, EventArgs e)
        {
            // Returns during loading, so restoring saved data cannot reset the verification and
            // print state.
            if (bIsLoad)
            {
                return;
            }

            CheckBox checkBox = sender as CheckBox;
            if (checkBox != null && checkBox == checkBox_pB02檢附)
            {
                panel_PICS_GMP.Visible = checkBox.Checked;
                if (checkBox.Checked)
                {
                    textBox_EPicS發文日期_年.Focus();
                }
                if (checkBox.Checked)
                {
                    label_E規格及服務建議書存檔OK.Visible = false;
                    label_驗證結果.Text = Boolean.FalseString;
                    label_prt規格列印序號.Text = "";
                    label_prt服務建議書列印序號.Text = "";
                    button_刪除.Visible = false;
                    bChange規格 = true;
                    updateXml規格(true);

                }
            }
        }


        #region 押標金
        /// <summary>
        /// Sets ReadOnly and Enabled on all seven deposit fields to the same value. The radio
        /// handler passes true, which leaves every field enabled but read-only. It then unlocks
        /// only the fields for the chosen type.
        /// </summary>
        private void Set押標金Def選項(bool bReadOnly = true)
        {
            this.textBox_YA國軍財務處.ReadOnly = bReadOnly;
            this.textBox_YA國軍財務處編號.ReadOnly = bReadOnly;
            this.textBox_YA本行支票.ReadOnly = bReadOnly;
            this.textBox_YA本行支票號碼.ReadOnly = bReadOnly;
            this.textBox_YA郵政匯票.ReadOnly = bReadOnly;
            this.textBox_YA郵政匯票號碼.ReadOnly = bReadOnly;
            this.textBox_YA其他文件.ReadOnly = bReadOnly;

            this.textBox_YA國軍財務處.Enabled = bReadOnly;
            this.textBox_YA國軍財務處編號.Enabled = bReadOnly;
            this.textBox_YA本行支票.Enabled = bReadOnly;
            this.textBox_YA本行支票號碼.Enabled = bReadOnly;
            this.textBox_YA郵政匯票.Enabled = bReadOnly;
            this.textBox_YA郵政匯票號碼.Enabled = bReadOnly;
            this.textBox_YA其他文件.Enabled = bReadOnly;
        }
        /// <summary>
        /// Shared by the four deposit radio buttons and told apart by comparing the sender. It
        /// leaves every field locked and then makes the chosen type's fields editable and focused.
        /// </summary>
        private void radioButton_YA國軍財務處_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;
            if (radioButton == null)
            {
                return;
            }
            // Switching options raises CheckedChanged on the button being cleared too. Returning
            // here means only the newly checked button resets and unlocks the fields.
            if (!radioButton.Checked)
            {
                return;
            }

            Set押標金Def選項(true);

            if (radioButton == this.radioButton_YA國軍財務處)
            {
                this.textBox_YA國軍財務處.Enabled = true;
                this.textBox_YA國軍財務處編號.Enabled = true;

                this.textBox_YA國軍財務處.ReadOnly = false;
                this.textBox_YA國軍財務處編號.ReadOnly = false;

                this.textBox_YA國軍財務處.Focus();
            }

            if (radioButton == this.radioButton_YA本行支票)
            {
                this.textBox_YA本行支票.Enabled = true;
                this.textBox_YA本行支票號碼.Enabled = true;

                this.textBox_YA本行支票.ReadOnly = false;
                this.textBox_YA本行支票號碼.ReadOnly = false;

                this.textBox_YA本行支票.Focus();
            }

            if (radioButton == this.radioButton_YA郵政匯票)
            {
                this.textBox_YA郵政匯票.Enabled = true;
                this.textBox_YA郵政匯票號碼.Enabled = true;

                this.textBox_YA郵政匯票.ReadOnly = false;
                this.textBox_YA郵政匯票號碼.ReadOnly = false;

                this.textBox_YA郵政匯票.Focus();
            }

            // The 其他 option has one text field, so only that field is unlocked.
            if (radioButton == this.radioButton_YA其他)
            {
                this.textBox_YA其他文件.Enabled = true;


                this.textBox_YA其他文件.ReadOnly = false;


                this.textBox_YA其他文件.Focus();
            }


        }

        #endregion

        private void radioButton_Y中小企業_否_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;
            if (radioButton == null)
            {
                return;
            }



            // The panel's Enabled state follows whether the sender is checked, so it is locked
            // again when the sender is cleared.
            panel_是否為中小企業_否.Enabled = radioButton.Checked;

        }

        /// <summary>
        /// Makes checkBox_pA05檢附 exclusive with pA03 and pA04. Checking pA05 clears both and turns
        /// off their AutoCheck, so clicks cannot re-check them. Unchecking pA05 restores AutoCheck
        /// and checks pA03, so one of the three stays ticked.
        /// </summary>
        private void checkBox_pA05檢附_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsLoad)
            {
                return;
            }

            if (!(sender is CheckBox))
            {
                return;
            }


            if (this.checkBox_pA05檢附.Checked)
            {
                // AutoCheck is turned off first; setting Checked in code still works afterwards.
                this.checkBox_pA03檢附.AutoCheck = false;
                this.checkBox_pA03檢附.Checked = false;

                this.checkBox_pA04檢附.AutoCheck = false;
                this.checkBox_pA04檢附.Checked = false;
            }
            else
            {
                this.checkBox_pA03檢附.AutoCheck = true;
                this.checkBox_pA04檢附.AutoCheck = true;
                // Focus moves to pA03 before it is checked, so the user lands on the box that was
                // just re-ticked.
                this.checkBox_pA03檢附.Focus();
                this.checkBox_pA03檢附.Checked = true;


            }
        }

        /// <summary>
        /// PreviewKeyDown sees Tab before focus moves on, so Tab or Return can jump straight to
        /// tabPage_服務建議書. This works only once textBox_E投標項次 has non-blank text.
        /// </summary>
        private void comboBox_E產地_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (bIsLoad)
            {
                return;
            }

            if (this.textBox_E投標項次.Text.IsNullOrWhiteSpace())
            {
                return; //未輸入投標項次,不可直接進行第二頁
            }

            if (e.KeyCode == Keys.Tab)
            {
                tabControl3.SelectedTab = this.tabPage_服務建議書;
            }
            else
            if (e.KeyCode == Keys.Return)
            {
                tabControl3.SelectedTab = this.tabPage_服務建議書;
            }
        }

        /// <summary>
        /// When the user moves to either discount tab, focus goes to its percentage box, but only
        /// if that box is still blank. Filled values keep the focus wherever the tab change left
        /// it.
        /// </summary>
        private void tabControl_服務建議書_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabControl_服務建議書.SelectedTab == this.tabPage_投標折讓)
            {
                if (this.textBox_G01_投標折讓X.Text.IsNullOrWhiteSpace())
                {
                    this.textBox_G01_投標折讓X.Focus();
                }
            }

            if (this.tabControl_服務建議書.SelectedTab == this.tabPage_投標折讓以外優惠)
            {
                if (this.textBox_I01_投標折讓以外之折讓Y.Text.IsNullOrWhiteSpace())
                {
                    this.textBox_I01_投標折讓以外之折讓Y.Focus();
                }
            }
        }

        /// <summary>
        /// The designer components are disposed only on an explicit dispose, not from a finalizer.
        /// base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
