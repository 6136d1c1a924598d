/*
 * Each test gets a fresh instance, so the constructor seeds one complete supplier record and one
 * spec item and saves them before every test. Run opens the form and hooks every shown form. For
 * each report viewer it stores the data sources in reports and the viewer's label in viewerTexts,
 * in the order the viewers appear. The tests click print buttons and compare those tables and
 * texts with the entity fields and the serials the prints set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Class_SUPP;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace SuppDoc.Tests
{
    /// <summary>
    /// The four prints (issue 7), driven through Form_Supp as Program starts it: each builds its report
    /// from the entered data, marks the record or the items printed with a serial and reaches the viewer,
    /// which ModalAnswerer closes after the report's data sources and its message line are recorded.
    /// </summary>
    [Collection("Class_PublicVar")]
    public class ReportTests : FormDriver
    {
        /// <summary>
        /// One dictionary per viewer, keyed by data source name. reports[i] and viewerTexts[i]
        /// belong to the same print.
        /// </summary>
        private readonly List<Dictionary<string, DataTable>> reports = new List<Dictionary<string, DataTable>>();
        private readonly List<string> viewerTexts = new List<string>();

        public ReportTests()
        {
            Settings();
            // InitProgram must succeed because listItem, ILE and IPE are read below.
            Assert.True(Class_PublicVar.InitProgram());
            Class_PublicVar.Clear_清除所有資料Only();
            SuppEntity s = Class_PublicVar.BaseSuppEntity;
            s.廠商統編 = "04595257"; s.廠商中文全名 = "範例藥品股份有限公司"; s.負責人 = "王大明";
            s.匯款銀行名稱 = "臺灣銀行"; s.匯款銀行帳號 = "123456789012";
            s.押標金類別 = Enum押標金類別.行庫支票; s.押標金支付單位 = "臺灣銀行"; s.押標金支付票據號碼 = "AB123456";
            s.是否為中小企業 = "1"; s.員工人數否逾百 = "0"; s.授權參標人 = s.連絡人 = "林小華";
            s.授權參標人手機 = s.連絡人手機 = "0912345678"; s.授權參標人EMail = s.連絡人EMail = "a@b.com.tw";
            s.電話 = "02-23456789"; s.郵遞區號 = "100"; s.地址 = "臺北市中正區重慶南路一段122號";
            Class_PublicVar.UpdateTo廠商資格DS(s);
            // Picks the first item whose 是否健保核價品項 is "1" and whose 是否控制釋出劑型 is "0", matching the
            // flags set on the spec item.
            ITEMEntity it = Class_PublicVar.listItem.First(x => x.是否健保核價品項 == "1" && x.是否控制釋出劑型 == "0");
            Class_PublicVar.UpdateTo廠商規格DS(new SuppSubEntity
            {
                聯採項次 = it.項次, 成分 = it.成分, 成分含量 = it.成分含量, 規格量 = it.規格量, 劑型 = it.劑型, 預算單價 = it.預算單價,
                是否健保核價品項 = "1", 是否控制釋出劑型 = "0", 出貨包裝數量 = "100粒/盒",
                許可證字代碼 = Class_PublicVar.ILE[0].No, 許可證字 = Class_PublicVar.ILE[0].Name, 許可證號 = "012345", 許可證到期日 = "115/12/31",
                健保代碼 = "AC12345100", 健保價 = it.預算單價, 英文商品名 = "Sample", 中文商品名 = "範例錠", 廠牌 = "範例", 許可證藥商名稱 = "範例藥品",
                產地代碼 = Class_PublicVar.IPE[0].No, 產地 = Class_PublicVar.IPE[0].Name,
                PicS發文字 = "FDA", PicS發文號 = "1234", PicS發文日期 = "112/01/01", PicS有效期限 = "115/12/31",
                藥品分類 = "A01", 藥品分類_檢附資料 = "pA01", 藥品品質條件 = "B01", 藥品品質條件_檢附資料 = "pB01", 製造產地 = "C01", 製造產地_檢附資料 = "pC01",
                國軍醫院使用經驗 = "D01", 國軍醫院使用經驗_檢附資料 = "pD01", 醫學中心使用經驗 = "E02", 醫學中心使用經驗_檢附資料 = "pE01",
                其他區域醫院或地區醫院之使用經驗 = "F05", 其他區域醫院或地區醫院之使用經驗_檢附資料 = "pF01", 投標折讓X = "3", 投標折讓X_檢附資料 = "pG01",
                單次訂購達優惠數量是否願意提供折讓 = "H01", 單次訂購達優惠數量是否願意提供折讓_檢附資料 = "pH01", 投標折讓以外之優惠Y = "5", 投標折讓以外之優惠Y_檢附資料 = "pI01",
                健保藥價調降時之契約價金調整承諾優惠A = "30", 健保藥價調降時之契約價金調整承諾優惠A_檢附資料 = "pJ01",
            });
            // Saved so that Open loads this fixture.
            Class_PublicVar.SaveSuppXml();
        }

        /// <summary>Starts the program with the saved fixture and runs the test; the viewers are recorded and closed.</summary>
        private void Run(Action test) => OnUiThread(() =>
        {
            // No answers every question during the test. Yes is set only afterwards, for the end
            // question that closing raises.
            dialogs.MessageBoxAnswer = DialogResult.No;
            dialogs.OnForm = f =>
            {
                ReportViewer rv = f.Controls.OfType<ReportViewer>().FirstOrDefault();
                // Forms without a viewer are ignored.
                if (rv == null) { return; }
                // ToDictionary throws if two data sources share a name.
                reports.Add(rv.LocalReport.DataSources.ToDictionary(x => x.Name, x => (DataTable)x.Value));
                // The viewer's line shows the report's file name, or what the file lacks (a data source or field).
                viewerTexts.Add(rv.Controls.OfType<Label>().Single().Text);
            };
            Open();
            test();
            dialogs.MessageBoxAnswer = DialogResult.Yes;
            form.Close();
            Pump();
        });

        /// <summary>
        /// The tab is selected first because PerformClick does nothing for a button that cannot be
        /// selected, as on a hidden page.
        /// </summary>
        private void Click(string tabPage, string button)
        {
            Tab(tabPage);
            C<Button>(button).PerformClick();
        }

        [Fact]
        public void QualificationAndSummaryPrints() => Run(() =>
        {
            SuppEntity s = Class_PublicVar.BaseSuppEntity;
            Click("tabPage_列印作業", "button_投標資格審查列印");
            // dialogs.All is the failure message, so a failed print shows every dialog text.
            Assert.True(s.是否已列印資格表, dialogs.All);
            // The qualification serial begins with the tax ID.
            Assert.StartsWith(s.廠商統編, s.列印資格驗證序號);
            var rep = Assert.Single(reports);
            Assert.Equal("Report_資格.rdlc", viewerTexts[0]);
            Assert.Equal(Class_PublicVar.strTitleNo, rep["DataSet_案號"].Rows[0]["TitleNo"]);
            Assert.Equal(s.列印資格驗證序號, rep["DataSet_資格表"].Rows[0]["列印資格驗證序號"]);

            // The summary form shows the service-proposal codes as the texts of their choices.
            Click("tabPage_列印作業", "button_申請品項總表列印");
            // A null serial is compared as "-", which cannot start with the ID, so the assertion
            // fails instead of passing on nothing.
            Assert.StartsWith(s.廠商統編, s.列印投標品項申請表驗證序號 ?? "-");
            rep = reports.Last();
            Assert.Equal("Report_申請品項總表.rdlc", viewerTexts.Last());
            Assert.Equal(s.列印投標品項申請表驗證序號, rep["DataSet1"].Rows[0]["列印投標品項申請表驗證序號"]);
            // Exactly one row, for the one fixture item.
            DataRow dr = Assert.Single(rep["DataSet_申請品項總表"].Rows.Cast<DataRow>());
            Assert.Equal(C<RadioButton>("radioButton_A01_成分專利期內藥品").Text, dr["藥品分類"]);
            Assert.Equal(C<RadioButton>("radioButton_E02_三家").Text, dr["醫學中心使用經驗"]);
            Assert.Equal(C<RadioButton>("radioButton_H01_單次訂購是否折讓_是_健保價").Text, dr["單次訂購達優惠數量是否願意提供折讓"]);
            Assert.Equal(C<RadioButton>("radioButton_J03_廠商吸收健保降價差之比例").Text, dr["健保藥價調降時之契約價金調整承諾優惠A"]);
            // The rate 30 prints as "30" followed by a full-width percent sign.
            Assert.Equal("30％", dr["廠商吸收健保價差之比率A"]);
        });

        [Fact]
        public void SpecAndServiceProposalPrints() => Run(() =>
        {
            SuppSubEntity item = Class_PublicVar.ILBaseSuppSub.Single();
            Tab("tabPage_列印作業");
            DataGridView grid = C<DataGridView>("dataGridView_規格列印");
            // The print grid lists the fixture item by its 項次.
            Assert.Equal(item.聯採項次, grid.Rows[0].Cells["項次"].Value);

            // With nothing selected nothing is printed.
            C<CheckBox>("checkBox_全選").Checked = false;
            Click("tabPage_列印作業", "button_投標規格列印");
            // No viewer was shown and the item stays unmarked.
            Assert.Empty(reports);
            Assert.False(item.是否已列印規格表);

            C<CheckBox>("checkBox_全選").Checked = true;
            Click("tabPage_列印作業", "button_投標規格列印");
            Click("tabPage_列印作業", "button_投標服務建議書列印");
            Assert.True(item.是否已列印規格表 && item.是否已列印服務建議書, dialogs.All);
            Assert.StartsWith("04595257", item.列印規格驗證序號);
            // The grid's column reflects the printed flag after printing.
            Assert.Equal(true, grid.Rows[0].Cells["是否已列印服務建議書"].Value);
            Assert.Equal(2, reports.Count);
            // The viewers appear in click order, spec first and then the proposal.
            Assert.Equal(new[] { "Report_規格.rdlc", "Report_服務建議書.rdlc" }, viewerTexts);
            // Both reports read their row from the same DataSet_規格總成 source.
            DataRow spec = reports[0]["DataSet_規格總成"].Rows[0], proposal = reports[1]["DataSet_規格總成"].Rows[0];
            Assert.Equal(new object[] { Class_PublicVar.strTitleNo, "04595257", item.聯採項次, item.列印規格驗證序號 },
                new[] { spec["TitleNo"], spec["廠商統編"], spec["聯採項次"], spec["列印規格驗證序號"] });
            Assert.Equal(item.列印服務建議書驗證序號, proposal["列印服務建議書驗證序號"]);
            Assert.Equal("A01", proposal["藥品分類"]);
            // The rates X 3, Y 5 and A 30 print as two digits, the point and two decimals.
            Assert.Equal(new object[] { "〇三.〇〇", "〇五.〇〇", "三〇.〇〇" }, new[] { proposal["XPcent"], proposal["Y1Pcent"], proposal["APcent"] });
        });
    }
}
