/*
 * Tests the shared static state of Class_PublicVar: the application settings file, the base lists
 * loaded by InitProgram, and the supplier data file that is saved, read back, replaced and
 * cleared. Every test shares that static state, so the Collection attribute keeps these tests from
 * running in parallel with other classes of the same collection. SaveSupplier is the common way to
 * put a supplier with a set of items into memory and onto disk before a check.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Class_SUPP;
using SuppDoc;
using Xunit;

namespace SuppDoc.Tests
{
    /// <summary>
    /// Class_PublicVar (issue 3): settings, base data and the supplier's data file. The data file is
    /// moved to a temporary folder; nothing here opens a dialog.
    /// </summary>
    [Collection("Class_PublicVar")]
    public class DataTests : FormDriver
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so Settings runs before every test in this
        /// class.
        /// </summary>
        public DataTests() => Settings();

        /// <summary>
        /// The sub-entities are pushed only after the 資格 record is stored, and the file is written
        /// last, so it holds the 統編 and every listed 項次.
        /// </summary>
        private static void SaveSupplier(string str統編, params string[] str項次)
        {
            Class_PublicVar.BaseSuppEntity.廠商統編 = str統編;
            Class_PublicVar.UpdateTo廠商資格DS(Class_PublicVar.BaseSuppEntity);
            foreach (string s in str項次)
            {
                Class_PublicVar.UpdateTo廠商規格DS(new SuppSubEntity { 聯採項次 = s });
            }
            Class_PublicVar.SaveSuppXml();
        }

        [Fact]
        public void SettingsAndBaseDataLoad()
        {
            // Every setting is in SuppDoc.exe.config, so each mode is set by editing it.
            var map = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SuppDoc.exe.config") };
            // The settings are read from SuppDoc.exe.config next to the test assembly, not from
            // the test host's own configuration.
            var section = (ClientSettingsSection)ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None)
                .GetSection("applicationSettings/SuppDoc.Properties.Settings");
            // Names are compared after an ordinal sort, so the expected array is written in that
            // order. Adding or removing any setting makes this fail.
            Assert.Equal(new[] { "ChangeVer", "DataPath", "Exercise", "ImportOldData", "OutputUsb", "ShowClearBtn" },
                section.Settings.Cast<SettingElement>().Select(x => x.Name).OrderBy(x => x, StringComparer.Ordinal));
            Assert.False(Class_PublicVar.bExercise);
            Assert.True(Directory.Exists(Class_PublicVar.strDataPath));

            // InitProgram must succeed first, because the lists checked below are filled by it.
            Assert.True(Class_PublicVar.InitProgram());
            Assert.False(string.IsNullOrEmpty(Class_PublicVar.strTitleNo));
            Assert.NotEmpty(Class_PublicVar.listVer);
            Assert.Contains(Class_PublicVar.listItem, x => x.是否健保核價品項 == "1" && x.預算單價 > 0);
            Assert.Contains(Class_PublicVar.listItem, x => x.是否健保核價品項 == "0");
            Assert.Contains(Class_PublicVar.listItem, x => x.是否控制釋出劑型 == "1" && x.項次.Length == 4);
            Assert.Contains(Class_PublicVar.listZipCode, x => x.郵遞區號 == "100" && x.縣市名稱 == "臺北市" && x.鄉鎮市區 == "中正區");
            Assert.Contains(Class_PublicVar.listZipCode, x => x.郵遞區號 == "407" && x.縣市名稱 == "臺中市");
            Assert.Contains(Class_PublicVar.ILE, x => x.No == "ILOther" && x.Name == "其他");
            Assert.Contains(Class_PublicVar.IPE, x => x.No == "ISOther");
            Assert.Contains(Class_PublicVar.ICFE, x => x.No == "ICOther" && x.Name == "其他");
            Assert.Equal(0, Class_PublicVar.GetSupp資格Count());
        }

        [Fact]
        public void SupplierDataIsSavedReadBackAndReplaced()
        {
            // Clearing first keeps records left by earlier tests out of the counts below.
            Class_PublicVar.Clear_清除所有資料Only();
            SuppEntity supp = Class_PublicVar.BaseSuppEntity;
            supp.廠商統編 = "04595257";
            supp.押標金類別 = Enum押標金類別.行庫支票;
            supp.員工總數 = 120;
            // The record is stored, marked as printed, and stored again. The count of 1 after
            // reading back shows that a second update for the same 統編 replaces the record rather
            // than adding one.
            Class_PublicVar.UpdateTo廠商資格DS(supp);
            supp.SetThis資格IsPrint(supp.廠商統編);
            Class_PublicVar.UpdateTo廠商資格DS(supp);
            // 項次 0001 is sent twice. The read-back count of 2 and the price 2.40 show that a later
            // update of the same 項次 replaces the earlier one.
            Class_PublicVar.UpdateTo廠商規格DS(new SuppSubEntity { 聯採項次 = "0001", 健保價 = 2.35m });
            Class_PublicVar.UpdateTo廠商規格DS(new SuppSubEntity { 聯採項次 = "0003", 是否已列印規格表 = true });
            Class_PublicVar.UpdateTo廠商規格DS(new SuppSubEntity { 聯採項次 = "0001", 健保價 = 2.40m });
            Class_PublicVar.SaveSuppXml();

            // Reading from the file, not from memory, proves that each value survived the save.
            Class_PublicVar.ReadSuppXml();
            Assert.Equal(1, Class_PublicVar.GetSupp資格Count());
            Assert.Equal(2, Class_PublicVar.GetSuppSub規格Count());
            supp = Class_PublicVar.BaseSuppEntity;
            Assert.Equal(Enum押標金類別.行庫支票, supp.押標金類別);
            Assert.Equal(120, supp.員工總數);
            Assert.True(supp.是否已列印資格表);
            Assert.StartsWith("04595257", supp.列印資格驗證序號);
            var items = Class_PublicVar.ILBaseSuppSub.OrderBy(x => x.聯採項次).ToList();
            Assert.Equal(new[] { "0001", "0003" }, items.Select(x => x.聯採項次));
            Assert.Equal(2.40m, items[0].健保價);
            Assert.True(items[1].是否已列印規格表);

            // The whole list replaces the items: one taken out of it leaves the exported file.
            Class_PublicVar.UpdateTo廠商規格DS(items.Where(x => x.聯採項次 != "0003").ToList());
            // The list is exported to a separate file in strDir. Pointing strXmlSavePathFile there
            // makes the next ReadSuppXml load that export, which must now hold only 0001.
            Class_PublicVar.SaveSuppXml(Path.Combine(strDir, "04595257.xml"));
            Class_PublicVar.strXmlSavePathFile = Path.Combine(strDir, "04595257.xml");
            Class_PublicVar.ReadSuppXml();
            Assert.Equal("0001", Assert.Single(Class_PublicVar.ILBaseSuppSub).聯採項次);
            Assert.Equal("04595257", Class_PublicVar.BaseSuppEntity.廠商統編);
        }

        [Fact]
        public void ClearEmptiesDataAndFile()
        {
            SaveSupplier("04595257", "0002");
            using (Form f = new Form())
            {
                // The Form only serves as the owner passed to Clear_清除所有資料. The dispose at the end
                // of the using block closes it.
                Class_PublicVar.Clear_清除所有資料(f);
            }
            Assert.Equal(0, Class_PublicVar.GetSupp資格Count() + Class_PublicVar.GetSuppSub規格Count());
            Assert.Equal("", Class_PublicVar.BaseSuppEntity.廠商統編);
            Assert.Empty(Class_PublicVar.ILBaseSuppSub);

            // Reading the file again after the clear shows that the file was emptied too, not just
            // memory.
            Class_PublicVar.ReadSuppXml();
            Assert.Equal(0, Class_PublicVar.GetSupp資格Count() + Class_PublicVar.GetSuppSub規格Count());
        }

        [Fact]
        public void ReadBaseXmlFileTellsBrokenFile()
        {
            Class_PublicVar.Clear_清除所有資料Only();
            // The text is cut off in the middle of an element, so the file is malformed.
            // ReadBaseXmlFile must report false rather than throw.
            File.WriteAllText(Class_PublicVar.strXmlSavePathFile, "<廠商資規格><資格><廠商統編>0459");
            Assert.False(Class_PublicVar.ReadBaseXmlFile());

            SaveSupplier("04595257", "0001");
            Assert.True(Class_PublicVar.ReadBaseXmlFile());
        }
    }
}
