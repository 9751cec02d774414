/*
 * Shows modal message boxes with only an OK button and either an error or an information icon;
 * each call blocks until the user closes the box.
 */
using System.Windows.Forms;

namespace TelriZa.IxteNor.ServerDemo
{
    /// <summary>
    /// Message boxes shown to the user.
    /// </summary>
    public static class Messages
    {
        public static void ShowError(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowInfo(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
