/*
 * Tests Form_Supp's qualification and item screens as a user would use them: typing into boxes,
 * clicking buttons and raising grid and combo events on the form's UI thread. Each test checks
 * either the on-screen result or the records in Class_PublicVar and the data file. Type's result
 * is read as "refused": these tests expect false when a box accepts the text and true when it
 * rejects it with a dialog. StartWithItem is the common setup of a valid supplier plus one new
 * item taken from the tender list.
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
    /// Form_Supp as Program.Main starts it, on its own UI thread, with the data file in a temporary
    /// folder; ModalAnswerer answers every dialog. Issues 5 (qualification) and 6 (items).
    /// </summary>
    [Collection("Class_PublicVar")]
    public class FormTests : FormDriver
    {
        /// <summary>A supplier with a valid 統編 and a new item of the tender list that the 健保 prices.</summary>
        ITEMEntity StartWithItem()
        {
            // The 統編 is typed and accepted before the item tab is opened. Entering the item's 項次
            // then creates its record, which the tests later find as the single entry of
            // ILBaseSuppSub.
            Start();
            Assert.False(Type("textBox_Y廠商統編", "22099131"));
            Tab("tabPage_投標規格資料");
            ITEMEntity item = Class_PublicVar.listItem.First(x => x.是否健保核價品項 == "1");
            Assert.False(Type("textBox_E投標項次", item.項次));
            return item;
        }

        [Fact]
        public void Qualification_typed_in_is_saved_and_shown_again_after_a_restart()
        {
            OnUiThread(() =>
            {
                Start();
                Assert.False(Type("textBox_Y廠商統編", "22099131"));
                // The number is typed with dashes into the 授權參標人 box. The button then copies it
                // into the 連絡人 fields, and after the restart it must read back as digits only.
                Assert.False(Type("textBox_Y授權參標人手機", "0912-345-678"));
                Click("button_Y同授權參標人");
                C<RadioButton>("radioButton_Y中小企業_是").Checked = true;
                Assert.False(Type("textBox_Y廠商全名", "範例藥品股份有限公司"));
                // The form is closed and the message queue pumped so that the close handling runs,
                // which must leave the data file on disk.
                form.Close();
                Pump();
                Assert.True(File.Exists(Class_PublicVar.strXmlSavePathFile));

                // The second Start must fill the boxes again from the saved file.
                Start();
                Assert.Equal("範例藥品股份有限公司", C<Control>("textBox_Y廠商全名").Text);
                Assert.Equal("0912345678", C<Control>("textBox_Y連絡人手機").Text);
                Assert.True(C<RadioButton>("radioButton_Y中小企業_是").Checked);
            });
        }

        [Fact]
        public void Qualification_check_names_the_missing_field()
        {
            OnUiThread(() =>
            {
                Start();
                Type("textBox_Y廠商統編", "22099131");
                Type("textBox_Y廠商全名", "範例藥品股份有限公司");
                dialogs.Texts.Clear();
                Click("button_資格資料檢核");
                // The check must name the first field still empty (負責人) and must not complain
                // about the 廠商全名 that was typed.
                Assert.Contains(dialogs.Texts, t => t.Contains("負責人: 必須輸入"));
                Assert.DoesNotContain(dialogs.Texts, t => t.Contains("廠商全名"));
            });
        }

        /// <summary>
        /// Each case types a bad value, which must be refused with a dialog, and then a good one
        /// into the same box. This shows that a refusal does not block later input.
        /// </summary>
        [Theory]
        [InlineData("textBox_Y廠商統編", "22099132", "22099131")]
        [InlineData("textBox_Y廠商統編", "2209913", "04595257")]
        [InlineData("textBox_Y授權參標人EMail", "someone@example", "someone@example.com.tw")]
        [InlineData("textBox_Y連絡人手機", "0212345678", "0912-345-678")]
        public void A_bad_統編_email_or_mobile_is_refused(string box, string bad, string good)
        {
            OnUiThread(() =>
            {
                Start();
                Assert.True(Type(box, bad));
                Assert.NotEmpty(dialogs.Texts);
                Assert.False(Type(box, good));
            });
        }

        [Fact]
        public void An_item_takes_the_list_defaults_is_saved_listed_loaded_on_a_click_and_deleted()
        {
            OnUiThread(() =>
            {
                ITEMEntity item = StartWithItem();
                // The 成分 comes from the tender list entry, not from typing.
                Assert.Equal(item.成分, C<Control>("textBox_E成分").Text);
                Assert.False(Type("textBox_E廠牌", "範例廠牌"));
                // 許可證字 [其他] with its text, a date and a service-proposal choice with its attachment.
                var combo = C<ComboBox>("comboBox_E許可證字");
                combo.SelectedValue = "ILOther";
                Raise(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
                Assert.False(Type("textBox_E許可證字_其他", "衛部藥輸"));
                Assert.False(Type("textBox_E許可證到期日_年", "115"));
                Assert.False(Type("textBox_E許可證到期日_月", "3"));
                Assert.False(Type("textBox_E許可證到期日_日", "9"));
                C<RadioButton>("radioButton_A07_一般學名藥品").Checked = true;
                C<CheckBox>("checkBox_pA02檢附").Checked = true;
                // Nothing is saved by button here: edits reach ILBaseSuppSub as they are made, so
                // the record is already present.
                SuppSubEntity saved = Class_PublicVar.ILBaseSuppSub.Single();
                Assert.Equal(item.項次, saved.聯採項次);
                Assert.Equal(item.預算單價, saved.預算單價);
                Assert.Equal("範例廠牌", saved.廠牌);
                // Month and day are stored padded to two digits. The typed 115, 3 and 9 become
                // 115/03/09.
                Assert.Equal("ILOther/衛部藥輸/115/03/09/A07/pA02",
                    string.Join("/", saved.許可證字代碼, saved.許可證字, saved.許可證到期日, saved.藥品分類, saved.藥品分類_檢附資料));
                var grid = C<DataGridView>("dataGridView_List");
                Assert.Equal(1, grid.Rows.Count);

                // 新增 clears the input boxes. The cell click on row 0 must then load every saved
                // value back, including the radio button and the attachment box.
                Click("button_新增");
                Assert.Equal("", C<Control>("textBox_E廠牌").Text);
                Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(0, 0));
                Assert.Equal("範例廠牌", C<Control>("textBox_E廠牌").Text);
                Assert.Equal("衛部藥輸", C<Control>("textBox_E許可證字_其他").Text);
                Assert.Equal("03", C<Control>("textBox_E許可證到期日_月").Text);
                Assert.True(C<RadioButton>("radioButton_A07_一般學名藥品").Checked);
                Assert.True(C<CheckBox>("checkBox_pA02檢附").Checked);

                // Deleting removes the item from memory, from the grid and from the data file.
                Click("button_刪除");
                Assert.Empty(Class_PublicVar.ILBaseSuppSub);
                Assert.Equal(0, grid.Rows.Count);
                Assert.DoesNotContain("範例廠牌", File.ReadAllText(Class_PublicVar.strXmlSavePathFile));
            });
        }

        [Theory]
        [InlineData("12")]
        [InlineData("12a4")]
        [InlineData("9999")]
        public void An_unknown_or_not_4_digit_投標項次_is_refused(string no)
        {
            OnUiThread(() =>
            {
                Start();
                Type("textBox_Y廠商統編", "22099131");
                // This guard makes sure the value really is absent from the list, so the refusal
                // cannot come from a duplicate.
                Assert.DoesNotContain(Class_PublicVar.listItem, x => x.項次 == no);
                Assert.True(Type("textBox_E投標項次", no));
                Assert.Empty(Class_PublicVar.ILBaseSuppSub);
            });
        }

        [Fact]
        public void Item_check_names_the_missing_field()
        {
            OnUiThread(() =>
            {
                StartWithItem();
                // B01 is picked without ticking any attachment, so the check must report the
                // missing attachment as well as the missing 出貨包裝數量.
                C<RadioButton>("radioButton_B01_PICSGMPDMF").Checked = true;    // and no attachment of its own
                dialogs.Texts.Clear();
                Click("button_規格資料檢核");
                Assert.Contains(dialogs.Texts, t => t.Contains("出貨包裝數量: 必須輸入"));
                Assert.Contains(dialogs.Texts, t => t.Contains("藥品品質條件檢附資料，第一項及第二項至少須選擇一個"));
            });
        }

        [Fact]
        public void The_許可證到期日_not_set_mark_clears_once_年_月_and_日_make_a_date_and_a_wrong_date_is_told_once()
        {
            OnUiThread(() =>
            {
                StartWithItem();
                var mark = C<Label>("label_E許可證到期日_尚未設定");
                Assert.False(Type("textBox_E許可證到期日_年", "115"));
                Assert.False(Type("textBox_E許可證到期日_月", "2"));
                dialogs.Texts.Clear();
                // 115, 2 and 30 make no valid date. Exactly one dialog must appear, and the
                // not-set mark must stay visible until the day 28 makes a valid date.
                Type("textBox_E許可證到期日_日", "30");
                Assert.Equal("輸入許可證到期日, 日期錯誤!!", dialogs.All);    // once
                Assert.True(mark.Visible);
                Assert.False(Type("textBox_E許可證到期日_日", "28"));
                Assert.False(mark.Visible);
            });
        }

        [Fact]
        public void The_X_and_Y_trial_prices_follow_the_entered_健保價()
        {
            OnUiThread(() =>
            {
                ITEMEntity item = StartWithItem();
                Assert.False(Type("textBox_E健保價", item.預算單價.ToString("0.00")));
                Assert.False(Type("textBox_G01_投標折讓X", "10"));
                Assert.False(Type("textBox_I01_投標折讓以外之折讓Y", "5"));
                // Worked example: with X = 10 and Y = 5, the contract price is w × 90 / 100 and
                // the price after the extra discount is w × 90 × 95 / 10000. For w = 10.00 these
                // give 9.00 and 8.55. Both are rounded half away from zero to two decimals.
                decimal w = Math.Round(item.預算單價 * 0.8m, 2);
                // The 健保價 is changed after X and Y have been entered, so the labels must recompute
                // from the new price.
                Assert.False(Type("textBox_E健保價", w.ToString("0.00")));
                decimal p = Math.Round(w * 90 / 100, 2, MidpointRounding.AwayFromZero);
                decimal c1 = Math.Round(w * 90 * 95 / 10000, 2, MidpointRounding.AwayFromZero);
                Assert.EndsWith(p.ToString(), C<Control>("label_G契約價無").Text);
                Assert.EndsWith(c1.ToString(), C<Control>("label_I01_投標折讓以外之折讓Y無").Text);
                // X is stored as the typed text.
                Assert.Equal("10", Class_PublicVar.ILBaseSuppSub.Single().投標折讓X);
            });
        }
    }
}
