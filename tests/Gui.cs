using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CampaignManager.Tests
{
    /// <summary>
    /// Drives Windows Forms under Xvfb as a user would: shows controls in a form, finds their
    /// parts by name and answers the modal prompts.
    /// </summary>
    public static class Gui
    {
        public static Form Show(Control control)
        {
            var form = new Form { Width = 1250, Height = 950 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static ToolStripMenuItem MenuItem(Form window, string name)
        {
            return AllItems(window.MainMenuStrip.Items).Single(item => item.Name == name);
        }

        private static IEnumerable<ToolStripMenuItem> AllItems(ToolStripItemCollection items)
        {
            return items.OfType<ToolStripMenuItem>().SelectMany(item => new[] { item }.Concat(AllItems(item.DropDownItems)));
        }

        public static void Click(Control parent, string buttonName)
        {
            Find<Button>(parent, buttonName).PerformClick();
            Application.DoEvents();
        }

        private static Form _lastAnswered;

        /// <summary>
        /// Once the next modal dialog is open, types the value (when given) into its text, number
        /// or file name box and clicks the button with the given text, again until the dialog has
        /// closed; then makes the next answer.
        /// </summary>
        public static void AnswerNextDialog(string buttonText, object value = null, Action then = null)
        {
            var timer = new Timer { Interval = 100 };
            Form dialog = null;
            timer.Tick += (sender, e) =>
            {
                if (dialog == null)
                {
                    dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal && form != _lastAnswered);
                    if (dialog == null) return;
                    _lastAnswered = dialog;
                }
                else if (!dialog.Visible)
                {
                    timer.Stop();
                    then?.Invoke();
                    return;
                }
                Control valueControl = dialog.Controls.Cast<Control>().FirstOrDefault(control => control is TextBox || control is NumericUpDown || (control as ComboBox)?.DropDownStyle == ComboBoxStyle.DropDown);
                if (value is decimal number) ((NumericUpDown)valueControl).Value = number;
                else if (value != null) valueControl.Text = value.ToString();
                dialog.Controls.OfType<Button>().First(button => button.Text == buttonText).PerformClick();
            };
            timer.Start();
        }
    }
}
