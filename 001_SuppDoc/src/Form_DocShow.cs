using System.Windows.Forms;

namespace SuppDoc
{
    /// <summary>
    /// 說明文件顯示: strTitle 為視窗標題, strRTFMessage 為 RTF 內容
    /// </summary>
    public partial class Form_DocShow : Form
    {
        public Form_DocShow()
        {
            InitializeComponent();
        }

        public string strTitle
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public string strRTFMessage
        {
            get { return this.richTextBox1.Rtf; }
            set
            {
                // The window is made first: Mono's RichTextBox gives all its text its own Font and
                // ForeColor when the window is made.
                _ = this.richTextBox1.Handle;
                this.richTextBox1.Rtf = Class_PublicVar.RtfUnicode(value);
            }
        }
    }
}
