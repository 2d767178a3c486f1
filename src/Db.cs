namespace DistributeCompany
{
    using System;
    using System.Data;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// The program's data: one DataSet, kept with its schema as one XML file, and the stock and
    /// report queries that the forms share. A column is given as "Name:Caption" or
    /// "Name:Caption:Type"; a column named like a table holds a name from that table.
    /// </summary>
    public static class Db
    {
        private const string Cala = "Cala:کالا", Count = "Count:تعداد:Int32", Customer = "Customer:مشتری", Date = "Date:تاریخ:DateTime", FactorNo = "FactorNo:شماره فاکتور:Int32", Kind = "Kind:خرید / فروش", Party = "Party:طرف حساب", Total = "Total:مبلغ کل:Decimal", UnitPrice = "Price:قیمت واحد:Decimal";

        /// <summary>The data file, beside the exe; tests point it elsewhere before Load.</summary>
        public static string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data.xml");

        public static DataSet Data;

        /// <summary>
        /// Builds every table, then reads the data file when there is one.
        /// </summary>
        public static void Load()
        {
            Data = new DataSet("DistributeCompany");
            Add("Group", "Name:نام گروه");
            Add("Cala", "Name:نام کالا", "Group:گروه", "Price:قیمت:Decimal");
            Add("Customer", "Name:نام", "Tel:تلفن", "Address:آدرس");
            Add("Officer", "Name:نام", "Tel:تلفن");
            Add("Seller", "Name:نام", "Tel:تلفن");
            Add("Prepare", "Name:نام", "Tel:تلفن");
            Add("User", "Name:نام کاربری", "Password:رمز عبور");
            Add("Sell", FactorNo, Date, "Buy:خرید:Boolean", Customer, "Seller:فروشنده", "Officer:مامور پخش", Cala, Count, UnitPrice);
            Add("Preparation", "No:شماره:Int32", Date, "Prepare:تامین کننده", Cala, Count);
            Add("BackCala", Date, Customer, Cala, Count);
            if (File.Exists(FilePath))
            {
                Data.ReadXml(FilePath, XmlReadMode.IgnoreSchema);
            }
            Data.EnforceConstraints = false;
        }

        /// <summary>
        /// Writes all the data with its schema to the data file, or throws a ConstraintException
        /// and marks the rows where a Name is empty or repeated or a typed column is empty.
        /// Constraints are checked here alone, so that the grids can hold a row being typed.
        /// </summary>
        public static void Save()
        {
            foreach (DataRow row in Data.Tables.Cast<DataTable>().SelectMany(t => t.GetErrors()))
            {
                row.ClearErrors();
            }
            Data.EnforceConstraints = true;
            Data.EnforceConstraints = false;
            Data.WriteXml(FilePath, XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// Stock on hand of each product: bought - sold + supplied + returned.
        /// </summary>
        public static DataTable Stock()
        {
            DataTable report = Table("Stock", Cala, "Group:گروه", "Count:موجودی:Int32");
            foreach (DataRow cala in Data.Tables["Cala"].Select())
            {
                object name = cala["Name"];
                int traded = Rows("Sell", "Cala", name).Sum(r => (bool) r["Buy"] ? (int) r["Count"] : -(int) r["Count"]);
                int brought = Rows("Preparation", "Cala", name).Concat(Rows("BackCala", "Cala", name)).Sum(r => (int) r["Count"]);
                report.Rows.Add(name, cala["Group"], traded + brought);
            }
            return report;
        }

        /// <summary>
        /// The invoice of one factor: its lines with price and line total, then the factor's total.
        /// </summary>
        public static DataTable Factor(int no)
        {
            DataTable report = Table("Factor", Date, Kind, Party, Cala, Count, UnitPrice, Total);
            DataRow[] lines = Rows("Sell", "FactorNo", no);
            foreach (DataRow r in lines)
            {
                report.Rows.Add(r["Date"], KindOf(r), PartyOf(r), r["Cala"], r["Count"], r["Price"], LineTotal(r));
            }
            if (lines.Length > 0)
            {
                report.Rows.Add(null, null, null, "جمع فاکتور", null, null, lines.Sum(LineTotal));
            }
            return report;
        }

        /// <summary>
        /// One row a factor: number, date, buy or sell, customer or seller, total.
        /// </summary>
        public static DataTable BuySell()
        {
            DataTable report = Table("BuySell", FactorNo, Date, Kind, Party, Total);
            foreach (IGrouping<int, DataRow> factor in Data.Tables["Sell"].Select().GroupBy(r => (int) r["FactorNo"]).OrderBy(f => f.Key))
            {
                DataRow first = factor.First();
                report.Rows.Add(factor.Key, first["Date"], KindOf(first), PartyOf(first), factor.Sum(LineTotal));
            }
            return report;
        }

        /// <summary>
        /// The rows of a table whose key column holds the number, with the given columns only: the
        /// warehouse slip of a factor, or the slip of a supply.
        /// </summary>
        public static DataTable Slip(string table, string key, int no, params string[] columns)
        {
            DataTable report = Data.Tables[table].Clone();
            foreach (DataRow r in Rows(table, key, no))
            {
                report.ImportRow(r);
            }
            return new DataView(report).ToTable(false, columns);
        }

        private static DataRow[] Rows(string table, string column, object value)
        {
            return Data.Tables[table].Select().Where(r => r[column].Equals(value)).ToArray();
        }

        private static decimal LineTotal(DataRow r)
        {
            return (int) r["Count"] * (decimal) r["Price"];
        }

        private static string KindOf(DataRow r)
        {
            return (bool) r["Buy"] ? "خرید" : "فروش";
        }

        private static object PartyOf(DataRow r)
        {
            return r[(bool) r["Buy"] ? "Seller" : "Customer"];
        }

        private static DataTable Table(string name, params string[] columns)
        {
            DataTable table = new DataTable(name);
            foreach (string column in columns)
            {
                string[] part = column.Split(':');
                table.Columns.Add(part[0], Type.GetType("System." + (part.Length > 2 ? part[2] : "String"))).Caption = part[1];
            }
            return table;
        }

        /// <summary>
        /// Adds a table of the data: a Name is required and unique; a typed column is required and
        /// starts at zero, false, or today for a date.
        /// </summary>
        private static void Add(string name, params string[] columns)
        {
            DataTable table = Table(name, columns);
            Data.Tables.Add(table);
            foreach (DataColumn c in table.Columns)
            {
                if (c.DataType != typeof(string))
                {
                    c.AllowDBNull = false;
                    c.DefaultValue = c.DataType == typeof(DateTime) ? DateTime.Today : Activator.CreateInstance(c.DataType);
                }
            }
            if (table.Columns.Contains("Name"))
            {
                table.Columns["Name"].AllowDBNull = false;
                table.Columns["Name"].Unique = true;
            }
        }
    }
}
