/*
 * Builds an editable grid over one table of Db.Data, which the protected constructor picks by
 * name, with one grid column for each data column. The grid and the navigator toolbar share one
 * BindingSource, so new rows, deletes and the current position stay in step. A constraint failure
 * on save and a grid data error both end in the same message.
 */
namespace DistributeCompany
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Base of the editing forms: the grid over one table of Db, with a combo box for each column
    /// named like a table and a check box for a bool, and a save button that writes the data file.
    /// </summary>
    public class Edit_Frm : Grid_Frm
    {
        private const string Rejected = "مقدار وارد شده معتبر نیست: نام نباید خالی یا تکراری باشد و عدد باید درست وارد شود.";
        private BindingSource source;
        private BindingNavigator navigator;
        private ToolStripButton btn_new;
        private ToolStripButton btn_delete;
        private ToolStripButton btn_save;

        public Edit_Frm()
        {
            this.InitializeComponent();
        }

        protected Edit_Frm(string table, string title) : this()
        {
            this.Text = title;
            this.Table = Db.Data.Tables[table];
            foreach (DataColumn c in this.Table.Columns)
            {
                DataGridViewColumn column = new DataGridViewTextBoxColumn();
                // A column whose name equals a table name becomes a drop-down of that table's Name
                // values and stores the Name itself, so the lookup table must have a Name column.
                if (Db.Data.Tables.Contains(c.ColumnName))
                {
                    column = new DataGridViewComboBoxColumn { DataSource = Db.Data.Tables[c.ColumnName], DisplayMember = "Name", ValueMember = "Name" };
                }
                else if (c.DataType == typeof(bool))
                {
                    column = new DataGridViewCheckBoxColumn();
                }
                column.Name = column.DataPropertyName = c.ColumnName;
                column.HeaderText = c.Caption;
                this.grid.Columns.Add(column);
            }
            this.source.DataSource = this.Table;
        }

        /// <summary>The table that this form edits.</summary>
        public DataTable Table { get; private set; }

        private void btn_new_Click(object sender, EventArgs e)
        {
            this.Table.Rows.Add(this.Table.NewRow());
            this.source.MoveLast();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // The open cell and the current row are committed first, so the table holds every
                // edit when Db.Save runs. A unique or non-null breach then surfaces here as a
                // ConstraintException.
                this.grid.EndEdit();
                this.source.EndEdit();
                Db.Save();
            }
            catch (ConstraintException)
            {
                MessageBox.Show(Rejected);
            }
        }

        private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(Rejected);
        }

        private void InitializeComponent()
        {
            this.source = new BindingSource();
            this.navigator = new BindingNavigator(false);
            this.btn_new = new ToolStripButton();
            this.btn_delete = new ToolStripButton();
            this.btn_save = new ToolStripButton();
            base.SuspendLayout();
            this.grid.AutoGenerateColumns = false;
            this.grid.DataSource = this.source;
            this.grid.DataError += new DataGridViewDataErrorEventHandler(this.grid_DataError);
            this.navigator.BindingSource = this.source;
            this.navigator.DeleteItem = this.btn_delete;
            this.navigator.Items.AddRange(new ToolStripItem[] { this.btn_new, this.btn_delete, this.btn_save });
            this.navigator.Name = "navigator";
            this.btn_new.Name = "btn_new";
            this.btn_new.Text = "ردیف جدید";
            this.btn_new.Click += new EventHandler(this.btn_new_Click);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Text = "حذف";
            this.btn_save.Name = "btn_save";
            this.btn_save.Text = "ثبت";
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            base.Controls.Add(this.navigator);
            base.ResumeLayout(false);
        }
    }
}
