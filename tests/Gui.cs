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

        /// <summary>
        /// Once the next modal dialog is open, types the value (when given) into it and clicks the
        /// named button, or its first button when no name is given (a message box's OK).
        /// </summary>
        public static void AnswerNextDialog(string buttonName, object value = null)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal);
                if (dialog == null) return;
                timer.Stop();
                Control valueControl = dialog.Controls.Cast<Control>().FirstOrDefault(control => control is TextBox || control is NumericUpDown);
                if (value is decimal number) ((NumericUpDown)valueControl).Value = number;
                else if (value != null) valueControl.Text = value.ToString();
                (buttonName == null ? dialog.Controls.OfType<Button>().First() : Find<Button>(dialog, buttonName)).PerformClick();
            };
            timer.Start();
        }
    }
}
