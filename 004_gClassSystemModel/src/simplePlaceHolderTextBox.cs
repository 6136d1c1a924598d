/*
 * Shows grey italic placeholder text in a TextBox while it is empty and unfocused, toggling it
 * from the GotFocus and LostFocus events. The isPlaceHolder flag records whether base.Text
 * currently holds the placeholder, and the hidden Text property reports an empty string while it
 * does.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace gClassSystemModel
{
    /// <summary>
    /// 類別simplePlaceHolderTextBox 安裝Placeholde文字。
    /// </summary>
    public class simplePlaceHolderTextBox : TextBox
    {
        #region 初始化
        /// <summary>
        /// 初始化。
        /// </summary>
        public simplePlaceHolderTextBox()
        {
            base.GotFocus += new EventHandler(removePlaceHolder);
            base.LostFocus += new EventHandler(setPlaceholder);
        }
        #endregion 初始化

        /// <summary>
        /// Starts true, so Text reads empty until the first focus or Text assignment.
        /// </summary>
        private bool isPlaceHolder = true;
        private string _placeHolderText;
        /// <summary>
        /// 設置Placeholde。
        /// </summary>
        public string PlaceHolderText
        {
            get { return _placeHolderText; }
            set
            {
                _placeHolderText = value;
                setPlaceholder();
            }
        }

        /// <summary>
        /// 設置Placeholde文字。
        /// </summary>
        public new string Text
        {
            // Text is hidden with new, not overridden, so code holding a TextBox or Control
            // reference reads base.Text and gets the placeholder string itself.
            get { return isPlaceHolder == false ? base.Text : string.Empty; }
            // removePlaceHolder runs first so isPlaceHolder is already false when the value is
            // written; otherwise the getter would keep returning "".
            set { removePlaceHolder(); base.Text = value; }
        }

        private void setPlaceholder()
        {
            // Only an empty box gets the placeholder, so LostFocus leaves typed text alone.
            if (string.IsNullOrEmpty(base.Text))
            {
                base.Text = PlaceHolderText;
                this.ForeColor = Color.Gray;
                this.Font = new Font(this.Font, FontStyle.Italic);
                isPlaceHolder = true;
            }
        }

        private void removePlaceHolder()
        {
            if (isPlaceHolder)
            {
                base.Text = "";
                this.ForeColor = SystemColors.WindowText;
                this.Font = new Font(this.Font, FontStyle.Regular);
                isPlaceHolder = false;
            }
        }

        #region 添加泛化的TextBox.GotFocus和LostFocus的处理程序

        private void setPlaceholder(object sender, EventArgs e) { setPlaceholder(); }
        private void removePlaceHolder(object sender, EventArgs e) { removePlaceHolder(); }
        #endregion
    }
}
