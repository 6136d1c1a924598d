/*
 * Gives the program its read-only switches and data folder through one shared settings instance.
 * Each getter looks its value up in the base indexer by a key string and casts it to the
 * property's type, so that key must stay equal to the property name. Being application-scoped,
 * none of these values has a setter, and none can be changed or saved by the program while it
 * runs.
 */
using System.Configuration;

namespace SuppDoc.Properties
{
    /// <summary>
    /// 程式設定: application-scoped settings read from SuppDoc.exe.config (section
    /// applicationSettings/SuppDoc.Properties.Settings); a setting missing there takes the default below.
    /// Class_PublicVar.GetPropertiesSettingsDefault copies them into its fields.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that the shared indexer can be read from more than
        /// one thread; Default hands out only this one wrapped object.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>練習模式: 開始時顯示練習說明, 不提供匯出電子檔</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("False")]
        public bool Exercise
        {
            // The cast holds because the declared property type is bool; renaming the property
            // without changing the key string breaks the lookup.
            get { return (bool)this["Exercise"]; }
        }

        /// <summary>匯出到隨身碟 (否則匯出到指定資料夾)</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("False")]
        public bool OutputUsb
        {
            get { return (bool)this["OutputUsb"]; }
        }

        /// <summary>顯示「清除資料」頁</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("True")]
        public bool ShowClearBtn
        {
            get { return (bool)this["ShowClearBtn"]; }
        }

        /// <summary>顯示「匯入舊版本資料」頁</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("True")]
        public bool ChangeVer
        {
            get { return (bool)this["ChangeVer"]; }
        }

        /// <summary>尚無廠商資規格.xml 時, 開始時詢問是否從舊版本匯入</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("True")]
        public bool ImportOldData
        {
            get { return (bool)this["ImportOldData"]; }
        }

        /// <summary>基本資料及報表檔所在資料夾, 相對於程式所在資料夾</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("Data")]
        public string DataPath
        {
            // The value comes back as written, with no check that the folder exists; callers
            // combine it with the program's folder themselves.
            get { return (string)this["DataPath"]; }
        }
    }
}
