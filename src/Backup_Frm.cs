/*
 * Lets the user pick a backup path, either through a save dialog or by typing it, and writes
 * Db.Data with its schema as XML to that path. The browse button only fills the text box. The
 * backup button reads whatever the box holds at that moment, so a typed path works without the
 * dialog.
 */
namespace DistributeCompany
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Writes a backup of all the data, the same XML that the program reads, to a chosen file.
    /// </summary>
    public class Backup_Frm : Form
    {
        private TextBox txt_path;
        private Button btn_browse;
        private Button btn_backup;

        public Backup_Frm()
        {
            this.InitializeComponent();
        }

        private void btn_browse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "XML|*.xml" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.txt_path.Text = dialog.FileName;
                }
            }
        }

        private void btn_backup_Click(object sender, EventArgs e)
        {
            // Trimming makes a path of only spaces count as empty, and the early return means no
            // file is written in that case.
            if (this.txt_path.Text.Trim() == "")
            {
                MessageBox.Show("مسیر فایل پشتیبان را وارد کنید.");
                return;
            }
            Db.Data.WriteXml(this.txt_path.Text, XmlWriteMode.WriteSchema);
            MessageBox.Show("نسخه پشتیبان ذخیره شد.");
        }

        private void InitializeComponent()
        {
            this.txt_path = new TextBox();
            this.btn_browse = new Button();
            this.btn_backup = new Button();
            base.SuspendLayout();
            this.txt_path.Location = new Point(12, 12);
            this.txt_path.Name = "txt_path";
            this.txt_path.RightToLeft = RightToLeft.No;
            this.txt_path.Size = new Size(0x12c, 0x15);
            this.btn_browse.Location = new Point(0x144, 10);
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.Text = "انتخاب فایل";
            this.btn_browse.Click += new EventHandler(this.btn_browse_Click);
            this.btn_backup.Location = new Point(12, 0x2a);
            this.btn_backup.Name = "btn_backup";
            this.btn_backup.Size = new Size(0x12c, 0x19);
            this.btn_backup.Text = "تهیه نسخه پشتیبان";
            this.btn_backup.Click += new EventHandler(this.btn_backup_Click);
            base.ClientSize = new Size(0x1a0, 0x50);
            base.Controls.AddRange(new Control[] { this.txt_path, this.btn_browse, this.btn_backup });
            base.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            base.RightToLeft = RightToLeft.Yes;
            base.RightToLeftLayout = true;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تهیه نسخه پشتیبان";
            base.ResumeLayout(false);
        }
    }
}
