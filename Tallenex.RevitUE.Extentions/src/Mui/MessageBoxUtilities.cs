using System.Windows.Forms;

namespace Tallenex.Mui
{
    public class MessageBoxUtilities
    {
        /// <summary>
        /// Shows the text in a modal error box.
        /// </summary>
        public static void ShowTextError(string text)
        {
            MessageBox.Show(text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
