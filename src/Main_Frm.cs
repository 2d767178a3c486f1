/*
 * Main window of the application: an MDI container whose menu strip is the only way, in this code,
 * to open the other screens. Each menu click runs a handler that takes one of two paths. Entry and
 * editing screens are made children with MdiParent = this and shown modelessly, so they stay
 * inside this window and the menu stays usable. Report screens are opened modally with ShowDialog
 * inside a using block, so they are disposed once closed. The exit item and closing this window
 * both end the application.
 */
namespace DistributeCompany
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Main_Frm : Form
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is not null, and
        /// InitializeComponent as shown never assigns it.
        /// </summary>
        private IContainer components = null;
        private MenuStrip MainMenu;
        /// <summary>
        /// The six top-level menus. Their drop-down entries, separators and click handlers are all
        /// attached in InitializeComponent.
        /// </summary>
        private ToolStripMenuItem تعاریفاولیهToolStripMenuItem;
        private ToolStripMenuItem خریدToolStripMenuItem;
        private ToolStripMenuItem تامینکالاToolStripMenuItem;
        private ToolStripMenuItem انبارToolStripMenuItem;
        private ToolStripMenuItem گزارشاتToolStripMenuItem;
        private ToolStripMenuItem تنظیماتنرمافزارToolStripMenuItem;
        private ToolStripMenuItem btn_group;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem btn_cala;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem btn_customer;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem btn_officer;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem btn_seller;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem btn_prepare;
        private ToolStripMenuItem btn_buy;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem btn_buy_resid;
        private ToolStripMenuItem btn_preparation;
        private ToolStripMenuItem btn_mojodi;
        private ToolStripMenuItem btn_list_forosh;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripMenuItem btn_list_anbar;
        private ToolStripMenuItem btn_user;
        private ToolStripSeparator toolStripMenuItem12;
        private ToolStripMenuItem btn_backup;
        private ToolStripSeparator toolStripMenuItem13;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem btn_factor;
        private ToolStripMenuItem btn_exit;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem btn_prepare_report;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem btn_back_cala;

        public Main_Frm()
        {
            // Must run before any menu use. It builds the menus, wires every handler and sets
            // IsMdiContainer, which the MdiParent assignments in the click handlers rely on.
            this.InitializeComponent();
        }

        /// <summary>
        /// Modeless child pattern used by most handlers: a new instance is created on each click,
        /// so clicking twice opens two separate windows.
        /// </summary>
        private void btn_group_Click(object sender, EventArgs e)
        {
            Group_Frm frm = new Group_Frm {
                MdiParent = this
            };
            frm.Show();
        }

        private void btn_cala_Click(object sender, EventArgs e)
        {
            Cala_Frm frm = new Cala_Frm {
                MdiParent = this
            };
            frm.Show();
        }

        private void btn_customer_Click(object sender, EventArgs e)
        {
            Customer_Frm frm = new Customer_Frm {
                MdiParent = this
            };
            frm.Show();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent but does nothing, so startup work lives only in the
        /// constructor.
        /// </summary>
        private void Main_Frm_Load(object sender, EventArgs e)
        {
        }

        private void btn_officer_Click(object sender, EventArgs e)
        {
            Officer_Frm frm = new Officer_Frm {
                MdiParent = this
            };
            frm.Show();
        }

        private void btn_prepare_Click(object sender, EventArgs e)
        {
            Prepare_Frm frm = new Prepare_Frm {
                MdiParent = this
            };
            frm.Show();
        }

        private void btn_seller_Click(object sender, EventArgs e)
        {
            Seller_Frm frm = new Seller_Frm {
                MdiParent = this
            };
            frm.Show();
        }

        private void btn_mojodi_Click(object sender, EventArgs e)
        {
            Anbar_Frm frm = new Anbar_Frm {
                MdiParent = this
            };
            frm.Show();
        }

        private void btn_preparation_Click(object sender, EventArgs e)
        {
            Preparation_Frm frm = new Preparation_Frm {
                MdiParent = this
            };
            frm.Show();
        }

        /// <summary>
        /// The btn_buy item opens Sell_Frm; one screen serves the combined buy/sell entry.
        /// </summary>
        private void btn_buy_Click(object sender, EventArgs e)
        {
            Sell_Frm frm = new Sell_Frm {
                MdiParent = this
            };
            frm.Show();
        }

        /// <summary>
        /// Modal report pattern: ShowDialog blocks until the report closes, then using disposes it,
        /// so only one copy can be open at a time.
        /// </summary>
        private void btn_list_anbar_Click(object sender, EventArgs e)
        {
            using (AnbarReport_Frm frm = new AnbarReport_Frm()) frm.ShowDialog();
        }

        private void btn_list_forosh_Click(object sender, EventArgs e)
        {
            using (BuySellReport_Frm frm = new BuySellReport_Frm()) frm.ShowDialog();
        }

        private void btn_factor_Click(object sender, EventArgs e)
        {
            using (FactorAnbarReport_Frm frm = new FactorAnbarReport_Frm()) frm.ShowDialog();
        }

        private void btn_user_Click(object sender, EventArgs e)
        {
            Newuser_Frm frm = new Newuser_Frm {
                MdiParent = this
            };
            frm.Show();
        }

        private void btn_backup_Click(object sender, EventArgs e)
        {
            Backup_Frm frm = new Backup_Frm {
                MdiParent = this
            };
            frm.Show();
        }

        /// <summary>
        /// Closes all open forms, including any MDI children, and ends the message loop.
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btn_buy_resid_Click(object sender, EventArgs e)
        {
            using (OutputAnbarReport_Frm frm = new OutputAnbarReport_Frm()) frm.ShowDialog();
        }

        private void btn_prepare_report_Click(object sender, EventArgs e)
        {
            using (PrepareAnbarReport_Frm frm = new PrepareAnbarReport_Frm()) frm.ShowDialog();
        }

        /// <summary>
        /// Closing the main window by any route, such as the title-bar close box, also ends the
        /// whole application rather than just this form.
        /// </summary>
        private void Main_Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void btn_back_cala_Click(object sender, EventArgs e)
        {
            BackCala_Frm frm = new BackCala_Frm {
                MdiParent = this
            };
            frm.Show();
        }

        /// <summary>
        /// Standard designer disposal: managed components are released only on an explicit dispose,
        /// before the base form cleans up its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every item first and adds them in menu order, with separators between entries.
        /// Layout is suspended meanwhile so it runs once at the end. Most items get Ctrl+letter
        /// shortcuts, two report items use Alt+letter, and the settings items have none. The menu
        /// is right-to-left, and the window opens maximized with a fixed border.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Main_Frm));
            this.MainMenu = new MenuStrip();
            this.تعاریفاولیهToolStripMenuItem = new ToolStripMenuItem();
            this.btn_group = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.btn_cala = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.btn_customer = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripSeparator();
            this.btn_officer = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripSeparator();
            this.btn_seller = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripSeparator();
            this.btn_prepare = new ToolStripMenuItem();
            this.خریدToolStripMenuItem = new ToolStripMenuItem();
            this.btn_buy = new ToolStripMenuItem();
            this.toolStripMenuItem8 = new ToolStripSeparator();
            this.btn_buy_resid = new ToolStripMenuItem();
            this.toolStripMenuItem9 = new ToolStripSeparator();
            this.btn_factor = new ToolStripMenuItem();
            this.تامینکالاToolStripMenuItem = new ToolStripMenuItem();
            this.btn_preparation = new ToolStripMenuItem();
            this.toolStripMenuItem6 = new ToolStripSeparator();
            this.btn_prepare_report = new ToolStripMenuItem();
            this.انبارToolStripMenuItem = new ToolStripMenuItem();
            this.btn_mojodi = new ToolStripMenuItem();
            this.toolStripMenuItem7 = new ToolStripSeparator();
            this.btn_back_cala = new ToolStripMenuItem();
            this.گزارشاتToolStripMenuItem = new ToolStripMenuItem();
            this.btn_list_forosh = new ToolStripMenuItem();
            this.toolStripMenuItem10 = new ToolStripSeparator();
            this.btn_list_anbar = new ToolStripMenuItem();
            this.تنظیماتنرمافزارToolStripMenuItem = new ToolStripMenuItem();
            this.btn_user = new ToolStripMenuItem();
            this.toolStripMenuItem12 = new ToolStripSeparator();
            this.btn_backup = new ToolStripMenuItem();
            this.toolStripMenuItem13 = new ToolStripSeparator();
            this.btn_exit = new ToolStripMenuItem();
            this.MainMenu.SuspendLayout();
            base.SuspendLayout();
            this.MainMenu.AutoSize = false;
            this.MainMenu.BackColor = Color.SteelBlue;
            this.MainMenu.Font = new Font("B Yekan", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.MainMenu.Items.AddRange(new ToolStripItem[] { this.تعاریفاولیهToolStripMenuItem, this.خریدToolStripMenuItem, this.تامینکالاToolStripMenuItem, this.انبارToolStripMenuItem, this.گزارشاتToolStripMenuItem, this.تنظیماتنرمافزارToolStripMenuItem });
            this.MainMenu.Location = new Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.RightToLeft = RightToLeft.Yes;
            this.MainMenu.Size = new Size(0x47f, 0x24);
            this.MainMenu.TabIndex = 1;
            this.MainMenu.Text = "menuStrip1";
            this.تعاریفاولیهToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.btn_group, this.toolStripMenuItem1, this.btn_cala, this.toolStripMenuItem2, this.btn_customer, this.toolStripMenuItem3, this.btn_officer, this.toolStripMenuItem4, this.btn_seller, this.toolStripMenuItem5, this.btn_prepare });
            this.تعاریفاولیهToolStripMenuItem.ForeColor = Color.White;
            this.تعاریفاولیهToolStripMenuItem.Name = "تعاریفاولیهToolStripMenuItem";
            this.تعاریفاولیهToolStripMenuItem.Size = new Size(0x4e, 0x20);
            this.تعاریفاولیهToolStripMenuItem.Text = "اطلاعات پایه";
            this.btn_group.Name = "btn_group";
            this.btn_group.ShortcutKeys = Keys.G | Keys.Control;
            this.btn_group.Size = new Size(0xec, 0x18);
            this.btn_group.Text = "تعریف گروه کالا";
            this.btn_group.Click += new EventHandler(this.btn_group_Click);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(0xe9, 6);
            this.btn_cala.Name = "btn_cala";
            this.btn_cala.ShortcutKeys = Keys.K | Keys.Control;
            this.btn_cala.Size = new Size(0xec, 0x18);
            this.btn_cala.Text = "تعریف کالا";
            this.btn_cala.Click += new EventHandler(this.btn_cala_Click);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(0xe9, 6);
            this.btn_customer.Name = "btn_customer";
            this.btn_customer.ShortcutKeys = Keys.D | Keys.Control;
            this.btn_customer.Size = new Size(0xec, 0x18);
            this.btn_customer.Text = "تعریف مشتریان";
            this.btn_customer.Click += new EventHandler(this.btn_customer_Click);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(0xe9, 6);
            this.btn_officer.Name = "btn_officer";
            this.btn_officer.ShortcutKeys = Keys.M | Keys.Control;
            this.btn_officer.Size = new Size(0xec, 0x18);
            this.btn_officer.Text = "تعریف مامورهای پخش";
            this.btn_officer.Click += new EventHandler(this.btn_officer_Click);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new Size(0xe9, 6);
            this.btn_seller.Name = "btn_seller";
            this.btn_seller.ShortcutKeys = Keys.S | Keys.Control;
            this.btn_seller.Size = new Size(0xec, 0x18);
            this.btn_seller.Text = "تعریف فروشندگان";
            this.btn_seller.Click += new EventHandler(this.btn_seller_Click);
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new Size(0xe9, 6);
            this.btn_prepare.Name = "btn_prepare";
            this.btn_prepare.ShortcutKeys = Keys.L | Keys.Control;
            this.btn_prepare.Size = new Size(0xec, 0x18);
            this.btn_prepare.Text = "تعریف تامین کنندگان کالا";
            this.btn_prepare.Click += new EventHandler(this.btn_prepare_Click);
            this.خریدToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.btn_buy, this.toolStripMenuItem8, this.btn_buy_resid, this.toolStripMenuItem9, this.btn_factor });
            this.خریدToolStripMenuItem.ForeColor = Color.White;
            this.خریدToolStripMenuItem.Name = "خریدToolStripMenuItem";
            this.خریدToolStripMenuItem.Size = new Size(0x6b, 0x20);
            this.خریدToolStripMenuItem.Text = "خرید و فروش کالا";
            this.btn_buy.Name = "btn_buy";
            this.btn_buy.ShortcutKeys = Keys.B | Keys.Control;
            this.btn_buy.Size = new Size(0xe0, 0x18);
            this.btn_buy.Text = "خرید / فروش کالا";
            this.btn_buy.Click += new EventHandler(this.btn_buy_Click);
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new Size(0xdd, 6);
            this.btn_buy_resid.Name = "btn_buy_resid";
            this.btn_buy_resid.ShortcutKeys = Keys.H | Keys.Control;
            this.btn_buy_resid.Size = new Size(0xe0, 0x18);
            this.btn_buy_resid.Text = "حواله به انبار";
            this.btn_buy_resid.Click += new EventHandler(this.btn_buy_resid_Click);
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new Size(0xdd, 6);
            this.btn_factor.Name = "btn_factor";
            this.btn_factor.ShortcutKeys = Keys.F | Keys.Control;
            this.btn_factor.Size = new Size(0xe0, 0x18);
            this.btn_factor.Text = "فاکتور خرید / فروش";
            this.btn_factor.Click += new EventHandler(this.btn_factor_Click);
            this.تامینکالاToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.btn_preparation, this.toolStripMenuItem6, this.btn_prepare_report });
            this.تامینکالاToolStripMenuItem.ForeColor = Color.White;
            this.تامینکالاToolStripMenuItem.Name = "تامینکالاToolStripMenuItem";
            this.تامینکالاToolStripMenuItem.Size = new Size(0x41, 0x20);
            this.تامینکالاToolStripMenuItem.Text = "تامین کالا";
            this.btn_preparation.Name = "btn_preparation";
            this.btn_preparation.ShortcutKeys = Keys.E | Keys.Control;
            this.btn_preparation.Size = new Size(0xf6, 0x18);
            this.btn_preparation.Text = "تامین کالا برای انبار";
            this.btn_preparation.Click += new EventHandler(this.btn_preparation_Click);
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new Size(0xf3, 6);
            this.btn_prepare_report.Name = "btn_prepare_report";
            this.btn_prepare_report.ShortcutKeys = Keys.A | Keys.Control;
            this.btn_prepare_report.Size = new Size(0xf6, 0x18);
            this.btn_prepare_report.Text = "حواله تامین کالا برای انبار";
            this.btn_prepare_report.Click += new EventHandler(this.btn_prepare_report_Click);
            this.انبارToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.btn_mojodi, this.toolStripMenuItem7, this.btn_back_cala });
            this.انبارToolStripMenuItem.ForeColor = Color.White;
            this.انبارToolStripMenuItem.Name = "انبارToolStripMenuItem";
            this.انبارToolStripMenuItem.Size = new Size(0x2a, 0x20);
            this.انبارToolStripMenuItem.Text = "انبار";
            this.btn_mojodi.Name = "btn_mojodi";
            this.btn_mojodi.ShortcutKeys = Keys.W | Keys.Control;
            this.btn_mojodi.Size = new Size(0xda, 0x18);
            this.btn_mojodi.Text = "انبار شرکت";
            this.btn_mojodi.Click += new EventHandler(this.btn_mojodi_Click);
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new Size(0xd7, 6);
            this.btn_back_cala.Name = "btn_back_cala";
            this.btn_back_cala.ShortcutKeys = Keys.R | Keys.Control;
            this.btn_back_cala.Size = new Size(0xda, 0x18);
            this.btn_back_cala.Text = "مرجوعی کالا به انبار";
            this.btn_back_cala.Click += new EventHandler(this.btn_back_cala_Click);
            this.گزارشاتToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.btn_list_forosh, this.toolStripMenuItem10, this.btn_list_anbar });
            this.گزارشاتToolStripMenuItem.ForeColor = Color.White;
            this.گزارشاتToolStripMenuItem.Name = "گزارشاتToolStripMenuItem";
            this.گزارشاتToolStripMenuItem.Size = new Size(0x40, 0x20);
            this.گزارشاتToolStripMenuItem.Text = "گزارشات";
            this.btn_list_forosh.Name = "btn_list_forosh";
            this.btn_list_forosh.ShortcutKeys = Keys.S | Keys.Alt;
            this.btn_list_forosh.Size = new Size(0xe8, 0x18);
            this.btn_list_forosh.Text = "لیست خرید / فروش ها";
            this.btn_list_forosh.Click += new EventHandler(this.btn_list_forosh_Click);
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new Size(0xe5, 6);
            this.btn_list_anbar.Name = "btn_list_anbar";
            this.btn_list_anbar.ShortcutKeys = Keys.A | Keys.Alt;
            this.btn_list_anbar.Size = new Size(0xe8, 0x18);
            this.btn_list_anbar.Text = "لیست موجودی انبار";
            this.btn_list_anbar.Click += new EventHandler(this.btn_list_anbar_Click);
            this.تنظیماتنرمافزارToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.btn_user, this.toolStripMenuItem12, this.btn_backup, this.toolStripMenuItem13, this.btn_exit });
            this.تنظیماتنرمافزارToolStripMenuItem.ForeColor = Color.White;
            this.تنظیماتنرمافزارToolStripMenuItem.Name = "تنظیماتنرمافزارToolStripMenuItem";
            this.تنظیماتنرمافزارToolStripMenuItem.Size = new Size(0x6c, 0x20);
            this.تنظیماتنرمافزارToolStripMenuItem.Text = "تنظیمات نرم افزار";
            this.btn_user.Name = "btn_user";
            this.btn_user.Size = new Size(0xb0, 0x18);
            this.btn_user.Text = "فرم مدیریت کاربران";
            this.btn_user.Click += new EventHandler(this.btn_user_Click);
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new Size(0xad, 6);
            this.btn_backup.Name = "btn_backup";
            this.btn_backup.Size = new Size(0xb0, 0x18);
            this.btn_backup.Text = "تهیه نسخه پشتیبان";
            this.btn_backup.Click += new EventHandler(this.btn_backup_Click);
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new Size(0xad, 6);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new Size(0xb0, 0x18);
            this.btn_exit.Text = "خروج از نرم افزار";
            this.btn_exit.Click += new EventHandler(this.btn_exit_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = DistributeCompany.Properties.Resources.Back;
            base.ClientSize = new Size(0x47f, 0x2e3);
            base.Controls.Add(this.MainMenu);
            base.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.IsMdiContainer = true;
            base.MainMenuStrip = this.MainMenu;
            base.Name = "Main_Frm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "نرم افزار خرید و فروش ، سفارش و پخش";
            base.WindowState = FormWindowState.Maximized;
            base.FormClosed += new FormClosedEventHandler(this.Main_Frm_FormClosed);
            base.Load += new EventHandler(this.Main_Frm_Load);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
