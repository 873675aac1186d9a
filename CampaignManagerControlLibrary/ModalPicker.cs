/*
 * Builds small modal dialogs that each ask for one value. The abstract base lays out a prompt, the
 * value control, and OK and Cancel buttons, all placed from a single width. Each derived picker
 * has a private constructor and a static method that builds the form and shows it with ShowDialog.
 * The method reads the typed value control before the form is disposed, and returns a fixed
 * fallback when the result is not OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CampaignManagerControlLibrary
{
    /// <summary>
    /// A small modal form with a prompt, one value control, OK and Cancel.
    /// </summary>
    public abstract class ModalPicker : Form
    {
        private readonly Label PromptLabel = new Label();
        private readonly Button OkButton = new Button();
        private readonly Button CancelDialogButton = new Button();

        /// <summary>
        /// Every position follows from width: with width 300 the value control is 270 wide at x 12,
        /// OK sits at x 120, Cancel at x 205, and the client area is 294 by 95.
        /// </summary>
        protected ModalPicker(string title, string prompt, Control valueControl, int width)
        {
            this.SuspendLayout();
            this.PromptLabel.AutoSize = true;
            this.PromptLabel.Location = new Point(12, 9);
            this.PromptLabel.Text = prompt;
            valueControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            valueControl.Location = new Point(12, 30);
            valueControl.Size = new Size(width - 30, 20);
            // A button with a DialogResult closes the modal dialog with that result when clicked,
            // and the static Get methods test that result.
            this.OkButton.DialogResult = DialogResult.OK;
            this.OkButton.Location = new Point(width - 180, 60);
            this.OkButton.Name = "OkButton";
            this.OkButton.Text = "OK";
            this.CancelDialogButton.DialogResult = DialogResult.Cancel;
            this.CancelDialogButton.Location = new Point(width - 95, 60);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Text = "Cancel";
            // Enter acts as OK and Esc as Cancel.
            this.AcceptButton = this.OkButton;
            this.CancelButton = this.CancelDialogButton;
            this.ClientSize = new Size(width - 6, 95);
            this.Controls.AddRange(new Control[] { this.PromptLabel, valueControl, this.OkButton, this.CancelDialogButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = title;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Asks for a line of text.
    /// </summary>
    public class ModalStringPicker : ModalPicker
    {
        /// <summary>
        /// Typed reference to the control the base only sees as a Control, so GetString can read
        /// its Text.
        /// </summary>
        private readonly TextBox ValueTextbox;

        private ModalStringPicker(string title, string prompt, TextBox valueTextbox, int width)
            : base(title, prompt, valueTextbox, width)
        {
            ValueTextbox = valueTextbox;
        }

        /// <summary>
        /// OK gives the text; Cancel gives an empty string.
        /// </summary>
        public static string GetString(string title, string prompt, string defaultValue, int width)
        {
            // The text box is added to the form's Controls, so disposing the picker also disposes
            // it.
            using (var picker = new ModalStringPicker(title, prompt, new TextBox { Name = "ValueTextbox", Text = defaultValue }, width))
            {
                // Text is read inside the using block, before disposal. Any result but OK,
                // including closing the window, gives an empty string, the same as OK with an
                // empty box.
                return picker.ShowDialog() == DialogResult.OK ? picker.ValueTextbox.Text : string.Empty;
            }
        }
    }

    /// <summary>
    /// Asks for a whole number between a minimum and a maximum.
    /// </summary>
    public class ModalNumberPicker : ModalPicker
    {
        private readonly NumericUpDown ValueNumeric;

        private ModalNumberPicker(string title, string prompt, NumericUpDown valueNumeric, int width)
            : base(title, prompt, valueNumeric, width)
        {
            ValueNumeric = valueNumeric;
        }

        /// <summary>
        /// OK gives the number; Cancel gives 0.
        /// </summary>
        public static decimal GetNumber(string title, string prompt, int minimum, int maximum, int defaultValue, int width)
        {
            // Minimum and Maximum are set before Value, so the default is checked against the
            // requested range; a defaultValue outside it makes the Value setter throw
            // ArgumentOutOfRangeException.
            var valueNumeric = new NumericUpDown { Name = "ValueNumeric", Minimum = minimum, Maximum = maximum, Value = defaultValue };
            using (var picker = new ModalNumberPicker(title, prompt, valueNumeric, width))
            {
                // 0 is returned on Cancel even when 0 lies outside minimum..maximum, and it cannot
                // be told apart from OK with 0.
                return picker.ShowDialog() == DialogResult.OK ? picker.ValueNumeric.Value : 0;
            }
        }
    }
}
