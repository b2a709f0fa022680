/*
 * Loads the PS3 bitmap by its resource name through one ResourceManager, shared by every read and
 * created when the class is first used.
 */
namespace PS3Form.Properties
{
    /// <summary>
    /// The page's images, embedded from Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager(typeof(Resources));

        internal static System.Drawing.Bitmap PS3
        {
            get
            {
                return (System.Drawing.Bitmap)resourceManager.GetObject("PS3");
            }
        }
    }
}
