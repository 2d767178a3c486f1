namespace DistributeCompany
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Start of the program: reads the data file, then runs the main window.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Db.Load();
            Application.Run(new Main_Frm());
        }
    }
}
