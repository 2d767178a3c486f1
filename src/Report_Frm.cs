namespace DistributeCompany
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Base of the report forms: the grid, read-only, over a table that a Db query makes. Where a
    /// number is asked, the query runs on the number typed when the show button is pressed; where
    /// none is, the number row stays hidden and the query runs when the form loads.
    /// </summary>
    public class Report_Frm : Grid_Frm
    {
        private readonly Func<int, DataTable> report;
        private Panel pnl_no;
        private Label lbl_no;
        private TextBox txt_no;
        private Button btn_show;

        public Report_Frm()
        {
            this.InitializeComponent();
        }

        protected Report_Frm(string title, string ask, Func<int, DataTable> report) : this()
        {
            this.Text = title;
            this.report = report;
            this.lbl_no.Text = ask;
            this.pnl_no.Visible = ask != null;
            if (ask == null)
            {
                base.Load += new EventHandler(this.btn_show_Click);
            }
        }

        private void btn_show_Click(object sender, EventArgs e)
        {
            int no;
            int.TryParse(this.txt_no.Text, out no);
            DataTable table = this.report(no);
            this.grid.DataSource = table;
            foreach (DataGridViewColumn column in this.grid.Columns)
            {
                column.HeaderText = table.Columns[column.DataPropertyName].Caption;
            }
            if (sender == this.btn_show && table.Rows.Count == 0)
            {
                MessageBox.Show("برای این شماره چیزی ثبت نشده است.");
            }
        }

        private void InitializeComponent()
        {
            this.pnl_no = new Panel();
            this.lbl_no = new Label();
            this.txt_no = new TextBox();
            this.btn_show = new Button();
            base.SuspendLayout();
            this.grid.ReadOnly = true;
            this.pnl_no.Controls.AddRange(new Control[] { this.btn_show, this.txt_no, this.lbl_no });
            this.pnl_no.Dock = DockStyle.Top;
            this.pnl_no.Name = "pnl_no";
            this.pnl_no.Size = new Size(0x2bc, 0x24);
            this.lbl_no.AutoSize = true;
            this.lbl_no.Location = new Point(8, 10);
            this.lbl_no.Name = "lbl_no";
            this.txt_no.Location = new Point(0x60, 8);
            this.txt_no.Name = "txt_no";
            this.txt_no.RightToLeft = RightToLeft.No;
            this.btn_show.Location = new Point(0xe0, 6);
            this.btn_show.Name = "btn_show";
            this.btn_show.Text = "نمایش";
            this.btn_show.Click += new EventHandler(this.btn_show_Click);
            base.Controls.Add(this.pnl_no);
            base.ResumeLayout(false);
        }
    }
}
