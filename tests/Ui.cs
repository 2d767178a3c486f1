[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DistributeCompany.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Drives the program as a user would: the main window over a new data file, its menu, the
    /// buttons and grids of the forms, and the messages and dialogs that they open.
    /// </summary>
    internal static class Ui
    {
        internal static Main_Frm Start()
        {
            Db.FilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            Db.Load();
            Main_Frm main = new Main_Frm();
            main.Show();
            return main;
        }

        /// <summary>Clicks a menu item; returns the MDI child that it opened.</summary>
        internal static Form Menu(Main_Frm main, string item)
        {
            main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripItem>()).Single(i => i.Name == item).PerformClick();
            return main.ActiveMdiChild;
        }

        internal static void Press(Form form, string button)
        {
            Control found = form.Controls.Find(button, true).SingleOrDefault();
            if (found is Button)
            {
                ((Button) found).PerformClick();
            }
            else
            {
                form.Controls.OfType<ToolStrip>().Single().Items[button].PerformClick();
            }
        }

        /// <summary>Adds a row in an editing form and types the values in its cells, a null left as it is.</summary>
        internal static void Add(Form form, params object[] values)
        {
            Press(form, "btn_new");
            DataGridViewRow row = Grid(form).Rows[Grid(form).Rows.Count - 1];
            for (int i = 0; i < values.Length; i++)
            {
                if (values[i] != null)
                {
                    row.Cells[i].Value = values[i];
                }
            }
        }

        /// <summary>The rows that a form's grid shows, each cell as text.</summary>
        internal static string[] Rows(Form form)
        {
            return Grid(form).Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))).ToArray();
        }

        /// <summary>
        /// Runs an action and answers each modal window that it opens, a message or a dialog, then
        /// closes it; tells whether any opened.
        /// </summary>
        internal static bool Answer(Action act, Action<Form> answer = null)
        {
            bool shown = false;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    if (modal != null)
                    {
                        timer.Stop();
                        shown = true;
                        if (answer != null)
                        {
                            answer(modal);
                        }
                        modal.Close();
                        timer.Start();
                    }
                };
                timer.Start();
                act();
            }
            return shown;
        }

        /// <summary>Types a number in a report dialog and shows its report.</summary>
        internal static void Show(Form report, int no)
        {
            report.Controls.Find("txt_no", true).Single().Text = no.ToString();
            Press(report, "btn_show");
        }

        private static DataGridView Grid(Form form)
        {
            return form.Controls.OfType<DataGridView>().Single();
        }
    }
}
