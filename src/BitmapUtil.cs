/*
 * Converts between System.Drawing bitmaps and a managed byte[x, y, channel] array that holds R, G,
 * B and A in channels 0 to 3, and uses that array to rescale an image. ToByte and ToImage both
 * lock the bitmap as 32bpp ARGB, move the whole stride-padded buffer with a single Marshal.Copy,
 * and swap between the in-memory B, G, R, A byte order and the array's R, G, B, A order.
 * GetExpansionBitmap reads the source through ToByte, samples it nearest-neighbour, and builds the
 * result through ToImage.
 */
namespace Particlin {
	using System;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ビットマップ操作クラス
	/// </summary>
	class BitmapUtil {
		/// <summary>
		/// データからビットマップ作成
		/// </summary>
		public static Bitmap ToImage(byte[,,] data) {
			//描画結果のイメージ(ビットマップオブジェクトのBGRAデータを設定)
			Bitmap image = new Bitmap(data.GetLength(0), data.GetLength(1));    //縦横を画像サイズから取得
			Rectangle imageRectangle = new Rectangle(0, 0, image.Width, image.Height); //ビットマップオブジェクトのサイズを取得
			BitmapData bitmapData = image.LockBits(imageRectangle, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

			IntPtr ptr = bitmapData.Scan0;
			int stride = bitmapData.Stride;
			int size = stride * image.Height;
			byte[] arr_byte = new byte[size];

			for (int y = 0; y < image.Height; y++) {
				for (int x = 0; x < image.Width; x++) {
					// Row offsets use the locked stride rather than Width * 4 because rows may be
					// padded; pixel (3, 2) starts at 2 * stride + 12.
					int p = y * stride + x * 4;
					// Format32bppArgb keeps each pixel in memory as B, G, R, A, so red goes to
					// byte p + 2 and blue to byte p.
					arr_byte[p + 2] = data[x, y, 0];	//R
					arr_byte[p + 1] = data[x, y, 1];	//G
					arr_byte[p] = data[x, y, 2];	//B
					arr_byte[p + 3] = data[x, y, 3];	//A
				}
			}

			// The whole buffer, padding included, must be written before UnlockBits; without this
			// copy the new bitmap keeps its initial content.
			Marshal.Copy(arr_byte, 0, ptr, size);

			image.UnlockBits(bitmapData);

			return image;
		}


		/// <summary>
		/// ビットマップからデータ作成
		/// </summary>
		public static byte[,,] ToByte(Bitmap bitmap) {
			byte[] pixel;

			byte[,,] data = new byte[bitmap.Width, bitmap.Height, 4];

			Rectangle bitmapRectangle = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
			// Locking as Format32bppArgb makes GDI+ present any source format in the same 4-byte
			// layout, so the loop below works whatever the bitmap's own format is.
			BitmapData bitmapData = bitmap.LockBits(bitmapRectangle, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

			IntPtr ptr = bitmapData.Scan0;
			int stride = bitmapData.Stride;
			int size = stride * bitmap.Height;
			pixel = new byte[size];
			Marshal.Copy(ptr, pixel, 0, size);

			for (int y = 0; y < bitmap.Height; y++) {
				for (int x = 0; x < bitmap.Width; x++) {
					int p = y * stride + x * 4;
					data[x, y, 0] = pixel[p + 2]; //R
					data[x, y, 1] = pixel[p + 1];//G
					data[x, y, 2] = pixel[p]; //B
					data[x, y, 3] = pixel[p + 3];//A
				}
			}

			bitmap.UnlockBits(bitmapData);

			return data;
		}


		/// <summary>
		/// 元画像サイズを拡大した画像作成
		/// </summary>
		public static Bitmap GetExpansionBitmap(Bitmap org, int width, int height) {
			byte[,,] data_org = BitmapUtil.ToByte(org);
			byte[,,] data_new = new byte[width, height, 4];

			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {

					//拡大される前の位置を取得
					int ox = (int)((float)x / width * org.Width);
					// Each target pixel maps back by scaling: with org.Width 4 and width 8, x = 5
					// gives (int)(5 / 8 * 4) = 2; because x < width, the result stays below the
					// source size, for shrinking as well as enlarging.
					int oy = (int)((float)y / height * org.Height);

					//対応する画素を取得
					data_new[x, y, 0] = data_org[ox, oy, 0];
					data_new[x, y, 1] = data_org[ox, oy, 1];
					data_new[x, y, 2] = data_org[ox, oy, 2];
					data_new[x, y, 3] = data_org[ox, oy, 3];
				}
			}

			return BitmapUtil.ToImage(data_new);
		}
	}
}
