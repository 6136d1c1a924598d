/*
 * Makes a panel paint its BackColor with partial alpha so whatever lies beneath shows through. The
 * WS_EX_TRANSPARENT extended style and the Opaque control style suppress the normal background.
 * OnPaint then fills the client area with BackColor at an alpha taken from Opacity, and setting
 * Opacity triggers a repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace gClassSystemModel
{
    /// <summary>
    /// 類別TransparentPanel PANEL透明化。
    /// </summary>
    public class TransparentPanel : Panel
    {
        private const int WS_EX_TRANSPARENT = 0x20;
        private int opacity = 50;

        /// <summary>
        /// 初始化。
        /// </summary>
        public TransparentPanel() { this.SetStyle(ControlStyles.Opaque, true); }

        /// <summary>
        /// 設置PANEL透明度。
        /// </summary>
        [DefaultValue(50)] 
        public int Opacity
        {
            get { return opacity; }
            set
            {
                if (value < 0 || value > 100) { throw new ArgumentException("value must be between 0 and 100"); }
                opacity = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 初始化PARAMS。
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_TRANSPARENT;
                return cp;
            }
        }

        /// <summary>
        /// 初始化繪圖事件。
        /// </summary>
        /// <param name="e">PaintEventArgs</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Opacity is a percentage scaled to 0–255 with integer division: 50 gives 50*255/100 =
            // 127, 100 gives 255, and 0 gives a fully clear fill.
            using (var brush = new SolidBrush(Color.FromArgb(opacity * 255 / 100, this.BackColor)))
            {
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
            base.OnPaint(e);
        }
    }
}
