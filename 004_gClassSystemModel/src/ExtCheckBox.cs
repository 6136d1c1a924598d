/*
 * Extension methods that scan only the direct child controls of a container for CheckBox items, to
 * test whether any is checked, to uncheck them all, or to uncheck and disable them.
 */
using System.Windows.Forms;

namespace gClassSystemModel
{
    public static class ExtCheckBox
    {
        /// <summary>
        /// Returns true at the first checked CheckBox found; CheckBoxes inside nested containers
        /// are not searched, and a container with no CheckBox children gives false.
        /// </summary>
        public static bool CheckCheckBoxIsSelect(this Control ctrlcollection)
        {
            foreach (Control control in ctrlcollection.Controls)
            {
                CheckBox item = control as CheckBox;
                if (item != null && item.Checked) return true;
            }

            return false;
        }

        /// <summary>
        /// 清除原有選取的 CheckBox
        /// </summary>
        /// <param name="ctrlcollection"></param>
        public static void ClearCheckBoxSelect(this Control ctrlcollection)
        {
            foreach (Control control in ctrlcollection.Controls)
            {
                CheckBox item = control as CheckBox;
                if (item != null) item.Checked = false;
            }
        }

        /// <summary>
        /// 清除原有選取的 CheckBox (並設為不可選, Enabled=false)
        /// </summary>
        /// <param name="ctrlcollection"></param>
        public static void ClearCheckBoxSelectEnabled(this Control ctrlcollection)
        {
            foreach (Control control in ctrlcollection.Controls)
            {
                CheckBox item = control as CheckBox;
                if (item != null)
                {
                    item.Checked = false;
                    // Each box is left both unchecked and unavailable until code sets Enabled back
                    // to true.
                    item.Enabled = false;
                }
            }
        }
    }
}
