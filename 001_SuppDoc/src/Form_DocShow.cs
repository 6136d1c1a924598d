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
            set { this.richTextBox1.Rtf = value; }
        }
    }
}
