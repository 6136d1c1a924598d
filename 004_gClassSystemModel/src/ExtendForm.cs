/*
 * Finds child windows among the forms owned by a parent form, matching by caption text rather than
 * by reference or type. One overload reports whether a match exists and can restore and raise it;
 * the other returns the matching form or null.
 */
using System.Windows.Forms;

namespace gClassSystemModel
{
    /// <summary>
    /// 類別ExtendForm 表單附屬函式。
    /// </summary>
    public static class ExtendForm
    {
        /// <summary>
        /// 是否FORM存在
        /// </summary>
        /// <param name="ParentForm"></param>
        /// <param name="sForm"></param>
        /// <param name="IsFront">是否顯示最前端</param>
        /// <returns></returns>
        public static bool FindFormExist(this Form ParentForm, Form sForm, bool IsFront = true)
        {
            if (sForm == null) { return false; }
            foreach (Form r in ParentForm.OwnedForms)
            {
                // Only Text is compared, so a different instance with the same caption counts as a
                // match, and the first one in OwnedForms wins.
                if (r.Text == sForm.Text)
                {
                    if (IsFront)
                    {
                        // Normal restores a minimized or maximized window before BringToFront
                        // raises it.
                        r.WindowState = FormWindowState.Normal;
                        r.BringToFront();
                    }
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// FORM存在回傳FORM
        /// </summary>
        /// <param name="ParentForm"></param>
        /// <param name="FormNameText">FORM.TEXT</param>
        /// <returns></returns>
        public static Form FindFormExist(this Form ParentForm, string FormNameText)
        {
            foreach (Form r in ParentForm.OwnedForms)
            {
                if (r.Text == FormNameText) { return r; }
            }
            return null;
        }
    }
}
