using System.Windows.Forms;

namespace CronDescriptionAdapters
{
	/// <summary>
	/// Places a control at a fixed position and size
	/// </summary>
	internal static class ControlLayout
	{
		internal static void PlaceControl(Control control, int x, int y, int width, int height)
		{
			control.SetBounds(x, y, width, height);
		}
	}
}
