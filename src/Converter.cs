using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace RoutePro3000
{
	/// <summary>
	/// Turns a camera frame into the mark map that the camera window's mark search reads: one byte
	/// per pixel, 1 where the pixel is darker than threshold (the drilled mark) and 0 elsewhere.
	/// </summary>
	internal static class Converter
	{
		/// <summary>
		/// Brightness limit, 0 to 255; the camera window sets it from its ThresHold field before
		/// each search.
		/// </summary>
		public static int threshold;

		/// <summary>
		/// Builds the 8-bit indexed mark map of source. Palette entry 1 is white, so the mark shows
		/// white on black when the map is drawn.
		/// </summary>
		public static Bitmap ToMarkMap(Bitmap source)
		{
			Bitmap map = new Bitmap(source.Width, source.Height, PixelFormat.Format8bppIndexed);
			ColorPalette palette = map.Palette;
			palette.Entries[0] = Color.Black;
			palette.Entries[1] = Color.White;
			map.Palette = palette;

			BitmapData data = map.LockBits(new Rectangle(0, 0, map.Width, map.Height), ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
			try
			{
				byte[] row = new byte[data.Stride];
				for (int y = 0; y < map.Height; y++)
				{
					for (int x = 0; x < map.Width; x++)
					{
						Color pixel = source.GetPixel(x, y);
						int brightness = (pixel.R * 30 + pixel.G * 59 + pixel.B * 11) / 100;
						row[x] = (byte)(brightness < threshold ? 1 : 0);
					}
					Marshal.Copy(row, 0, new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride), data.Stride);
				}
			}
			finally
			{
				map.UnlockBits(data);
			}
			return map;
		}
	}
}
