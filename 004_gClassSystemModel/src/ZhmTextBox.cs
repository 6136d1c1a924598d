/*
 * Shows grey hint text in a TextBox through the native Win32 cue banner, sending EM_SETCUEBANNER
 * whenever Placeholder is set.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace gClassSystemModel
{
    /// <summary>
    /// 類別ZhmTextBox 安裝Placeholde文字。
    /// </summary>
    public class ZhmTextBox : TextBox
    {
        /// <summary>
        /// 安裝Placeholde文字。
        /// </summary>
        public string Placeholder
        {
            get { return placeholder; }
            set
            {
                placeholder = value;
                // Reading Handle creates the native window if it does not exist yet; wParam 0
                // makes the hint disappear once the box has focus.
                SendMessage(this.Handle, EM_SETCUEBANNER, 0, Placeholder);
            }
        }
        private string placeholder = string.Empty;
        #region 初始化
        /// <summary>
        /// 初始化。
        /// </summary>
        public ZhmTextBox() :base(){ }
        #endregion 初始化
        private const int EM_SETCUEBANNER = 0x1501;
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int SendMessage(IntPtr hWnd, int msg, int wParam,
    [MarshalAs(UnmanagedType.LPWStr)] string lParam);
    }
}
