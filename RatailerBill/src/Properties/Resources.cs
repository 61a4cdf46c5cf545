/*
 * Loads images embedded in the assembly under RatailerBill.Properties.Resources; stock_photography
 * fetches its bitmap by name on every read.
 */
using System.Drawing;
using System.Resources;

namespace RatailerBill.Properties
{
    /// <summary>
    /// The images kept in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static readonly ResourceManager resourceManager = new ResourceManager("RatailerBill.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap stock_photography
        {
            get { return (Bitmap)resourceManager.GetObject("stock_photography"); }
        }
    }
}
