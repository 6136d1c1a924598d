/*
 * Tests the three shared libraries through their public calls: the Excel readers and writers for
 * .xls and .xlsx, the ClassSystemModel helpers for dates, numerals, 統編 checks and logging, the
 * zip, AES, DataSet and control extensions, and UrlSuppEntity. Each test instance gets its own
 * temporary root folder, which xUnit's call to Dispose removes after the test. Items and Cells
 * supply a small fixed table and a string-only view of any table, so each written table can be
 * compared with what is read back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Class_SUPP;
using ClassRenderExcelDataTable;
using gClassSystemModel;
using OfficeOpenXml;
using Xunit;

// Jobs 13-15 of JOBS.md: the three libraries, through their public calls.
public class LibraryTests : IDisposable
{
    /// <summary>
    /// A new Guid per instance keeps parallel or repeated runs from sharing files.
    /// </summary>
    readonly string root = Path.Combine(Path.GetTempPath(), "suppdoc-" + Guid.NewGuid().ToString("N"));

    string NewDir() { var d = Path.Combine(root, Guid.NewGuid().ToString("N")); Directory.CreateDirectory(d); return d; }

    /// <summary>
    /// The delete is recursive, so every folder made by NewDir goes with the root.
    /// </summary>
    public void Dispose() { if (Directory.Exists(root)) Directory.Delete(root, true); }

    static DataTable Items()
    {
        var dt = new DataTable("品項");
        dt.Columns.Add("項次"); dt.Columns.Add("成分");
        // One Latin and one CJK value check that Unicode text survives each round trip.
        dt.Rows.Add("0001", "Aspirin"); dt.Rows.Add("0002", "普拿疼");
        return dt;
    }

    /// <summary>
    /// Every value is turned into a string, so tables are compared by their displayed text whatever
    /// cell types the reader produced.
    /// </summary>
    static string[][] Cells(DataTable dt) => dt.Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(o => o.ToString()).ToArray()).ToArray();

    #region 003 Excel

    [Theory]
    [InlineData(".xlsx")]
    [InlineData(".xls")]
    public void Excel_WriteThenRead_GivesSameTable(string ext)
    {
        string f = Path.Combine(NewDir(), "a" + ext);
        Assert.True(DatatableRenderExcelUseExtension.DataTableToExcelFile(Items(), f));
        DataTable back = DatatableRenderExcelUseExtension.ExcelFileToDataTable(f);
        // The read-back table takes its name from the sheet, which the writer named after the
        // source table.
        Assert.Equal("品項", back.TableName);
        Assert.Equal(new[] { "項次", "成分" }, back.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        Assert.Equal(Cells(Items()), Cells(back));
        Assert.Equal("T", DatatableRenderExcelUseExtension.ExcelFileToDataTable(f, "T").TableName);
        // a table beside it after an empty column is not read
        Assert.True(DatatableRenderExcelUseExtension.DataTableToExcelFileAppend(Items(), f, "品項", "D1", true));
        Assert.Equal(Cells(Items()), Cells(DatatableRenderExcelUseExtension.ExcelFileToDataTable(f)));
    }

    [Theory]
    [InlineData(".xlsx")]
    [InlineData(".xls")]
    public void Excel_AppendAndRowRules(string ext)
    {
        string f = Path.Combine(NewDir(), "a" + ext);
        // rows are 1-based for both formats: row 0 is refused, an empty or null table is refused
        Assert.False(DatatableRenderExcelUseExtension.DataTableToExcelFile(Items(), f, "S", 0, 1, true));
        Assert.False(DatatableRenderExcelUseExtension.DataTableToExcelFile(Items().Clone(), f));
        Assert.False(DatatableRenderExcelUseExtension.DataTableToExcelFile(null, f));
        Assert.False(File.Exists(f));
        // header and 2 rows at row 1, then 2 more rows without header right below
        Assert.True(DatatableRenderExcelUseExtension.DataTableToExcelFileAppend(Items(), f, "S", 1, 1, true));
        Assert.True(DatatableRenderExcelUseExtension.DataTableToExcelFileAppend(Items(), f, "S", 4, 1, false));
        DataTable back = DatatableRenderExcelUseExtension.ExcelFileToDataTable(f);
        Assert.Equal("S", back.TableName);
        Assert.Equal(Cells(Items()).Concat(Cells(Items())), Cells(back));
        // an address gives the same 1-based row: 2 rows at A4, header and 2 rows at A1, 2 more at A6
        string g = Path.Combine(NewDir(), "b" + ext);
        // A4 puts data in rows 4–5, A1 puts the header and data in rows 1–3, and A6 fills rows
        // 6–7, making six data rows with no gap.
        Assert.True(DatatableRenderExcelUseExtension.DataTableToExcelFile(Items(), g, "S", "A4", false));
        Assert.True(DatatableRenderExcelUseExtension.DataTableToExcelFileAppend(Items(), g, "S", "A1", true));
        Assert.True(DatatableRenderExcelUseExtension.DataTableToExcelFileAppend(Items(), g, "S", "A6", false));
        Assert.Equal(Cells(Items()).Concat(Cells(Items())).Concat(Cells(Items())), Cells(DatatableRenderExcelUseExtension.ExcelFileToDataTable(g)));
        // a narrower table appended over rows keeps their other cells
        var one = new DataTable(); one.Columns.Add("項次"); one.Rows.Add("0001");
        // The one-column table rewrites A2 with the value it already held. Because B2 is kept, the
        // sheet reads exactly as before.
        Assert.True(DatatableRenderExcelUseExtension.DataTableToExcelFileAppend(one, g, "S", 2, 1, false));
        Assert.Equal(Cells(Items()).Concat(Cells(Items())).Concat(Cells(Items())), Cells(DatatableRenderExcelUseExtension.ExcelFileToDataTable(g)));
    }

    [Fact]
    public void Excel_BatchWriters_AndHiddenRows()
    {
        string dir = NewDir();
        // The path has no extension; the 2003 writer's file is found as b3.xls.
        var w3 = new ClassBatchWriteExcel2003(Path.Combine(dir, "b3"), "S");
        w3.OpenExcel();
        // Row and column are 0-based for this writer. Two tables with headers side by side fill
        // rows 0–2, and the two without headers fill rows 3–4 beneath them, so each read row is
        // the pair row repeated twice.
        w3.CellLoadDataTable(0, 0, Items(), true);
        w3.CellLoadDataTable(0, 2, Items(), true);   // the same headers again beside it
        w3.CellLoadDataTable(3, 0, Items(), false);  // without headers the data starts at the given row
        w3.CellLoadDataTable(3, 2, Items(), false, w3.Istyle);
        w3.Save();
        DataTable back3 = DatatableRenderExcelUseExtension.ExcelFileToDataTable(Path.Combine(dir, "b3.xls"));
        // The repeated headers in columns 3 and 4 are renamed after their column numbers.
        Assert.Equal(new[] { "項次", "成分", "Column 3", "Column 4" }, back3.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        var wide = Cells(Items()).Select(r => r.Concat(r).ToArray());
        Assert.Equal(wide.Concat(wide), Cells(back3));

        var w7 = new ClassBatchWriteExcel2007(Path.Combine(dir, "b7"), "S");
        w7.OpenExcel();
        // This writer's positions start at 1. The two copies fill columns A–B and C–D from row 1.
        w7.CellLoadDataTable(1, 1, Items(), true);
        w7.CellLoadDataTable(1, 3, Items(), true);   // the same headers again beside it
        w7.Save();
        w7.Quit();
        string f7 = Path.Combine(dir, "b7.xlsx");
        DataTable back7 = DatatableRenderExcel2007.RenderDataTableFromExcel2007File(f7);
        Assert.Equal(new[] { "項次", "成分", "Column 3", "Column 4" }, back7.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        Assert.Equal(wide, Cells(back7));
        // The model reader's second entry carries the second data row's 成分 in B.
        var models = DatatableRenderExcel2007.RenderDataTableFromExcel2007File<Pair>(f7, 2, 1);
        Assert.Equal("普拿疼", models[1].B);
        // a first sheet with no used cells reads as an empty table and an empty list
        var we = new ClassBatchWriteExcel2007(Path.Combine(dir, "e"), "E");
        we.OpenExcel(); we.Save(); we.Quit();
        DataTable none = DatatableRenderExcelUseExtension.ExcelFileToDataTable(Path.Combine(dir, "e.xlsx"));
        Assert.Equal("E", none.TableName);
        Assert.Equal(0, none.Columns.Count + none.Rows.Count);
        Assert.Empty(DatatableRenderExcel2007.RenderDataTableFromExcel2007File<Pair>(Path.Combine(dir, "e.xlsx"), 2, 1));

        // No sheet is called nosuch, yet row 2 of the first sheet ends up hidden while row 3 stays
        // visible.
        DatatableRenderExcelUseExtension.SetExcelFileRowHide(f7, "nosuch", new List<int> { 2 });
        DatatableRenderExcelUseExtension.SetExcelFileColHide(f7, 1, 2);
        DatatableRenderExcelUseExtension.SetExcelFileColHide(f7, 9, new List<int> { 1 });   // no sheet 9: the first
        using (var p = new ExcelPackage(new FileInfo(f7)))
        {
            // EPPlus numbers rows and columns from 1, so Row(2) and Column(2) are the second row
            // and column.
            var ws = p.Workbook.Worksheets.First();
            Assert.True(ws.Row(2).Hidden);
            Assert.False(ws.Row(3).Hidden);
            Assert.True(ws.Column(2).Hidden);
            Assert.True(ws.Column(1).Hidden);
        }
    }

    public class Pair { public string A { get; set; } public string B { get; set; } }

    #endregion

    #region 004 ClassSystemModel

    [Fact]
    public void Dates_RocAndAd()
    {
        var cs = new ClassSystemModel();
        // ROC years are AD years minus 1911, so 2024 is 113.
        Assert.Equal("1130305", cs.ADDateToTwDate("20240305"));
        Assert.Equal("20240305", cs.TwDateToADDate("113/03/05"));
        Assert.Equal("1130305", cs.DateToTwDate(new DateTime(2024, 3, 5)));
        // 29 February is accepted in 2024 (ROC 113), a leap year. 1130230 is rejected, and 1120229
        // fails because 2023 is not a leap year.
        Assert.Equal("1130229", cs.DateToTwDate(new DateTime(2024, 2, 29)));
        Assert.Equal("1130229140509", cs.DateToTwDateTime(new DateTime(2024, 2, 29, 14, 5, 9)));
        Assert.Equal(new DateTime(2024, 3, 5), cs.TwDateToDate("113年03月05日"));
        Assert.True(cs.TwDateCheck("1130229"));
        Assert.False(cs.TwDateCheck("1130230"));
        Assert.False(cs.CDateToYMD("1120229"));
        Assert.Equal("1131231", new DateTime(2024, 12, 31).ToTaiwanDateString());
        Assert.Equal("113/12/31", "1131231".ToTwDate());
        Assert.Equal("1130520", "113/05/20".ToTwDateString());
        Assert.True("113年05月20日".IsTwDate());
        Assert.False("113年02月30日".IsTwDate());
        // Text that is not digits fails the check rather than throwing.
        Assert.False("abcdefg".IsTwDate());
    }

    [Theory]
    [InlineData(113, WordCngFlag.flag數字轉為2年度, "一百一十三")]
    [InlineData(10, WordCngFlag.flag數字轉為2年度, "十")]
    [InlineData(12, WordCngFlag.flag數字轉為1月份, "十二")]
    [InlineData(105, WordCngFlag.flag數字轉為3簡字金錢, "一百○五")]
    [InlineData(100000, WordCngFlag.flag數字轉為3簡字金錢, "一十萬")]
    [InlineData(1000000, WordCngFlag.flag數字轉為3簡字金錢, "一百萬")]
    [InlineData(50000000, WordCngFlag.flag數字轉為3簡字金錢, "五千萬")]
    [InlineData(100000000, WordCngFlag.flag數字轉為3簡字金錢, "一億")]
    [InlineData(100010000, WordCngFlag.flag數字轉為3簡字金錢, "一億○一萬")]
    [InlineData(10005, WordCngFlag.flag數字轉為3簡字金錢, "一萬○五")]
    [InlineData(10, WordCngFlag.flag數字轉為3簡字金錢, "一十")]
    [InlineData(0, WordCngFlag.flag數字轉為3簡字金錢, "○")]
    [InlineData(100000, WordCngFlag.flag數字轉為2年度, "一十萬")]
    [InlineData(105000, WordCngFlag.flag數字轉為2年度, "一十萬五千")]
    [InlineData(100000000, WordCngFlag.flag數字轉為2年度, "一億")]
    [InlineData(100010000, WordCngFlag.flag數字轉為2年度, "一億零一萬")]
    [InlineData(1005, WordCngFlag.flag數字轉為4國字金錢, "壹仟零伍")]
    [InlineData(50000000, WordCngFlag.flag數字轉為4國字金錢, "伍仟萬")]
    [InlineData(0, WordCngFlag.flag數字轉為2年度, "")]
    [InlineData(11303, WordCngFlag.flag數字轉為5日期之年月, "一百一十三年三月")]
    [InlineData(1130305, WordCngFlag.flag數字轉為6國字日期之年月日, "一百一十三年三月五日")]
    [InlineData(1130305, WordCngFlag.flag數字轉為7日期之年月日, "113年3月5日")]
    [InlineData(1130230, WordCngFlag.flag數字轉為7日期之年月日, "")]
    [InlineData(105, WordCngFlag.flag數字轉為0國字數字, "一○五")]
    [InlineData(105, WordCngFlag.符合CNS, "一〇五")]
    [InlineData(0, WordCngFlag.符合CNS, "〇")]
    public void WordCng_Numerals(int n, WordCngFlag flag, string expected)
    {
        // Each case must give the same text from the int and the long overloads.
        Assert.Equal(expected, new ClassSystemModel().WordCng(n, flag));
        Assert.Equal(expected, new ClassSystemModel().WordCng((long)n, flag));
    }

    [Theory]
    [InlineData("04595257", true, true)]
    [InlineData("10458574", true, true)]   // 7th digit 7: sum ending in 9 also passes
    [InlineData("10458575", true, true)]   // and so does the sum ending in 0
    [InlineData(" 04595257", true, true)]  // typed with a space before it
    [InlineData("12345670", false, false)]
    [InlineData("0459525", false, false)]
    [InlineData("0459525A", false, false)]
    public void 統編_CheckSum(string no, bool valid, bool checkSumMatches)
    {
        var cs = new ClassSystemModel();
        // A leading space is accepted. Seven characters, or a letter in place of a digit, fail
        // both the 統編 check and the checksum check.
        Assert.Equal(valid, cs.Check公司統編(no));
        Assert.Equal(checkSumMatches, cs.Check公司統編CheckSum(no));
    }

    [Fact]
    public void InBetween_Serial_Log_HostName()
    {
        var cs = new ClassSystemModel();
        // Mixed argument types are compared as numbers where possible. A bound that is not a
        // number gives false, and three strings are compared as text, so "10" falls between "1"
        // and "2".
        Assert.True(cs.IsInBetween(5, "1", "10"));
        Assert.False(cs.IsInBetween(5, "x", "10"));
        Assert.True(cs.IsInBetween("10", "1", "2"));   // text order
        Assert.False(cs.IsInBetween("12", 1, 10));
        Assert.True(cs.IsInBetween(2.5m, 1, 3));

        string serial = ClassSystemModel.Get列印驗證隨機序號("12345678");
        // The serial is the given 統編 followed by exactly 20 digits.
        Assert.Matches(@"^12345678\d{20}$", serial);

        string dir = NewDir();
        // This constructor takes the log folder. Both writes go to one file named by today's date
        // with a .Log extension, stored as UTF-16 text.
        var log = new ClassSystemModel(dir);
        log.LogWrite("a;");
        log.LogWrite("b");
        // The expected content shows the two writes joined on one line, ending with a single
        // newline.
        Assert.Equal("a;b" + Environment.NewLine, File.ReadAllText(dir + "\\" + DateTime.Now.ToString("yyyyMMdd") + ".Log", Encoding.Unicode));

        Assert.StartsWith("(Computer Name:" + System.Net.Dns.GetHostName() + ")-", cs.GetLocalHostNameIP(true));
    }

    [Fact]
    public void ExportToExcel_ThroughSaveDialog()
    {
        string f = Path.Combine(NewDir(), "匯出.xls");
        int ticks = 0;
        // A WinForms Timer ticks on the UI thread, so it keeps running while the save dialog's
        // modal loop blocks ExportToExcel.
        var t = new Timer { Interval = 200 };
        // The save dialog gets the file name and Save; the "匯出成功" box is closed; after 20 s everything is closed.
        t.Tick += (s, e) =>
        {
            foreach (Form w in Application.OpenForms.Cast<Form>().ToList())
            {
                // The file name box is taken as the second control whose type is exactly ComboBox
                // among the window's controls and their direct children.
                var combo = w.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ElementAtOrDefault(1);
                var save = w.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save");
                // After 100 ticks (about 20 s at 200 ms) the name is no longer entered and every
                // open window is closed instead, so a stuck dialog cannot hang the test.
                if (combo != null && save != null && ticks < 100) { combo.Text = f; save.PerformClick(); }
                else if (w.GetType().Name == "MessageBoxForm" || ++ticks > 100) w.Close();
            }
        };
        t.Start();
        // The timer is disposed in finally so it stops firing once the export returns or throws.
        try { ClassSystemModel.ExportToExcel(Items(), enumExcel輸出格式.Excel2003); } finally { t.Dispose(); }
        Assert.Equal(Cells(Items()), Cells(DatatableRenderExcelUseExtension.ExcelFileToDataTable(f)));
    }

    #endregion

    #region 004 Zip, AES, DataSet, syntax, controls

    [Fact]
    public void Zip_WithPassword_FileAndStream()
    {
        string dir = NewDir(), src = Path.Combine(dir, "資料.txt"), src2 = Path.Combine(dir, "b.txt"), zip = Path.Combine(dir, "a.zip"), outDir = Path.Combine(dir, "out");
        File.WriteAllText(src, "廠商資料");
        File.WriteAllText(src2, "b");
        // Each call reports one entry added. Unzipping then yields two files, and only with the
        // right password.
        Assert.Equal(1, ZipProg.AddZipFile(src, zip, "pw"));
        Assert.Equal(1, ZipProg.AppendZipFile(src2, zip, "pw"));
        Assert.ThrowsAny<Exception>(() => ZipProg.UNZipToPath(outDir, zip, "wrong"));
        Assert.Equal(2, ZipProg.UNZipToPath(outDir, zip, "pw"));
        // The extracted file is searched for in subfolders too, so the layout under outDir does
        // not matter.
        Assert.Equal("廠商資料", File.ReadAllText(Directory.GetFiles(outDir, "資料.txt", SearchOption.AllDirectories).Single()));
        // streams: the returned ones are open, and appending keeps the first entry
        File.WriteAllBytes(zip, ZipProg.AppendZipStream(src2, ZipProg.AddZipStream(src, "pw"), "pw").ToArray());
        MemoryStream s = ZipProg.UNZipToStream(zip, "pw");
        s.Position = 0;
        // Unzipping to a stream gives the entries' contents one after another, first entry first.
        Assert.Equal("廠商資料b", new StreamReader(s).ReadToEnd());
        // A zip file that does not exist gives 0 files rather than an exception.
        Assert.Equal(0, ZipProg.UNZipToPath(outDir, Path.Combine(dir, "none.zip")));
    }

    [Fact]
    public void Aes_RoundTrip()
    {
        string enc = AesBase64Url.AesEncode("統編 04595257");
        Assert.NotEqual("統編 04595257", enc);
        Assert.Equal("統編 04595257", AesBase64Url.AesDecode(enc));
        Assert.True(enc.IsAesBase64());
        Assert.False("abc".IsAesBase64());
        // Key and IV are 16 ASCII bytes each, the 128-bit AES key and block size.
        byte[] k = Encoding.ASCII.GetBytes("0123456789abcdef"), iv = Encoding.ASCII.GetBytes("fedcba9876543210");
        Assert.Equal("x", AesBase64Url.AesDecode(k, iv, AesBase64Url.AesEncode(k, iv, "x")));
        // Text that is not valid encoded data decodes to an empty string.
        Assert.Equal("", AesBase64Url.AesDecode("not base64!"));
        Assert.Equal("甲", AesBase64Url.AesDecode<Pair>(AesBase64Url.AesEncode(new Pair { A = "甲" })).A);
        Assert.Equal(new byte[] { 1, 2, 3 }, new byte[] { 1, 2, 3 }.ObjectToXmlSerializerByte().XmlSerializerByteToObject());
    }

    [Fact]
    public void DataSet_ToFilesAndBack()
    {
        string dir = NewDir();
        var ds = new DataSet("DS");
        ds.Tables.Add(Items());
        string bin = Path.Combine(dir, "a.bin");
        Assert.True(ds.WriteBinaryFile(bin));
        // Without the overwrite flag an existing file is left alone and false is returned. Passing
        // true replaces it.
        Assert.False(ds.WriteBinaryFile(bin));          // no overwrite
        Assert.True(ds.WriteBinaryFile(bin, true));
        Assert.Equal(Cells(Items()), Cells(new DataSet().ReadBinaryFile(bin).Tables["品項"]));
        Assert.True(Items().WriteBinaryFile(Path.Combine(dir, "t.bin")));
        Assert.Equal(Cells(Items()), Cells(new DataTable().ReadBinaryFile(Path.Combine(dir, "t.bin"))));

        // The writer and reader at the same index form a pair. Each pair must round-trip the
        // table, and its reader must return false for a missing file.
        var writers = new Func<string, bool>[] { f => ds.WriteXmlSerializeFile(f), f => ds.WriteXmlSerializeFile_new(f), f => ds.WriteDataContractSerializeFile(f) };
        var readers = new Func<DataSet, string, bool>[] { (d, f) => d.ReadXmlSerializeFile(f), (d, f) => d.ReadXmlSerializeFile_new(f), (d, f) => d.ReadDataContractSerializeFile(f) };
        for (int i = 0; i < writers.Length; i++)
        {
            string f = Path.Combine(dir, i + ".xml");
            var back = new DataSet();
            Assert.True(writers[i](f));
            Assert.True(readers[i](back, f));
            Assert.Equal(Cells(Items()), Cells(back.Tables["品項"]));
            Assert.False(readers[i](back, Path.Combine(dir, "none.xml")));
        }
    }

    [Fact]
    public void Syntax_ArrayAndFormHelpers()
    {
        var a = new UrlSuppEntity { Company_Name = "甲" };
        var b = new UrlSuppEntity { Company_Name = "乙" };
        // Each differing property is listed as its old value and its new value, joined by the
        // given separator.
        Assert.Equal("原 Company_Name 值: 甲|新 Company_Name 值: 乙", a.ListExcept(b, "|"));
        Assert.Equal("原 A 值: 甲|新 A 值: ", new Pair { A = "甲" }.ListExcept(new Pair(), "|"));  // an unset value lists as empty
        Assert.False(a.EqualsObject(b));

        int[] arr = { 1 };
        // The array is passed by ref because it is replaced by a longer one.
        ArrayExtension.Add(ref arr, 2);
        ArrayExtension.AddRange(ref arr, new[] { 3, 4 });
        Assert.Equal(new[] { 1, 2, 3, 4 }, arr);

        using (var owner = new Form())
        using (var child = new Form { Text = "子視窗", Owner = owner })
        {
            // An owned form is found by its caption. Passing a Form compares by caption too, so
            // the new form with the same Text counts as found.
            Assert.Same(child, owner.FindFormExist("子視窗"));
            Assert.True(owner.FindFormExist(new Form { Text = "子視窗" }, false));
            Assert.Null(owner.FindFormExist("無"));
        }
    }

    [Fact]
    public void Controls_ChoicesAndPlaceholders()
    {
        var panel = new Panel();
        var cb = new CheckBox { Checked = true };
        var rb = new RadioButton { Checked = true };
        panel.Controls.AddRange(new Control[] { cb, rb, new Label() });
        Assert.True(panel.CheckCheckBoxIsSelect());
        Assert.True(panel.CheckRadioButtonIsSelect());
        // Clearing unchecks the radio button. ClearCheckBoxSelectEnabled also unchecks the box and
        // disables it.
        panel.ClearRadioButtonSelect();
        panel.ClearCheckBoxSelectEnabled();
        Assert.False(panel.CheckRadioButtonIsSelect());
        Assert.False(panel.CheckCheckBoxIsSelect());
        Assert.False(cb.Enabled);

        var combo = new ComboBox();
        combo.Items.AddRange(new object[] { "A", "B" });
        Assert.Equal(1, combo.FindStringExactDefault("B"));
        // A missing item gives index 0 rather than -1.
        Assert.Equal(0, combo.FindStringExactDefault("Z"));

        var ph = new simplePlaceHolderTextBox { PlaceHolderText = "請輸入" };
        Assert.Equal("", ph.Text);
        // The same object shows "" through its own Text but the placeholder through TextBox.Text,
        // so the subclass hides Text rather than overriding it.
        Assert.Equal("請輸入", ((TextBox)ph).Text);
        ph.Text = "甲";
        Assert.Equal("甲", ph.Text);

        // An opacity above 100 is refused.
        Assert.Throws<ArgumentException>(() => new TransparentPanel { Opacity = 101 });
    }

    #endregion

    #region 002 UrlSuppEntity

    [Fact]
    public void UrlSuppEntity_CopyCompareAndTable()
    {
        var a = new UrlSuppEntity { Business_Accounting_NO = "04595257", Company_Name = "甲公司" };
        var b = new UrlSuppEntity();
        Assert.False(b.IsEqualsThis(a));
        // SetThis copies the other entity's values, after which the two compare as equal.
        b.SetThis(a);
        Assert.True(b.IsEqualsThis(a));

        var c = new UrlSuppEntity();
        // Turning an entity into a DataRow and back keeps every compared value.
        c.SetThis(a.InsertThisToDataRow());
        Assert.True(c.IsEqualsThis(a));

        DataTable dt = a.CreateDataTable("廠商");
        dt.ImportRow(a.InsertThisToDataRow());
        // The table uses the 統編 as its key, so importing the same row twice breaks the unique
        // constraint.
        Assert.Throws<ConstraintException>(() => dt.ImportRow(a.InsertThisToDataRow()));   // 統編 is the key
        Assert.Equal("甲公司", a.GetFormDataTable(dt).Single().Company_Name);

        c.ClearThis();
        // After ClearThis the entity equals a new one.
        Assert.True(c.IsEqualsThis(new UrlSuppEntity()));
    }

    #endregion
}
