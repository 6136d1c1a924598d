/*
 * Declares a delegate type that takes a ComboBox and a zip code string and returns an int.
 */
using System.Windows.Forms;

namespace SuppDoc
{
    public partial class Form_Supp : System.Windows.Forms.Form
    {
        private delegate int SeekZipCode(ComboBox cb, string sZipCode);
    }
}
