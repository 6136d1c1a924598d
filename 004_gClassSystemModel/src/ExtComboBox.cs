/*
 * Finds the index of the ComboBox item whose text matches exactly, returning 0 instead of the -1
 * FindStringExact gives when nothing matches, even when the list is empty.
 */
using System.Windows.Forms;

namespace gClassSystemModel
{
    public static class ExtComboBox
    {
        /// <summary>
        /// 找出 ComboBox 項目指定文字所在位置, 找不到則傳回第1筆
        /// </summary>
        /// <param name="cbo"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public static int FindStringExactDefault(this ComboBox cbo, string target)
        {
            int index = cbo.FindStringExact(target);

            if (index != -1) return index;

            return 0;
        }
    }
}
