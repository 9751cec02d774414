/*
 * A small fixed-size dialog, laid out in code, that asks for one line of text and closes with OK
 * or Cancel through the DialogResult values set on its two buttons. The caller shows it modally
 * and reads ActivationCode only after OK. The text is trimmed each time it is read.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TelriZa.IxteNor.ServerDemo.Forms
{
    /// <summary>
    /// Asks for the activation code of a manual activation.
    /// </summary>
    public class ActivationCodeForm : Form
    {
        private TextBox textBoxCode;

        public ActivationCodeForm()
        {
            Label label = new Label();
            label.Text = "Activation code:";
            label.Location = new Point(12, 15);
            label.AutoSize = true;
            this.textBoxCode = new TextBox();
            this.textBoxCode.Location = new Point(110, 12);
            this.textBoxCode.Size = new Size(260, 20);
            Button buttonOk = new Button();
            buttonOk.Text = "OK";
            buttonOk.DialogResult = DialogResult.OK;
            buttonOk.Location = new Point(214, 45);
            Button buttonCancel = new Button();
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(295, 45);
            this.Controls.AddRange(new Control[] { label, this.textBoxCode, buttonOk, buttonCancel });
            // Enter presses OK and Escape presses Cancel, so either key closes the dialog with
            // that result.
            this.AcceptButton = buttonOk;
            this.CancelButton = buttonCancel;
            this.ClientSize = new Size(384, 80);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Activate manually";
        }

        public string ActivationCode
        {
            get { return this.textBoxCode.Text.Trim(); }
        }
    }
}
