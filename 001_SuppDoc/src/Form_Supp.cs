/*
 * Holds the state of a Windows Forms window declared as a partial class. That state covers fixed
 * lookup values and prompt strings, save-timing and row-tracking values, an ITEMEntity instance,
 * two DataTables, flags for changes and loading, and the fields for its tabs, panels, inputs,
 * labels, grids and buttons. Field initializers create the entity and the tables before the
 * constructor body runs. The constructor then calls InitializeComponent and SetEvent in that
 * order. Every control field starts as null because none has an initializer, so any code that
 * reads one must run only after it has been assigned.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Class_SUPP;
using Microsoft.Reporting.WinForms;

namespace SuppDoc {
    public partial class Form_Supp : Form {
        /// <summary>
        /// Index i holds the full-width form of digit i, so FullwidthNumber[7] is "７". A digit char
        /// d maps to FullwidthNumber[d - '0'], which is valid only for '0' to '9'; any other char
        /// gives an index outside 0 to 9 and throws IndexOutOfRangeException.
        /// </summary>
        private readonly string[] FullwidthNumber = { "０", "１", "２", "３", "４", "５", "６", "７", "８", "９" };
        /// <summary>
        /// Starts true, while every other bool flag in this class starts false.
        /// </summary>
        private bool bIsSaveXml = true;
        /// <summary>
        /// These four prompt strings are wrapped in angle brackets and are readonly, so each
        /// instance fixes them at construction and nothing can reassign them afterwards.
        /// </summary>
        private readonly string s控制釋出劑型_其他輸入 = "<請輸入控制釋出劑型>";
        private readonly string s產地_其他輸入 = "<請輸入產地>";
        private readonly string s許可證字_其他輸入 = "<請輸入許可證字>";
        private readonly string s優惠A輸入 = "<請輸入優惠百分比>";
        private readonly string s許可證展延到期日 = "1131231";
        /// <summary>
        /// Readonly fixes only the array reference. The elements can still be overwritten, because
        /// readonly does not make array contents immutable.
        /// </summary>
        private readonly string[] str十大先進國 = {"德國", "美國", "英國", "法國", "日本", "瑞士", "加拿大",
                                         "澳洲", "比利時", "瑞典", "波多黎各"};

        /// <summary>
        /// Set by a field initializer, which runs before the constructor body. It therefore records
        /// when the instance was created, not when the form is shown or data is loaded.
        /// </summary>
        private DateTime startSaveTime = DateTime.Now;
        /// <summary>
        /// Fixed at 30 and readonly, so it cannot change per instance at run time.
        /// </summary>
        private readonly int intSaveTime = 30;
        /// <summary>
        /// DataGridView row indexes are zero-based, so -1 lies outside the valid range and cannot
        /// match a real row until a real index is stored here.
        /// </summary>
        private int NowRowIndex = -1;

        /// <summary>
        /// Created eagerly, so it already holds an ITEMEntity instance before any data is read
        /// rather than starting as null.
        /// </summary>
        private ITEMEntity xmlItem = new ITEMEntity();
        /// <summary>
        /// Both tables are created empty, with no columns or rows defined. Because they are created
        /// here, they are non-null from construction, unlike devList.
        /// </summary>
        private DataTable dt投標規格列印表 = new DataTable();
        private DataTable dtList = new DataTable();

        /// <summary>
        /// The field initializers above have already run when this body starts. InitializeComponent
        /// goes first because the control fields below have no initializer and are null until
        /// assigned, so any event wiring done afterwards can reach them.
        /// </summary>
        public Form_Supp() {
            InitializeComponent();

            //---初始化事件---
            SetEvent();
        }

        private bool b循序 = false;     //---有關循序變更一般區域與項次規格資料格的status及滑動即時存檔
        /// <summary>
        /// The two change flags are separate fields, so a change on one side can be recorded
        /// without marking the other side.
        /// </summary>
        private bool bChange資格 = false;  //---有無變更資料查詢---決定是否重新驗證.----20200818
        private bool bChange規格 = false;  //---有無變更資料查詢---決定是否重新驗證.----20200818
        private bool bIsLoad = false;  //---有無在讀取資料或掃瞄時---決定是否重新驗證.----20200818
        private bool bIsGet商業司 = false;
        /// <summary>
        /// Null until a row is assigned. It holds a reference, so it can go stale if the grid's
        /// rows are cleared or rebuilt while it still points at an old row.
        /// </summary>
        private DataGridViewRow CurrRow;        //---目前click的row---20200805
        /// <summary>
        /// Has no initializer, so it stays null until a list is assigned, unlike dtList, which
        /// exists from construction. Code that enumerates it must make sure it has been set first.
        /// </summary>
        private List<string> devList;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Numbered labels such as label7 carry no hint of their caption in their names, so their
        /// text has to be checked where it is set.
        /// </summary>
        private TextBox textBox_Y匯款銀行帳號;
        private TextBox textBox_Y負責人;
        private TextBox textBox_Y廠商全名;
        private TextBox textBox_Y廠商統編;
        private Label label7;
        private Label label6;
        private Label label2;
        private Label label1;
        private Label label11;
        /// <summary>
        /// Its pages are separate TabPage fields, and these declarations do not fix which page
        /// belongs to which TabControl.
        /// </summary>
        private TabControl tabControl_Main;
        private TabPage tabPage_投標資格資料;
        private TabPage tabPage_投標規格資料;
        /// <summary>
        /// Discount inputs are TextBox fields, so their values arrive as text. They must be parsed
        /// before any numeric use, and empty or non-numeric text has to be handled by whichever
        /// parse is chosen.
        /// </summary>
        private TextBox textBox_I01_投標折讓以外之折讓Y;
        private TextBox textBox_G01_投標折讓X;
        private Label label27;
        private Label label25;
        private Label label24;
        private TabPage tabPage_匯出電子檔;
        private Panel panel_規格List;
        private DataGridView dataGridView_List;
        private Button button_刪除;
        private Label label32;
        private Label label21;
        private TextBox textBox_Y簡稱;
        private Label label23;
        private Panel panel_總人數逾百_是;
        /// <summary>
        /// Head counts are also plain text boxes, so a count such as "12" is only a number once it
        /// has been parsed.
        /// </summary>
        private TextBox textBox_Y原住民人數;
        private TextBox textBox_Y身心障礙人數;
        private TextBox textBox_Y目前總人數;
        private Label label37;
        private Label label36;
        private Label label35;
        /// <summary>
        /// The yes and no options are two independent RadioButton fields. WinForms unchecks the
        /// others automatically only among radio buttons that share one parent container.
        /// </summary>
        private RadioButton radioButton_Y中小企業_否;
        private Label label31;
        private RadioButton radioButton_Y中小企業_是;
        private TextBox textBox_Y英文名稱;
        private Label label30;
        private TabPage tabPage_操作說明;
        private Panel panel6;
        private TextBox textBox_Y匯款銀行名稱;
        private Label label38;
        private TabControl tabControl2;
        private TabPage tabPage_公司資料;
        private Panel panel_項次規格;
        private ComboBox comboBox_E產地;
        private Label label75;
        private ComboBox comboBox_E許可證字;
        private TextBox textBox_E許可證號;
        private ComboBox comboBox_E控制釋出劑型;
        private Label label74;
        private TextBox textBox_E規格量;
        private TextBox textBox_E成分;
        private Label label_數點後2位;
        private Label label_規格;
        private Label label_成分含量;
        private Label label_成分;
        private TextBox textBox_E廠牌;
        private TextBox textBox_E許可證藥商名稱;
        private TextBox textBox_E英文品名;
        private TextBox textBox_E健保價;
        private TextBox textBox_E健保代碼;
        private Label label20;
        private Label label19;
        private Label label_117;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label_劑型;
        private Label label13;
        private Label label12;
        private GroupBox groupBox_貨歀支付帳號;
        private Label label76;
        private Label label78;
        private RadioButton radioButton_Y總人數逾百_否;
        private RadioButton radioButton_Y總人數逾百_是;
        private Label label79;
        private Panel panel_總人數逾百;
        private Panel panel_是否為中小企業;
        private Label label67;
        private Panel panel_投標項次;
        private TextBox textBox_E投標項次;
        private Label label10;
        private TabControl tabControl3;
        private TabPage tabPage_項次規格;
        private TabPage tabPage_服務建議書;
        private TextBox textBox_E控制釋出劑型_其他;
        private Label label96;
        private Label label73;
        private Label label_非屬健保核價品項;
        private Panel panel_資格審查表列印;
        private Panel panel_規格及服務建議書列印;
        private Panel panel_是否為控制釋出劑型;
        private ToolTip toolTip1;
        private OpenFileDialog openFileDialog1;
        private RichTextBox richTextBox_說明;
        private TabPage tabPage_投標需知說明;
        private TabControl tabControl_服務建議書;
        private TabPage tabPage_藥品分類;
        private TabPage tabPage_使用經驗;
        private TabPage tabPage_投標折讓;
        private TabPage tabPage_投標折讓以外優惠;
        private TabPage tabPage_藥品品質條件;
        private Panel panel_A藥品分類;
        /// <summary>
        /// Declared from A07 down to A01. Declaration order does not set tab order or on-screen
        /// order, which come from TabIndex and layout properties.
        /// </summary>
        private RadioButton radioButton_A07_一般學名藥品;
        private RadioButton radioButton_A06_BABE學名藥品;
        private RadioButton radioButton_A05_生技新藥產業;
        private RadioButton radioButton_A04_BE對照標準品;
        private RadioButton radioButton_A03_研發廠成分專利過期藥品;
        private RadioButton radioButton_A02_成分列屬監視中藥品;
        private RadioButton radioButton_A01_成分專利期內藥品;
        /// <summary>
        /// Each _尚未設定 label is its own Label field, so each has to be shown or hidden separately;
        /// nothing in these declarations ties a label to its input.
        /// </summary>
        private Label label_E出貨包裝數量_尚未設定;
        private Label label_E控制釋出劑型_尚未設定;
        private Label label_E產地_尚未設定;
        private Label label_E許可證藥商名稱_尚未設定;
        private Label label_E廠牌_尚未設定;
        private Label label_E英文品名_尚未設定;
        private Label label_E健保價_尚未設定;
        private Label label_E健保代碼_尚未設定;
        private Label label_E許可證到期日_尚未設定;
        private Label label_E許可證字號_尚未設定;
        private Label label_CA藥品分類_尚未設定;
        private Label label_CE醫學中心_尚未設定;
        private Label label_CF其他區域醫院_尚未設定;
        private Label label_CD國軍醫院_尚未設定;
        private Label label_CG投標折讓X_尚未設定;
        private Label label_CI投標折讓以外之折讓Y_尚未設定;
        private Panel panel_F其他區域醫院;
        /// <summary>
        /// The D, E and F groups each have five options, 01 to 05. No array ties the options
        /// together, so mapping a checked option back to a value means testing all five fields in
        /// its group.
        /// </summary>
        private RadioButton radioButton_F05_無;
        private RadioButton radioButton_F04_一家;
        private RadioButton radioButton_F03_二家;
        private RadioButton radioButton_F02_三家;
        private RadioButton radioButton_F01_四家以上;
        private Panel panel_E醫學中心;
        private RadioButton radioButton_E05_無;
        private RadioButton radioButton_E04_一家;
        private RadioButton radioButton_E03_二家;
        private RadioButton radioButton_E02_三家;
        private RadioButton radioButton_E01_四家以上;
        private Panel panel_D國軍醫院;
        private RadioButton radioButton_D05_無;
        private RadioButton radioButton_D04_一家;
        private RadioButton radioButton_D03_二家;
        private RadioButton radioButton_D02_三家;
        private RadioButton radioButton_D01_四家以上;
        private Panel panel_G投標折讓XDoc;
        private Label label_G契約價無;
        private Label label_許可證到期日訊息;
        private Button button_項次欄位檢核確認;
        private FolderBrowserDialog folderBrowserDialog1;
        private RichTextBox richTextBox_投標須知說明;
        private Panel panel_產地其他;
        private TextBox textBox_E產地_其他;
        private TabPage tabPage_清除資料;
        private Button button_清除所有資料;
        private Label label69;
        private Label label107;
        private Label label_G契約價公式;
        private Panel panel_許可證字號;
        private Label label_DefPrice;
        private Button button_資格資料檢核;
        private Button button_規格資料檢核;
        private Label label126;
        private Panel panel_產地;
        private Label label_是否控制劑型;
        private TextBox textBox_E許可證字_其他;
        private Label label34;
        private Label label_預算價;
        private TextBox textBox_E成分含量;
        private TextBox textBox_E中文品名;
        private Label label42;
        private Label label_E中文品名_尚未設定;
        private Panel panel13;
        private Label label44;
        private Label label43;
        private Panel panel_A藥品分類檢附;
        private Label label_pA請選擇檢附;
        private Label label_CB藥品品質條件_尚未設定;
        private Panel panel_B藥品品質條件;
        private Panel panel14;
        private Panel panel_B藥品品質條件檢附;
        /// <summary>
        /// Unlike the radio buttons, CheckBox fields are independent, so any number of them can be
        /// checked at once, including none.
        /// </summary>
        private CheckBox checkBox_pB03檢附;
        private CheckBox checkBox_pB02檢附;
        private CheckBox checkBox_pB01檢附;
        private Label label_pB請選擇檢附;
        private Label label48;
        private Label label49;
        private RadioButton radioButton_B02_PICSGMP;
        private RadioButton radioButton_B01_PICSGMPDMF;
        private Label label22;
        private Panel panel15;
        private Panel panel_D國軍醫院檢附;
        private CheckBox checkBox_pD02檢附;
        private CheckBox checkBox_pD01檢附;
        private Label label47;
        private Label label50;
        private Panel panel20;
        private Panel panel_F其他區域醫院檢附;
        private CheckBox checkBox_pF02檢附;
        private CheckBox checkBox_pF01檢附;
        private Label label52;
        private Label label53;
        private Panel panel18;
        private Panel panel_E醫學中心檢附;
        private CheckBox checkBox_pE02檢附;
        private CheckBox checkBox_pE01檢附;
        private Label label26;
        private Label label51;
        private Label label_CF其他區域醫院家數;
        private Label label_CE醫學中心家數;
        private Label label_CD國軍醫院家數;
        private Panel panel19;
        private Panel panel_G投標折讓X檢附;
        private CheckBox checkBox_pG01檢附;
        private Label label55;
        private Label label56;
        private Panel panel21;
        private Panel panel_I投標折讓以外之折讓Y檢附;
        private CheckBox checkBox_pI01檢附;
        private Label label54;
        private Label label57;
        private CheckBox checkBox_pB04檢附;
        private Button button_讀取電子檔資料;
        private Panel panel_連絡人;
        private Button button_Y同授權參標人;
        private TextBox textBox_Y授權參標人EMail;
        private Label label3;
        private Label label4;
        private TextBox textBox_Y授權參標人;
        private Label label5;
        private Label label8;
        private TextBox textBox_Y連絡人;
        private TextBox textBox_Y連絡人EMail;
        private Label label40;
        private Label label77;
        private Label label9;
        private Panel panel_連絡處所;
        private TextBox textBox_Y公司地址;
        private Label label82;
        private Label label83;
        private Label label85;
        private Label label86;
        /// <summary>
        /// Area code, number and extension are held in separate TextBox fields, so a complete phone
        /// or fax number only exists once the parts are joined.
        /// </summary>
        private TextBox textBox_Y電話分機;
        private Label label87;
        private Panel panel23;
        private Label label_須先輸入統編;
        private Label label72;
        private TextBox textBox_Y授權參標人手機;
        private TextBox textBox_Y連絡人手機;
        private TextBox textBox_Y傳真;
        private TextBox textBox_Y電話;
        private TextBox textBox_Y傳真區碼;
        private TextBox textBox_Y電話區碼;
        private TextBox textBox_Y郵遞區號;
        /// <summary>
        /// The date is split into year, month and day boxes. A value is a real date only when all
        /// three are filled and name an actual calendar day; for example, month 02 with day 30 is
        /// not one.
        /// </summary>
        private TextBox textBox_E許可證到期日_年;
        private TextBox textBox_E許可證到期日_月;
        private TextBox textBox_E許可證到期日_日;
        private TextBox textBox_E包裝;
        private Label label88;
        private Label label_SaveOK;
        private Panel panel_ShowCount;
        private Label label_已投標項數;
        private Panel panel26;
        private Label label91;
        private TabPage tabPage_匯入舊版本資料;
        private Button button_匯入舊版本資料;
        private Label label93;
        private Label label94;
        private Label label_匯入中;
        private Button button_讀取隨身碟資料_Usb;
        private Button button_E操作資格說明;
        private Label label_Y資格存檔OK;
        private Button button_E操作規格說明;
        private Label label_E規格及服務建議書存檔OK;
        private CheckBox checkBox_pA08檢附;
        private CheckBox checkBox_pA07檢附;
        private CheckBox checkBox_pA06檢附;
        private CheckBox checkBox_pA03檢附;
        private CheckBox checkBox_pA02檢附;
        private CheckBox checkBox_pA01檢附;
        private TabPage tabPage_製造產地;
        private Label label39;
        private Panel panel_C製造國別;
        private Panel panel_製造產地顯示;
        private Label label_C00_製造國別顯示;
        private Label label41;
        private RadioButton radioButton_C02_十大醫藥先進國;
        private RadioButton radioButton_C01_臺灣;
        private RadioButton radioButton_C03_其它;
        private Panel panel28;
        private Panel panel_C製造國別檢附;
        private CheckBox checkBox_pC01檢附;
        private Label label62;
        private Label label64;
        private Label label_CC製造產地_尚未設定;
        private TabPage tabPage_單次訂購達優惠數量;
        private Panel panel_H單次訂購Doc;
        private Label label_H單次訂購優惠無;
        private Label label_H單次訂購優惠公式;
        private Panel panel30;
        private Panel panel_H單次訂購檢附;
        private CheckBox checkBox_pH01檢附;
        private Label label61;
        private Label label65;
        private Panel panel_H單次訂購;
        private RadioButton radioButton_H03_單次訂購是否折讓_否;
        private RadioButton radioButton_H01_單次訂購是否折讓_是_健保價;
        private Label label_CH單次訂購是否折讓_尚未設定;
        private Label label71;
        private TabPage tabPage_吸收健保降價差;
        private Panel panel_G投標折讓X;
        private Label label66;
        private Panel panel_I提供額外折讓優惠Y;
        private Label label80;
        private Label label68;
        private Panel panel22;
        private Panel panel_J廠商吸收健保降價差之比例A檢附;
        private CheckBox checkBox_pJ01檢附;
        private Label label58;
        private Label label59;
        private Panel panel_J廠商吸收健保降價差之比例A;
        private RadioButton radioButton_J03_廠商吸收健保降價差之比例;
        private RadioButton radioButton_J02_維持原合約折讓比例等比折讓;
        private RadioButton radioButton_J01_維持原合約折讓金額等值折讓;
        private Panel panel_J廠商吸收健保降價差之比例A輸入;
        private TextBox textBox_J03_優惠A;
        private Label label_CJ健保藥價調降時之契約價金調整承諾優惠A_尚未設定;
        private Label label29;
        private Panel panel34;
        private Label label81;
        private RadioButton radioButton_J04_廠商吸收健保降價差_不提供;
        private Label label28;
        private Label label33;
        private Label label84;
        private RadioButton radioButton_H02_單次訂購是否折讓_是_契約價;
        private Label label45;
        private Panel panel1;
        private Label label_I01_投標折讓以外之折讓Y無;
        private Label label_I01_投標折讓以外之折讓Y公式;
        private Label label_I01_投標折讓以外之折讓Y折讓金額;
        private Label label_H單次訂購優惠折讓金額;
        private Button button_J_吸收健保降價差說明;
        private TabPage tabPage_投標資料檢核;
        private Panel panel4;
        private DataGridView dataGridView_檢測結果;
        private Panel panel7;
        private Label label127;
        private Button button_下一步列印作業;
        private Panel panel10;
        private Label label_驗證結果;
        private TabPage tabPage_列印作業;
        private Panel panel8;
        private Button button_投標服務建議書列印;
        private CheckBox checkBox_全選;
        private Button button_投標規格列印;
        private Panel panel9;
        private DataGridView dataGridView_規格列印;
        private Button button_下一步匯出投標;
        private Button button_申請品項總表列印;
        private Panel panel5;
        private Panel panel11;
        private Label label98;
        private Panel panel24;
        private Label label46;
        private Label label122;
        private Label label124;
        private Label label123;
        private Label label121;
        private Label label120;
        private Label label_請稍候;
        private Label label_檢核失敗;
        private Panel panel_OutToUsb;
        private Label label117;
        private Panel panel12;
        private Label label_需求磁碟空間_usb;
        private Label label_USB磁碟空間_usb;
        private Button button_匯出投標資料_Usb;
        private Label label_USB裝置空間不足_usb;
        private Label label128;
        private Label label_尚未插入隨身碟_usb;
        private Button button_重新偵測USB裝置;
        /// <summary>
        /// A ProgressBar Value must stay between Minimum and Maximum; assigning a value outside
        /// that range throws ArgumentOutOfRangeException.
        /// </summary>
        private ProgressBar progressBar1;
        private ComboBox comboBox_可用隨身碟;
        private Panel panel_OutTo指定位置;
        private Button button_匯出電子檔;
        private Label label_USB裝置空間不足;
        private Button button_取得電子檔路徑;
        private Panel panel25;
        private Label label_需求磁碟空間;
        private Label label_USB磁碟空間;
        private Label label63;
        private Label label_尚未插入隨身碟;
        private ProgressBar progressBar2;
        private TextBox textBox_匯入電子檔路徑;
        private Button button_投標資格審查列印;
        private Label label60;
        private Label label125;
        private Label label_prt資格列印序號;
        private Label label_prt服務建議書列印序號;
        private Label label_prt規格列印序號;
        private Label label_健保代碼訊息;
        private Label label_列印投標筆數;
        /// <summary>
        /// This is System.Windows.Forms.Timer, whose Tick event runs on the UI thread. A Tick
        /// handler can therefore touch controls directly, but the form does not respond while that
        /// handler runs.
        /// </summary>
        private Timer timer1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel16;
        private Panel panel17;
        private Label label14;
        private Label label70;
        private Label label89;
        private CheckBox checkBox_pA05檢附;
        private CheckBox checkBox_pA04檢附;
        private Panel panel_投標資格;
        private Label label92;
        private Label label95;
        private Button button_新增;
        private Panel panel_是否為中小企業_否;
        /// <summary>
        /// The amount boxes hold text. The total box is not computed by these declarations, so a
        /// sum must parse both amounts and add them; for example, "1200" and "800" give 2000.
        /// </summary>
        private TextBox textBox_Y非中小分包合計金額;
        private Label label104;
        private TextBox textBox_Y非中小分包金額二;
        private Label label101;
        private TextBox textBox_Y非中小分包項目二;
        private Label label100;
        private TextBox textBox_Y非中小分包金額一;
        private Label label99;
        private TextBox textBox_Y非中小分包項目一;
        private Label label97;
        private Panel panel_押標金輸入;
        /// <summary>
        /// Each option has its own text boxes. A TextBox keeps its text when its option is
        /// unchecked, so the boxes of unselected options may still hold earlier input.
        /// </summary>
        private RadioButton radioButton_YA其他;
        private RadioButton radioButton_YA本行支票;
        private RadioButton radioButton_YA國軍財務處;
        private Label label111;
        private TextBox textBox_YA本行支票號碼;
        private TextBox textBox_YA郵政匯票;
        private TextBox textBox_YA本行支票;
        private TextBox textBox_YA其他文件;
        private TextBox textBox_YA國軍財務處編號;
        private Label label113;
        private Label label112;
        private RadioButton radioButton_YA郵政匯票;
        private TextBox textBox_YA郵政匯票號碼;
        private TextBox textBox_YA國軍財務處;
        private Label label106;
        private Panel panel_PICS_GMP;
        /// <summary>
        /// As with the licence expiry date, the validity date and the issue date are each split
        /// into separate year, month and day TextBox fields, so each date needs all three parts to
        /// be complete.
        /// </summary>
        private TextBox textBox_EPicS有效期限_年;
        private TextBox textBox_EPicS有效期限_月;
        private TextBox textBox_EPicS有效期限_日;
        private Label label103;
        private TextBox textBox_EPicS發文日期_日;
        private TextBox textBox_EPicS發文日期_月;
        private TextBox textBox_EPicS發文日期_年;
        private TextBox textBox_EPicS發文字;
        private TextBox textBox_EPicS發文號;
        private Label label102;
        private Label label105;
        private Label label_E劑型;

    }
}
