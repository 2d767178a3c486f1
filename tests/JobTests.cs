/*
 * End-to-end tests that open the main window, work its menu forms, and check window state, the
 * tables of Db.Data after Db.Load, and report rows. MainTests covers the menu strip and closing on
 * exit. DefinitionTests covers saving definitions, which table each form edits, refusing bad
 * names, and backup. StockAndReportTests builds one fixed set of products and documents and checks
 * stock and report figures against it.
 */
namespace DistributeCompany.Tests
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class MainTests
    {
        [Fact]
        public void MainWindowOpensWithSixMenusImageAndIcon()
        {
            using (Main_Frm main = Ui.Start())
            {
                Assert.Equal(6, main.MainMenuStrip.Items.Count);
                Assert.True(main.IsMdiContainer);
                Assert.NotNull(main.BackgroundImage);
                Assert.IsType<Icon>(new ComponentResourceManager(typeof(Main_Frm)).GetObject("$this.Icon"));
            }
        }

        [Fact]
        public void ExitClosesTheOpenForms()
        {
            // Exit is pressed from a timer tick inside Application.Run, so the main window closes
            // while its message loop is running. The test then checks that the open child form was
            // disposed along with the main window.
            Main_Frm main = Ui.Start();
            Form group = Ui.Menu(main, "btn_group");
            using (Timer timer = new Timer { Interval = 100, Enabled = true })
            {
                timer.Tick += (s, e) => Ui.Menu(main, "btn_exit");
                Application.Run(main);
            }
            Assert.True(main.IsDisposed && group.IsDisposed);
        }
    }

    public class DefinitionTests
    {
        [Fact]
        public void DefinitionsAreSavedAndReadBack()
        {
            using (Main_Frm main = Ui.Start())
            {
                Form groups = Ui.Menu(main, "btn_group");
                Ui.Add(groups, "لبنیات");
                Ui.Add(groups, "نوشیدنی");
                Ui.Press(groups, "btn_save");
                Form calas = Ui.Menu(main, "btn_cala");
                Ui.Add(calas, "شیر", "لبنیات", 12000m);
                Ui.Add(calas, "دوغ", "نوشیدنی", 9000m);
                Ui.Press(calas, "btn_save");
            }
            // These assertions run only after the main window is disposed and Db.Load has run, so
            // they check the data as it stands after that load.
            Db.Load();
            Assert.Equal(new[] { "لبنیات", "نوشیدنی" }, Db.Data.Tables["Group"].Select().Select(r => r["Name"]));
            Assert.Equal(new object[] { "دوغ", "نوشیدنی", 9000m }, Db.Data.Tables["Cala"].Rows[1].ItemArray);
        }

        [Fact]
        public void EachMenuItemOpensItsFormOverItsTable()
        {
            using (Main_Frm main = Ui.Start())
            {
                // Each pair maps a menu item suffix to the table its form must edit. Note that buy
                // opens the Sell table.
                foreach (string pair in new[] { "group:Group", "cala:Cala", "customer:Customer", "officer:Officer", "seller:Seller", "prepare:Prepare", "user:User", "buy:Sell", "preparation:Preparation", "back_cala:BackCala" })
                {
                    string[] part = pair.Split(':');
                    Assert.Equal(part[1], ((Edit_Frm) Ui.Menu(main, "btn_" + part[0])).Table.TableName);
                }
                Assert.IsType<Backup_Frm>(Ui.Menu(main, "btn_backup"));
            }
        }

        [Fact]
        public void AnEmptyOrRepeatedNameIsRefused()
        {
            using (Main_Frm main = Ui.Start())
            {
                Form users = Ui.Menu(main, "btn_user");
                // The first row has a null name and the later two repeat a name. Each of those
                // saves must raise a message and leave no data file. Only once the duplicate is
                // deleted does a save go through silently and create the file.
                Ui.Add(users, null, "1234");
                Assert.True(Ui.Answer(() => Ui.Press(users, "btn_save")));
                Assert.False(File.Exists(Db.FilePath));
                Ui.Press(users, "btn_delete");
                Ui.Add(users, "admin", "1");
                Ui.Add(users, "admin", "2");
                Assert.True(Ui.Answer(() => Ui.Press(users, "btn_save")));
                Assert.False(File.Exists(Db.FilePath));
                Ui.Press(users, "btn_delete");
                Assert.False(Ui.Answer(() => Ui.Press(users, "btn_save")));
                Assert.True(File.Exists(Db.FilePath));
            }
        }

        [Fact]
        public void BackupWritesTheDataAndAnEmptyPathNothing()
        {
            // GetTempFileName creates the file, so it is deleted at once, leaving an unused path
            // whose later existence shows the backup ran.
            string path = Path.GetTempFileName();
            File.Delete(path);
            using (Main_Frm main = Ui.Start())
            {
                Ui.Add(Ui.Menu(main, "btn_customer"), "رضایی", "0912", "تهران");
                Form backup = Ui.Menu(main, "btn_backup");
                // With the path box still empty, pressing backup must show a message and write
                // nothing.
                Assert.True(Ui.Answer(() => Ui.Press(backup, "btn_backup")));
                Assert.False(File.Exists(path));
                backup.Controls.Find("txt_path", true)[0].Text = path;
                Ui.Answer(() => Ui.Press(backup, "btn_backup"));
            }
            Db.FilePath = path;
            Db.Load();
            Assert.Equal(new object[] { "رضایی", "0912", "تهران" }, Db.Data.Tables["Customer"].Rows[0].ItemArray);
        }
    }

    public class StockAndReportTests
    {
        /// <summary>Products p1, p2, p3; factor 1 buys 10 p1 at 100 and 4 p2 at 50; factor 2 sells 3 p1 at 150; supply 7 gives 5 p1 and 1 p2; 2 p1 come back.</summary>
        private static Main_Frm Start()
        {
            Main_Frm main = Ui.Start();
            Form calas = Ui.Menu(main, "btn_cala");
            Ui.Add(calas, "p1");
            Ui.Add(calas, "p2");
            Ui.Add(calas, "p3");
            Form customers = Ui.Menu(main, "btn_customer");
            Ui.Add(customers, "c1");
            Form sellers = Ui.Menu(main, "btn_seller");
            Ui.Add(sellers, "s1");
            Form prepares = Ui.Menu(main, "btn_prepare");
            Ui.Add(prepares, "t1");
            Form sell = Ui.Menu(main, "btn_buy");
            Ui.Add(sell, 1, null, true, null, "s1", null, "p1", 10, 100m);
            Ui.Add(sell, 1, null, true, null, "s1", null, "p2", 4, 50m);
            Ui.Add(sell, 2, null, false, "c1", null, null, "p1", 3, 150m);
            Ui.Add(Ui.Menu(main, "btn_preparation"), 7, null, "t1", "p1", 5);
            Ui.Add(Ui.Menu(main, "btn_preparation"), 7, null, "t1", "p2", 1);
            Ui.Add(Ui.Menu(main, "btn_back_cala"), null, "c1", "p1", 2);
            return main;
        }

        private static string[] Dialog(Main_Frm main, string item, int no = 0)
        {
            // Rows are read inside the callback that receives the report and carried out through
            // the captured variable. A no of 0 skips choosing a number, for reports that need
            // none.
            string[] rows = null;
            Ui.Answer(() => Ui.Menu(main, item), report =>
            {
                if (no != 0)
                {
                    Ui.Show(report, no);
                }
                rows = Ui.Rows(report);
            });
            return rows;
        }

        [Fact]
        public void StockIsBoughtLessSoldPlusSuppliedPlusReturned()
        {
            using (Main_Frm main = Start())
            {
                // p1 is 10 bought, less 3 sold, plus 5 supplied and 2 returned, which gives 14. p2
                // is 4 bought plus 1 supplied, which gives 5. p3 has no lines and shows 0. The
                // grid form and the dialog must agree.
                string[] stock = { "p1,,14", "p2,,5", "p3,,0" };
                Assert.Equal(stock, Ui.Rows(Ui.Menu(main, "btn_mojodi")));
                Assert.Equal(stock, Dialog(main, "btn_list_anbar"));
            }
        }

        [Fact]
        public void ReportsShowTheLinesAndTotalsOfANumber()
        {
            using (Main_Frm main = Start())
            {
                string today = TypeDescriptor.GetConverter(typeof(DateTime)).ConvertToString(DateTime.Today);
                // Factor 1 has two lines, 10 × 100 = 1000 and 4 × 50 = 200, followed by a total
                // row of 1200. Factor 2 in the list is 3 × 150 = 450. Dates are formatted with the
                // DateTime type converter.
                Assert.Equal(new[] { today + ",خرید,s1,p1,10,100,1000", today + ",خرید,s1,p2,4,50,200", ",,,جمع فاکتور,,,1200" }, Dialog(main, "btn_factor", 1));
                Assert.Equal(new[] { "p1,3" }, Dialog(main, "btn_buy_resid", 2));
                Assert.Equal(new[] { "t1,p1,5", "t1,p2,1" }, Dialog(main, "btn_prepare_report", 7));
                Assert.Equal(new[] { "1," + today + ",خرید,s1,1200", "2," + today + ",فروش,c1,450" }, Dialog(main, "btn_list_forosh"));
            }
        }

        [Fact]
        public void ANumberWithNoLinesGetsAMessageAndAnEmptyReport()
        {
            using (Main_Frm main = Start())
            {
                bool told = false;
                string[] rows = null;
                Ui.Answer(() => Ui.Menu(main, "btn_factor"), report =>
                {
                    // Number 99 has no lines, so choosing it must raise a message while the report
                    // stays open with no rows.
                    told = Ui.Answer(() => Ui.Show(report, 99));
                    rows = Ui.Rows(report);
                });
                Assert.True(told);
                Assert.Empty(rows);
            }
        }
    }
}
