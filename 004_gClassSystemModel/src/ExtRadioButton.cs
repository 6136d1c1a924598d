/*
 * Extension methods over the direct child controls of a container that test whether any
 * RadioButton is checked or clear all of them.
 */
using System.Windows.Forms;

namespace gClassSystemModel
{
    public static class ExtRadioButton
    {
        /// <summary>
        /// 判斷 RadioButton 是否有選取
        /// </summary>
        /// <param name="ctrlcollection"></param>
        public static bool CheckRadioButtonIsSelect(this Control ctrlcollection)
        {
            // Stops at the first checked RadioButton; buttons inside nested panels are not looked
            // at, so a container without direct RadioButton children gives false.
            foreach (Control control in ctrlcollection.Controls)
            {
                RadioButton item = control as RadioButton;
                if (item != null && item.Checked) return true;
            }

            return false;
        }

        /// <summary>
        /// 清除原有選取的 RadioButton
        /// </summary>
        /// <param name="ctrlcollection"></param>
        public static void ClearRadioButtonSelect(this Control ctrlcollection)
        {
            foreach (Control control in ctrlcollection.Controls)
            {
                RadioButton item = control as RadioButton;
                if (item != null)
                {
                    item.Checked = false;
                    // Each cleared button also gets the default ControlText foreground, so any
                    // other colour it had is dropped.
                    item.ForeColor = System.Drawing.SystemColors.ControlText;
                }
            }
        }
    }
}
