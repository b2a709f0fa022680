namespace SwitchForm.Properties
{
	/// <summary>
	/// The page's images, embedded from Resources.resx.
	/// </summary>
	internal class Resources
	{
		private static System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager(typeof(Resources));

		internal static System.Drawing.Bitmap SWITCH
		{
			get
			{
				return (System.Drawing.Bitmap)resourceManager.GetObject("SWITCH");
			}
		}
	}
}
