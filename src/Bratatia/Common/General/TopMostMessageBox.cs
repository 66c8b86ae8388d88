/*
 * Shows a message box owned by a tiny, always-on-top form so that the dialog appears above other
 * applications' windows.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Bratatia.Common.General
{
    public static class TopMostMessageBox
    {
        public static DialogResult Show(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // The owner form is shown, focused and made TopMost before MessageBox.Show, because
            // the modal dialog is placed relative to the owner passed as its first argument.
            using (var topmostForm = new Form())
            {
                topmostForm.Size = new Size(1, 1);
                topmostForm.StartPosition = FormStartPosition.Manual;
                Rectangle rect = SystemInformation.VirtualScreen;
                topmostForm.Location = new Point(rect.Bottom + 10, rect.Right + 10);
                topmostForm.Show();
                topmostForm.Focus();
                topmostForm.BringToFront();
                topmostForm.TopMost = true;
                DialogResult result = MessageBox.Show(topmostForm, message, title, buttons, icon);
                topmostForm.Dispose();
                return result;
            }
        }
    }
}
