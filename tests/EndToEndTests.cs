/*
 * Drives one complete bid through Form_Supp on the UI thread. It fills the qualification fields,
 * enters one item with its service-proposal answers A–J, runs the item check and the whole-bid
 * check, prints the four reports, and exports the bid to a temporary folder. The helpers Enter,
 * Choose, Pick and Tick stand in for a user typing, picking from a combo, checking radio buttons
 * and ticking attachment boxes. Each assertion passes dialogs.All as its message, so a failure
 * shows what the form reported.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Class_SUPP;
using Xunit;

namespace SuppDoc.Tests
{
    /// <summary>
    /// The whole bid through the screen, as Program.Main starts it: the qualification record and one item with
    /// its service proposal A-J typed and picked in Form_Supp's controls; the whole check passes, the forms
    /// are printed and the bid is exported.
    /// </summary>
    [Collection("Class_PublicVar")]
    public class EndToEndTests : FormDriver
    {
        /// <summary>Types into each box (name, text, name, text...) and leaves it: the box must take the text.</summary>
        void Enter(params string[] boxText)
        {
            // Arguments are read in pairs, so the array holds box names at even positions. A false
            // result from Type means the box accepted the text, and the box name is given as the
            // failure message.
            for (int i = 0; i < boxText.Length; i += 2) Assert.False(Type(boxText[i], boxText[i + 1]), boxText[i]);
        }

        void Choose(string combo, string value)
        {
            C<ComboBox>(combo).SelectedValue = value;
            // WinForms raises SelectionChangeCommitted only on a user change, not when
            // SelectedValue is set in code. The protected OnSelectionChangeCommitted is therefore
            // invoked directly so the form's handler runs.
            Raise(C<ComboBox>(combo), "OnSelectionChangeCommitted", EventArgs.Empty);
        }

        void Pick(params string[] radios) { foreach (string r in radios) C<RadioButton>(r).Checked = true; }

        /// <summary>Ticks an attachment box of a service-proposal page, which the user must see to tick.</summary>
        void Tick(string page, string box)
        {
            // The page is selected first because Visible is false for a control whose tab page is
            // not showing. The assertion then confirms the box can actually be seen.
            C<TabControl>("tabControl_服務建議書").SelectedTab = C<TabPage>(page);
            Assert.True(C<CheckBox>(box).Visible, box);
            C<CheckBox>(box).Checked = true;
        }

        [Fact]
        public void A_bid_typed_in_passes_the_check_is_printed_and_exported()
        {
            OnUiThread(() =>
            {
                Start();
                Pick("radioButton_YA郵政匯票", "radioButton_Y中小企業_是", "radioButton_Y總人數逾百_否");
                Enter("textBox_Y廠商統編", "22099131", "textBox_Y廠商全名", "範例藥品股份有限公司", "textBox_Y負責人", "王大明", "textBox_Y匯款銀行名稱", "範例銀行",
                    "textBox_Y匯款銀行帳號", "012345678901", "textBox_YA郵政匯票", "郵局", "textBox_YA郵政匯票號碼", "A123", "textBox_Y授權參標人", "陳小華",
                    "textBox_Y授權參標人手機", "0912345678", "textBox_Y授權參標人EMail", "a@example.com", "textBox_Y電話區碼", "02",
                    "textBox_Y電話", "23456789", "textBox_Y郵遞區號", "100", "textBox_Y公司地址", "臺北市中正區範例路1號");
                Click("button_Y同授權參標人");

                Tab("tabPage_投標規格資料");
                // The item is taken from the loaded tender list. It is one priced by the 健保 and
                // not of controlled-release form, so no controlled-release inputs are needed.
                ITEMEntity item = Class_PublicVar.listItem.First(x => x.是否健保核價品項 == "1" && x.是否控制釋出劑型 == "0");
                Enter("textBox_E投標項次", item.項次);
                Choose("comboBox_E許可證字", "IL03");
                // The entered 健保價 is the budget price formatted with two decimals.
                Enter("textBox_E包裝", "100", "textBox_E許可證號", "012345", "textBox_E許可證到期日_年", "118", "textBox_E許可證到期日_月", "12",
                    "textBox_E許可證到期日_日", "31", "textBox_E健保代碼", "AC12345100", "textBox_E健保價", item.預算單價.ToString("0.00"),
                    "textBox_E英文品名", "Sample", "textBox_E中文品名", "範例膠囊", "textBox_E廠牌", "範例", "textBox_E許可證藥商名稱", "範例藥品");
                Choose("comboBox_E產地", "IS01");

                C<TabControl>("tabControl3").SelectedTab = C<TabPage>("tabPage_服務建議書");
                Pick("radioButton_A01_成分專利期內藥品");
                Tick("tabPage_藥品分類", "checkBox_pA01檢附");
                Pick("radioButton_B01_PICSGMPDMF");
                Tick("tabPage_藥品品質條件", "checkBox_pB02檢附");
                Enter("textBox_EPicS發文字", "FDA", "textBox_EPicS發文號", "1234", "textBox_EPicS發文日期_年", "112", "textBox_EPicS發文日期_月", "1",
                    "textBox_EPicS發文日期_日", "5", "textBox_EPicS有效期限_年", "116", "textBox_EPicS有效期限_月", "6", "textBox_EPicS有效期限_日", "30");
                Pick("radioButton_D01_四家以上", "radioButton_E02_三家", "radioButton_F05_無");
                Tick("tabPage_使用經驗", "checkBox_pD01檢附");
                Tick("tabPage_使用經驗", "checkBox_pE01檢附");
                Tick("tabPage_使用經驗", "checkBox_pF02檢附");
                Enter("textBox_G01_投標折讓X", "3");
                Pick("radioButton_H01_單次訂購是否折讓_是_健保價");
                Enter("textBox_I01_投標折讓以外之折讓Y", "5");
                Pick("radioButton_J01_維持原合約折讓金額等值折讓");
                // The recorded texts are cleared so that the Contains check sees only the messages
                // from this check.
                dialogs.Texts.Clear();
                Click("button_規格資料檢核");
                Assert.Contains("投標規格必要的檢查成功", dialogs.All);

                Tab("tabPage_投標資料檢核");
                // The label reads "True" once the whole-bid check has passed.
                Assert.True(C<Label>("label_驗證結果").Text == "True", dialogs.All);

                Tab("tabPage_列印作業");
                foreach (string b in new[] { "button_投標資格審查列印", "button_投標規格列印", "button_投標服務建議書列印", "button_申請品項總表列印" })
                    Click(b);
                // Each of the four print buttons must open one Form_ReportViewer dialog.
                Assert.Equal(4, dialogs.Texts.Count(t => t.StartsWith("Form_ReportViewer")));
                // The result grid must list exactly two rows, each with 成功 in its second column.
                Assert.Equal(new[] { "成功", "成功" }, C<DataGridView>("dataGridView_檢測結果").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                Assert.True(C<Button>("button_下一步匯出投標").Enabled);

                Click("button_下一步匯出投標");
                Assert.True(C<Button>("button_匯出電子檔").Enabled, dialogs.All);
                // The export goes to the test's temporary folder rather than a removable drive.
                C<TextBox>("textBox_匯入電子檔路徑").Text = strDir;
                Click("button_匯出電子檔");
                // The export lands in a folder named by the 統編 followed by the full name, holding
                // a file named by the 統編.
                Assert.True(File.Exists(Path.Combine(strDir, "22099131範例藥品股份有限公司", "22099131.xml")), dialogs.All);
            });
        }
    }
}
