// Stand-in for the device runtime's image library: saves a bitmap as a BMP file. A small working
// replacement on System.Drawing.
using System.Drawing;
using System.Drawing.Imaging;
using Dbasic;

namespace ImageLibEx
{
	public class ImageLibEx
	{
		public void SaveImage(Bitmap bitmap, string file)
		{
			bitmap.Save(CEnhancedObject.LocalPath(file), ImageFormat.Bmp);
		}
	}
}
