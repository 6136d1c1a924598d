using System.Windows.Forms;

namespace SuppDoc
{
    /// <summary>
    /// 處理中請稍候的小視窗(非強制回應), 以 Show 顯示, 處理完成後 Close
    /// </summary>
    public partial class Form_msgShow : Form
    {
        public Form_msgShow()
        {
            InitializeComponent();
        }

        public Form_msgShow(string strMessage) : this()
        {
            this.Label1.Text = strMessage;
        }
    }
}
