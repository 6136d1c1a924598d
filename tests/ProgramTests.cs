/*
 * These tests start the main form on its UI thread and check what it does end to end through the
 * static state of Class_PublicVar. Each test calls Start, which can seed the data file through
 * Save before Open. The tests then switch tabs, click buttons and compare control texts, the texts
 * recorded by dialogs and the saved XML file. Because Class_PublicVar is static and shared, every
 * test class belongs to the same xUnit collection, so none of them runs in parallel with another.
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
    /// The program's remaining jobs (issue 8) through Form_Supp as Program.Main starts it, on its own UI
    /// thread, with the data file in a temporary folder: start with saved data, export and read back,
    /// old-version import, clearing, the help texts and exercise mode.
    /// </summary>
    [Collection("Class_PublicVar")]
    public class ProgramTests : FormDriver
    {
        /// <summary>Program.Main's start; with a name, a supplier of that name and one item are saved first.</summary>
        void Start(string name = null, bool exercise = false)
        {
            Settings();
            // Seeding happens only when InitProgram returns true, because of the short-circuit. If
            // it fails, the form opens without the named supplier and AssertShown fails on the
            // first field.
            if (name != null && Class_PublicVar.InitProgram()) Save(name, Class_PublicVar.strXmlSavePathFile);
            // Set on every start, so a true left by the exercise test cannot carry over into the
            // next test through the static field.
            Class_PublicVar.bExercise = exercise;
            Open();
        }

        /// <summary>
        /// Clearing first means each call leaves exactly one supplier and one item, even when
        /// called twice in a test. The file parameter lets the old-version test write somewhere
        /// other than the program's own data file.
        /// </summary>
        static void Save(string name, string file)
        {
            Class_PublicVar.Clear_清除所有資料Only();
            Class_PublicVar.UpdateTo廠商資格DS(new SuppEntity { 廠商統編 = "04595257", 廠商中文全名 = name });
            // The item takes the first list entry's 項次, so AssertShown can compare textBox_E投標項次
            // with that same entry.
            Class_PublicVar.UpdateTo廠商規格DS(new SuppSubEntity { 聯採項次 = Class_PublicVar.listItem[0].項次, 廠牌 = name });
            Class_PublicVar.SaveSuppXml(file);
        }

        /// <summary>The supplier and its item as the form and the data show them.</summary>
        void AssertShown(string name)
        {
            Tab("tabPage_投標資格資料");
            Assert.Equal(name, C<TextBox>("textBox_Y廠商全名").Text);
            // Single also proves that only one item is in the data. After a read-back, the earlier
            // supplier's item must have been replaced, not added to.
            Assert.Equal(name, Class_PublicVar.ILBaseSuppSub.Single().廠牌);
            Tab("tabPage_投標規格資料");
            // One row means the list shows exactly the one saved item.
            Assert.Equal(1, C<DataGridView>("dataGridView_List").Rows.Count);
            Assert.Equal(Class_PublicVar.listItem[0].項次, C<TextBox>("textBox_E投標項次").Text);
        }

        [Fact]
        public void Start_shows_the_saved_data_and_the_case_version_path_and_data_version_in_the_title()
        {
            OnUiThread(() =>
            {
                Start("範例藥品股份有限公司");
                // The title must carry the case number in brackets, then the version and the
                // startup path, and must end with the version of the first listVer entry.
                Assert.Contains("(" + Class_PublicVar.strTitleNo + ")", form.Text);
                Assert.Contains("(版本:1.0.0.0)(目前路徑" + Application.StartupPath + ")", form.Text);
                Assert.EndsWith("(目前資料版本" + Class_PublicVar.listVer[0].資料版次 + ")", form.Text);
                // With data already saved, the start must not ask about importing old-version
                // data.
                Assert.DoesNotContain("是否要從舊版本匯入資料??", dialogs.Texts);
                AssertShown("範例藥品股份有限公司");
            });
        }

        [Fact]
        public void Yes_to_the_end_question_closes_the_window_while_a_field_refuses_its_text()
        {
            OnUiThread(() =>
            {
                // Nothing is seeded here, so the head-count field shows "0".
                Start();
                Assert.Equal("0", C<TextBox>("textBox_Y目前總人數").Text);
                form.Close();
                Pump();
                // The close raised the end question, and the answer let the window close and be
                // disposed after Pump.
                Assert.Contains("是否要結束程式?", dialogs.Texts);
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void Export_writes_the_supplier_folder_and_reading_it_back_replaces_the_current_data()
        {
            OnUiThread(() =>
            {
                Start("範例藥品股份有限公司");
                string strOut = Path.Combine(strDir, "usb");
                Directory.CreateDirectory(strOut);
                C<TextBox>("textBox_匯入電子檔路徑").Text = strOut;
                Click("button_匯出電子檔");
                // The export folder is the tax ID followed by the supplier name, for example
                // "04595257" plus the name, and holds a file named by the ID alone.
                string strFile = Path.Combine(strOut, "04595257範例藥品股份有限公司", "04595257.xml");
                Assert.Contains("範例藥品股份有限公司", File.ReadAllText(strFile));

                // The data file and the loaded data are changed to a second supplier, so a working
                // read-back has something to replace.
                Save("另一家藥品公司", Class_PublicVar.strXmlSavePathFile);
                Class_PublicVar.ReadSuppXml();
                Click("button_讀取電子檔資料");     // the folder picker is cancelled: the typed folder stays
                Assert.Contains("廠商資料:04595257 已載入!!", dialogs.Texts);
                AssertShown("範例藥品股份有限公司");
                // The read-back is also written to the program's data file, not only shown.
                Assert.Contains("範例藥品股份有限公司", File.ReadAllText(Class_PublicVar.strXmlSavePathFile));

                // A typed folder that does not exist is told, as one with no supplier folder is.
                C<TextBox>("textBox_匯入電子檔路徑").Text = Path.Combine(strDir, "none");
                Click("button_讀取電子檔資料");
                // A predicate is used because the message holds more than this phrase.
                Assert.Contains(dialogs.Texts, t => t.Contains("找不到廠商統編資料夾"));
            });
        }

        [Fact]
        public void Old_version_data_replaces_the_current_data_after_two_questions()
        {
            OnUiThread(() =>
            {
                string strOld = Path.Combine(strDir, "old");
                Directory.CreateDirectory(strOld);
                Start();
                // The old-version folder gets its own file under the name the import looks for.
                // The current data file gets a different supplier, so the import has existing data
                // to ask about.
                Save("舊版藥品公司", Path.Combine(strOld, "廠商資規格.xml"));
                Save("目前藥品公司", Class_PublicVar.strXmlSavePathFile);
                Tab("tabPage_匯入舊版本資料");
                // Earlier texts are cleared, so Take(2) sees only the questions raised by the
                // import.
                dialogs.Texts.Clear();
                // The folder picker is answered by setting its SelectedPath to the old folder and
                // returning OK.
                dialogs.FormAnswer = f =>
                {
                    C<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath = strOld;
                    return DialogResult.OK;
                };
                Click("button_匯入舊版本資料");
                // The delete question and its second confirmation come first, in this order.
                Assert.Equal(new[] { "目前資料已存在, 是否要刪除全部資料??", "再次確認, 目前資料已存在, 目前資料將會全部被刪除, 是否確認要刪除全部資料??" },
                    dialogs.Texts.Take(2));
                Assert.Contains("已匯入成功!!", dialogs.Texts);
                AssertShown("舊版藥品公司");
            });
        }

        [Fact]
        public void Clearing_empties_the_data_file_the_fields_and_the_list()
        {
            OnUiThread(() =>
            {
                Start("範例藥品股份有限公司");
                Tab("tabPage_清除資料");
                Click("button_清除所有資料");
                Assert.Contains("系統資料已全部清除!!", dialogs.Texts);
                Assert.Empty(Class_PublicVar.ILBaseSuppSub);
                // The file itself is rewritten, not only the data in memory.
                Assert.DoesNotContain("範例藥品股份有限公司", File.ReadAllText(Class_PublicVar.strXmlSavePathFile));
                Assert.Equal("", C<TextBox>("textBox_Y廠商全名").Text);
                Assert.Equal(0, C<DataGridView>("dataGridView_List").Rows.Count);
            });
        }

        [Fact]
        public void Help_tabs_and_dialogs_show_their_Chinese_text_with_its_format()
        {
            OnUiThread(() =>
            {
                Start();
                Tab("tabPage_操作說明");
                var rtb = C<RichTextBox>("richTextBox_說明");
                // The usage text begins with its notice heading, and the qualification help
                // section follows with newline-separated lines.
                Assert.StartsWith("==========[ 使用注意事項 ]==========\n1. 要結束程式請直接按右上角的 [X] 來關閉", rtb.Text);
                Assert.Contains("\n----------[ 投標資格資料操作說明 ]----------\n1. 資格各項投標資料皆必須輸入，輸入後會自動存檔\n", rtb.Text);
                rtb.Select(0, 1);
                // The first character is blue at size 14, so the heading formatting is applied and
                // not just the plain text.
                Assert.Equal(System.Drawing.Color.Blue.ToArgb(), rtb.SelectionColor.ToArgb());
                Assert.Equal(14, rtb.SelectionFont.Size);

                Tab("tabPage_投標需知說明");
                string[] lines = File.ReadAllLines(Path.Combine(Class_PublicVar.strDataPath, "投標須知說明.txt"));
                // Only the first lines are compared, so the box may hold more after the file's
                // contents.
                Assert.Equal(lines, C<RichTextBox>("richTextBox_投標須知說明").Lines.Take(lines.Length));

                var shown = new System.Collections.Generic.List<string>();
                // Each help window records its title, its first line and whether that line starts
                // in blue. A non-blue line gets " not blue" appended, so a colour fault shows in
                // the Equal diff.
                dialogs.OnForm = f =>
                {
                    var box = ((Form_DocShow)f).richTextBox1;
                    box.Select(0, 1);
                    shown.Add(f.Text + "|" + box.Lines[0] + (box.SelectionColor.ToArgb() == System.Drawing.Color.Blue.ToArgb() ? "" : " not blue"));
                };
                // Each of the three help buttons opens one window, in this order.
                foreach (string b in new[] { "button_E操作資格說明", "button_E操作規格說明", "button_J_吸收健保降價差說明" }) Click(b);
                Assert.Equal(new[] { "資格操作畫面說明|----------[ 投標資格資料操作說明 ]----------",
                    "規格及服務建議書操作畫面說明|----------[ 投標規格及服務建議書資料操作說明 ]----------",
                    "健保藥價調降時之契約價金調整方式說明|----------[ 健保藥價調降時之契約價金調整方式說明 ]----------" }, shown);
            });
        }

        [Fact]
        public void Exercise_mode_shows_its_notice_and_offers_no_export()
        {
            OnUiThread(() =>
            {
                Start(exercise: true);
                // The exercise notice window was shown and closed during start.
                Assert.Contains(dialogs.Closed, f => f is Form_TestModeDoc);
                Assert.DoesNotContain("是否要從舊版本匯入資料??", dialogs.Texts);
                var pages = C<TabControl>("tabControl_Main").TabPages;
                // In exercise mode the clearing and old-version import tabs are removed.
                Assert.False(pages.Contains(C<TabPage>("tabPage_清除資料")) || pages.Contains(C<TabPage>("tabPage_匯入舊版本資料")));
                dialogs.MessageBoxAnswer = DialogResult.No;     // no look at the check's problems
                Tab("tabPage_匯出電子檔");
                // The export tab offers neither destination panel nor the export button, and its
                // label begins with the exercise-mode notice.
                Assert.False(C<Panel>("panel_OutTo指定位置").Visible || C<Panel>("panel_OutToUsb").Visible || C<Button>("button_匯出電子檔").Visible);
                Assert.StartsWith("練習模式", C<Label>("label_檢核失敗").Text);
            });
        }
    }
}
