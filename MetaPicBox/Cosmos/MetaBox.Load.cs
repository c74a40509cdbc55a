using System.Drawing;

namespace Syvetix.Cosmos
{
	public partial class MetaBox
	{
		/// <summary>
		/// Shows the form image named filename (through GetImage) at zoom percent, keeping its
		/// original size for later zooming and printing. Zoom takes the percent as a factor, since
		/// it reads 50 or less as one.
		/// </summary>
		public void LoadMeta(string filename, int zoom)
		{
			Image img = GetImage(filename);
			lastloadedfilename = filename;
			origsize = img.Size;
			pb.Image = img;
			Zoom = zoom / 100f;
		}
	}
}
