/*
 * Checks Form_Supp's designer layout. It collects every private Control field of the form by
 * reflection and checks three things: each field's Name matches the field, radio buttons and
 * attachment boxes sit in the panel of their letter with a Tag equal to their code, and input
 * boxes sit in the qualification or item panels. It also checks that the labels in TaggedLabels
 * carry a non-empty Tag and that the main tab controls have the expected page counts and
 * owner-drawn tabs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SuppDoc;
using Xunit;

namespace SuppDoc.Tests
{
    /// <summary>Form_Supp's layout: the containers SetEvent and the code walk hold their controls, with the Tags the code reads.</summary>
    [Collection("Class_PublicVar")]
    public class LayoutTests : FormDriver
    {
        static readonly string[] 資格Panels = { "panel_投標資格", "groupBox_貨歀支付帳號", "panel_押標金輸入", "panel_是否為中小企業", "panel_總人數逾百",
            "panel_總人數逾百_是", "panel_是否為中小企業_否", "panel_連絡處所", "panel_連絡人" };
        static readonly string[] 規格Panels = { "panel_投標項次", "panel_項次規格", "panel_是否為控制釋出劑型", "panel_許可證字號", "panel_產地其他", "panel_產地",
            "panel_PICS_GMP", "panel_G投標折讓X", "panel_I提供額外折讓優惠Y", "panel_J廠商吸收健保降價差之比例A輸入" };
        /// <summary>
        /// Maps each service-proposal letter to its panel. The matching attachment boxes sit in a
        /// panel with the same name plus 檢附.
        /// </summary>
        static readonly Dictionary<char, string> RadioPanels = new Dictionary<char, string> { { 'A', "panel_A藥品分類" }, { 'B', "panel_B藥品品質條件" },
            { 'C', "panel_C製造國別" }, { 'D', "panel_D國軍醫院" }, { 'E', "panel_E醫學中心" }, { 'F', "panel_F其他區域醫院" }, { 'H', "panel_H單次訂購" },
            { 'J', "panel_J廠商吸收健保降價差之比例A" }, { 'G', "panel_G投標折讓X" }, { 'I', "panel_I投標折讓以外之折讓Y" } };
        static readonly string[] TaggedLabels = { "label_G契約價無", "label_I01_投標折讓以外之折讓Y無", "label_USB磁碟空間", "label_USB磁碟空間_usb", "label_劑型",
            "label_尚未插入隨身碟_usb", "label_已投標項數", "label_數點後2位", "label_許可證到期日訊息", "label_請稍候", "label_需求磁碟空間",
            "label_需求磁碟空間_usb", "label_預算價" };

        [Fact]
        public void Form_Supp_panels_hold_their_controls_and_the_Tags_the_code_reads()
        {
            OnUiThread(() =>
            {
                // As Program.Main does before it creates the window.
                Settings();
                Assert.True(Class_PublicVar.InitProgram(), dialogs.All);
                form = new Form_Supp();
                // Only fields declared in Form_Supp itself are taken, and only those whose type is
                // a Control, keyed by field name.
                var c = typeof(Form_Supp).GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(f => typeof(Control).IsAssignableFrom(f.FieldType)).ToDictionary(f => f.Name, f => (Control)f.GetValue(form));
                // The field name must equal the control's Name, so looking a control up by Name
                // finds the same object as the field.
                Assert.All(c, kv => Assert.Equal(kv.Key, kv.Value?.Name));

                foreach (var kv in c)
                {
                    string parent = kv.Value.Parent?.Name;
                    // For example, radioButton_A07_一般學名藥品 gives the code A07 in group 1 and the
                    // letter A in group 2. It must then sit in panel_A藥品分類 with Tag "A07".
                    var radio = Regex.Match(kv.Key, @"^radioButton_(([A-J])\d\d)_");
                    // For example, checkBox_pA02檢附 gives pA02 and A, so its parent must be
                    // panel_A藥品分類檢附 and its Tag "pA02".
                    var check = Regex.Match(kv.Key, @"^checkBox_(p([A-J])\d\d)檢附$");
                    if (radio.Success)
                    {
                        Assert.Equal(RadioPanels[radio.Groups[2].Value[0]], parent);
                        Assert.Equal(radio.Groups[1].Value, kv.Value.Tag);
                    }
                    else if (check.Success)
                    {
                        Assert.Equal(RadioPanels[check.Groups[2].Value[0]] + "檢附", parent);
                        Assert.Equal(check.Groups[1].Value, kv.Value.Tag);
                    }
                    else if (Regex.IsMatch(kv.Key, @"^(textBox|comboBox|radioButton)_Y"))
                        Assert.Contains(parent, 資格Panels);
                    else if (Regex.IsMatch(kv.Key, @"^(textBox|comboBox)_[EGIJ]"))
                        Assert.Contains(parent, 規格Panels);
                }
                // A missing or non-string Tag fails here, with the label's name as the message.
                Assert.All(TaggedLabels, n => Assert.False(string.IsNullOrEmpty(c[n].Tag as string), n));

                var main = (TabControl)c["tabControl_Main"];
                // The main tab control must have 9 pages and the service-proposal one 8, and all
                // three tab controls must draw their own tabs.
                Assert.Equal(9, main.TabPages.Count);
                Assert.Equal(8, ((TabControl)c["tabControl_服務建議書"]).TabPages.Count);
                Assert.All(new[] { main, (TabControl)c["tabControl_服務建議書"], (TabControl)c["tabControl3"] },
                    t => Assert.Equal(TabDrawMode.OwnerDrawFixed, t.DrawMode));
            });
        }
    }
}
