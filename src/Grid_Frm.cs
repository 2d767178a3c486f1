/*
 * Gives the editing and report forms a shared look: one protected grid fills the right-to-left
 * window, and the grid's own new-row line is turned off.
 */
namespace DistributeCompany
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Base of the editing and report forms: a right-to-left window that one grid fills.
    /// </summary>
    public class Grid_Frm : Form
    {
        protected DataGridView grid;

        public Grid_Frm()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grid = new DataGridView();
            ((ISupportInitialize) this.grid).BeginInit();
            base.SuspendLayout();
            this.grid.AllowUserToAddRows = false;
            this.grid.Dock = DockStyle.Fill;
            this.grid.Name = "grid";
            base.ClientSize = new Size(0x2bc, 0x190);
            base.Controls.Add(this.grid);
            base.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            base.RightToLeft = RightToLeft.Yes;
            base.RightToLeftLayout = true;
            base.StartPosition = FormStartPosition.CenterScreen;
            ((ISupportInitialize) this.grid).EndInit();
            base.ResumeLayout(false);
        }
    }
}
