using System;
using System.Drawing;
using System.Windows.Forms;

namespace CampaignManagerControlLibrary
{
    /// <summary>
    /// Builds the editor tabs' layout: group boxes of label and field rows.
    /// </summary>
    internal static class ViewLayout
    {
        /// <summary>
        /// Adds a group box to the page, holding a table with a label column and a column for each
        /// header (one field column when there are no headers).
        /// </summary>
        internal static TableLayoutPanel AddGroup(Control page, string title, params string[] headers)
        {
            var table = new TableLayoutPanel { AutoSize = true, Location = new Point(6, 18), ColumnCount = Math.Max(2, headers.Length + 1) };
            var group = new GroupBox { Text = title };
            group.Controls.Add(table);
            page.Controls.Add(group);
            if (headers.Length > 0)
            {
                var headerLabels = Array.ConvertAll(headers, header => (Control)new Label { AutoSize = true, Text = header, Font = new Font(table.Font, FontStyle.Bold) });
                AddRow(table, string.Empty, headerLabels);
            }
            return table;
        }

        /// <summary>
        /// Adds a row: the label, then each field in the next column; a null field leaves its
        /// column empty. The group box grows to hold the table.
        /// </summary>
        internal static void AddRow(TableLayoutPanel table, string label, params Control[] fields)
        {
            table.Controls.Add(new Label { AutoSize = true, Text = label, Anchor = AnchorStyles.Left });
            for (int column = 1; column < table.ColumnCount; column++)
            {
                table.Controls.Add(column <= fields.Length && fields[column - 1] != null ? fields[column - 1] : new Label { AutoSize = true });
            }
            Size tableSize = table.PreferredSize;
            table.Parent.Size = new Size(tableSize.Width + 12, tableSize.Height + 26);
        }

        /// <summary>
        /// A number field wide enough for negative bonuses and experience points past 1,000,000.
        /// </summary>
        internal static NumericUpDown NewNumeric(string name)
        {
            return new NumericUpDown { Name = name, Minimum = -1000000, Maximum = 100000000, Width = 80 };
        }

        internal static TextBox NewTextbox(string name, bool readOnly = false, bool multiline = false)
        {
            return new TextBox { Name = name, ReadOnly = readOnly, Multiline = multiline, ScrollBars = multiline ? ScrollBars.Vertical : ScrollBars.None, Width = multiline ? 400 : 150, Height = multiline ? 60 : 20 };
        }

        internal static CheckBox NewCheckbox(string name)
        {
            return new CheckBox { Name = name, AutoSize = true };
        }

        /// <summary>
        /// A drop-down list of the given items, the first one selected.
        /// </summary>
        internal static ComboBox NewCombo(string name, Array items)
        {
            var combo = new ComboBox { Name = name, DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
            foreach (object item in items)
            {
                combo.Items.Add(item);
            }
            combo.SelectedIndex = 0;
            return combo;
        }

        /// <summary>
        /// The page that holds the groups: they flow left to right and wrap, and it scrolls.
        /// </summary>
        internal static FlowLayoutPanel NewPage()
        {
            return new FlowLayoutPanel { AutoScroll = true, Dock = DockStyle.Fill };
        }
    }
}
