/*
 * Modal notice for practice mode; its one button closes it with DialogResult.OK.
 */
using System.Windows.Forms;

namespace SuppDoc
{
    /// <summary>
    /// 練習模式說明: 程式啟動時於練習模式下顯示
    /// </summary>
    public partial class Form_TestModeDoc : Form
    {
        public Form_TestModeDoc()
        {
            InitializeComponent();
        }
    }
}
