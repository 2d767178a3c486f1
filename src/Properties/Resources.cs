namespace DistributeCompany.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The program's resources: the main window's background image.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager Manager = new ResourceManager(typeof(Resources));

        internal static Bitmap Back
        {
            get { return (Bitmap) Manager.GetObject("Back"); }
        }
    }
}
