/*
 * Shows a modal color picker and keeps RGB, HSV, a hue-saturation table, a brightness strip and a
 * preview in step, with every HSV component on a 0–255 scale. The constructor loads the given
 * color into the RGB boxes, and RGBChanged derives HSV from them and redraws. Edits to the HSV
 * boxes, clicks on the table and clicks on the strip run the other way: they fill the HSV boxes
 * and HSVChanged derives RGB. The shared state is _color, the table cursor _color_table_point and
 * the strip value _bright_table_value. The caller reads the Color property once the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Particlin
{
	/// <summary>
	/// 色を選択するダイアログ
	/// </summary>
	public class ColorSetDialog : System.Windows.Forms.Form
	{
		#region メンバー変数
		#region カラーテーブルに関するメンバー
		/// <summary>
		/// Pen for the ring on the hue-saturation table; its width is also used to offset the ring
		/// so it centres on the cursor point.
		/// </summary>
		private Pen ColorTablePointPen = new Pen(Color.Black, 2);
		/// <summary>
		/// Only this pen's Width is read, to pad the brightness marker; the marker itself is drawn
		/// with a gray pen created in DrawCursor.
		/// </summary>
		private Pen BrightTableBoxPen = new Pen(Color.Black, 2);
		private const int BrightTableBoxHeight = 3;
		private const int ColorTablePointSize = 8;
		/// <summary>
		/// Cursor position in colorPictureBox pixels: X is hue and Y is inverted saturation, so the
		/// top of the table is full saturation.
		/// </summary>
		private Point _color_table_point = new Point();
		#endregion

		#region 元の色に関するメンバー
		/// <summary>
		/// Size of one checker square; the background tile is twice this on each side, so it holds
		/// two dark squares on one diagonal.
		/// </summary>
		private const int BackBmpGridSize = 10;
		private Brush BackBmpGridColorBrush = Brushes.DimGray;
		#endregion
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ColorSetDialog(Color color, bool is_set_alpha)
		{
			// 初期化
			InitializeComponent();

			// ビットマップの設定
			colorPictureBox.Image = new Bitmap(
					colorPictureBox.Width,
					colorPictureBox.Height
			);
			// Each table gets a transparent Image layer for its cursor over a BackgroundImage that
			// holds the colors, so redrawing a cursor only clears the layer. These bitmaps must
			// exist before RGBChanged, which draws on them.
			brightPictureBox.Image = new Bitmap(
					brightPictureBox.Width,
					brightPictureBox.Height
			);

			brightPictureBox.BackgroundImage = new Bitmap(
					brightPictureBox.Width,
					brightPictureBox.Height
			);

			// The hue-saturation table does not depend on the starting color, so it is drawn once
			// here.
			DrawColorsImage();
			// 初期値の設定
			redColorSetTextBox.IntValue = color.R;
			// The RGB boxes must be filled before RGBChanged runs, because it derives HSV from
			// them.
			blueColorSetTextBox.IntValue = color.B;
			greenColorSetTextBox.IntValue = color.G;

			// 透明度を設定可能であればそこから設定
			if (is_set_alpha)
			{
				alphaColorSetTextBox.IntValue = color.A;
			}
			else
			{
				// When alpha is not editable, 255 keeps _color opaque.
				alphaColorSetTextBox.IntValue = 255;
			}
			// 表示
			redColorSetTextBox.Refresh();
			blueColorSetTextBox.Refresh();
			greenColorSetTextBox.Refresh();
			alphaColorSetTextBox.Refresh();

			//カーソルを初期位置に表示
			RGBChanged();

			// Sets the checkerboard behind both previews so a translucent color shows as
			// translucent.
			SetupBackBmp();

			// The original-color preview is drawn only here and never updated afterwards.
			DrawColor(orgColorPictureBox, color);
			DrawColor(newColorPictureBox, color);

			// 透過率を設定不可の場合は、
			// 透明度のUIを隠す
			if (!is_set_alpha)
			{
				alphaColorSetTextBox.Visible = false;
				alphaLabel.Visible = false;
			}
		}
		#endregion

		#region 背景のビットマップを設定
		/// <summary>
		/// 背景のビットマップを設定
		/// </summary>
		private void SetupBackBmp()
		{
			// ビットマップを生成
			Bitmap back_bmp = new Bitmap(BackBmpGridSize * 2, BackBmpGridSize * 2);
			// グラフィックを取得
			Graphics back_gra = Graphics.FromImage(back_bmp);
			// クリア
			back_gra.Clear(Color.White);
			// 描画
			back_gra.FillRectangle(BackBmpGridColorBrush, 0, 0, BackBmpGridSize, BackBmpGridSize);
			back_gra.FillRectangle(BackBmpGridColorBrush, BackBmpGridSize, BackBmpGridSize, BackBmpGridSize, BackBmpGridSize);
			orgColorPictureBox.BackgroundImage = back_bmp;
			newColorPictureBox.BackgroundImage = back_bmp;

			orgColorPictureBox.Refresh();
			newColorPictureBox.Refresh();
		}
		#endregion

		#region 元の色、新しい色ピクチャボックス描画
		/// <summary>
		/// 色を描画
		/// </summary>
		/// <param name="color"></param>
		internal static void DrawColor(PictureBox pic_box, Color color)
		{
			// 初回はビットマップを作成しておく
			if (pic_box.Image == null)
			{
				// The bitmap is created lazily at the box's size on the first call. Clear replaces
				// every pixel, alpha included, so the checkerboard background shows through a
				// translucent color.
				pic_box.Image = new Bitmap(pic_box.Width, pic_box.Height);
			}
			Graphics newcolor_gra = Graphics.FromImage(pic_box.Image);
			// クリア
			newcolor_gra.Clear(color);
			newcolor_gra.Dispose();
			// 描画
			pic_box.Refresh();
		}
		#endregion

		#region RGB<=>HSV
		// hsv構造体
		private struct HSV
		{
			/// <summary>
			/// Holds hue, saturation and V on a 0–255 scale. V is the mean of the largest and
			/// smallest channel, not the largest channel alone.
			/// </summary>
			public HSV(int h, int s, int v)
			{
				H = h;
				S = s;
				V = v;
			}
			public int H;
			public int S;
			public int V;
		};

		/// <summary>
		/// 色をhsvに換算
		/// </summary>
		/// <param name="color"></param>
		/// <returns></returns>
		private HSV GetHSVFromRGB(Color color)
		{
			// Works on 0–1 channels. The largest channel picks the hue sector, and V and S are
			// then solved as the exact inverse of the blends in GetRGBFromHSV, up to truncation.
			double r = color.R / 255.0;
			double g = color.G / 255.0;
			double b = color.B / 255.0;
			double H;
			double S;
			double V;

			// hueを計算する際に使用。
			// 一番大きい値
			double max_color;
			// 一番小さい値
			double min_color;

			// rgbが等しい場合は無色
			if (r == g && g == b)
			{
				max_color = r;
				min_color = r;
				H = 0;
			}
			// 赤が一番大きい色の場合
			else if (r >= g && r >= b)
			{
				max_color = r;
				min_color = Math.Min(g, b);
				// Red sector, hue relative to 0°. For (255,0,128), (0−0.502)/1·60 gives −30.1,
				// which wraps to 329.9°.
				H = 60 * (((g - b) / (max_color - min_color)) + 0);
				if (H < 0)
				{
					H += 360;
				}
			}
			// 緑が一番大きい色の場合
			else if (g >= r && g >= b)
			{
				max_color = g;
				min_color = Math.Min(r, b);
				// The +2 and +4 offsets place the green and blue sectors at 120° and 240°; for
				// example (0,255,0) gives 120°.
				H = 60 * (((b - r) / (max_color - min_color)) + 2);
			}
			// 青が一番大きい
			else
			{
				max_color = b;
				min_color = Math.Min(r, g);
				H = 60 * (((r - g) / (max_color - min_color)) + 4);
			}

			// 彩度がII＆明るさは開発者の完全なフィーリングで求めるぞよ
			if (max_color == 0)
			{
				// この場合はHは0扱い
				H = 0;
				// 無彩色
				S = 0;
				V = 0;
			}
			else
			{
				// 正彩度
				V = (max_color + min_color) / 2;
				// V reaches 1 only for white, where k would also be 1; this branch sets S to 0
				// instead of dividing by zero.
				if (V < 1)
				{
					// hより、一目見ただけでrgbが同じ場合はV（仮に明るさと命名）
					// は0.5であることから、場合分けして計算する。開発者の完全
					// なフィーリングである
					double t;
					double k;
					if (V < 0.5)
					{
						t = 0;
						k = 1 - 2 * V;

					}
					else
					{
						t = 1;
						k = 2 * (V - 0.5);
					}
					// Solves min = 0.5(1−S)(1−k) + t·k for S, undoing the desaturation and
					// lightness blends of GetRGBFromHSV. For pure red, V is 0.5, t is 1 and k is
					// 0, so S = (0+1−0+0)/1 = 1.
					S = ((-2 * min_color) + 1 - k + (2 * t * k)) / (1 - k);
				}
				else
				{
					S = 0;
				}
			}
			// 255段階に直して戻す
			return new HSV((int)((H / 360) * 255), (int)(S * 255), (int)(V * 255));
		}

		/// <summary>
		/// 色をhsvに換算し、それぞれの値を代入する
		/// </summary>
		private void SetupHSVfromRGB()
		{
			// それぞれの値を取得
			int r = redColorSetTextBox.IntValue;
			int g = greenColorSetTextBox.IntValue;
			int b = blueColorSetTextBox.IntValue;
			// Alpha is left out because it plays no part in HSV.
			HSV hsv = GetHSVFromRGB(Color.FromArgb(r, g, b));
			// 代入
			hueColorSetTextBox.IntValue = hsv.H;
			saturationSetTextBox.IntValue = hsv.S;
			brightSetTextBox.IntValue = hsv.V;

			// 再描画
			hueColorSetTextBox.Refresh();
			saturationSetTextBox.Refresh();
			brightSetTextBox.Refresh();
		}

		/// <summary>
		/// hsvから色を求める
		/// </summary>
		/// <param name="hsv"></param>
		/// <returns></returns>
		private Color GetRGBFromHSV(HSV hsv)
		{
			// Three steps: hue picks a pure color on the color wheel, saturation pulls it toward
			// mid gray, and V pulls the result toward black or white.
			double h = hsv.H / 255.0;
			double s = hsv.S / 255.0;
			double v = hsv.V / 255.0;

			// rgb値計算用
			double r;
			double g;
			double b;

			// Rescales hue to degrees; a hue of 85 becomes 120° and falls in the green-to-cyan
			// sector as pure green.
			h *= 360;
			// h換算
			if (h < 60)
			{
				r = 1;
				g = h / 60;
				b = 0;
			}
			else if (h < 120)
			{
				r = 1 - ((h - 60) / 60);
				g = 1;
				b = 0;
			}
			else if (h < 180)
			{
				r = 0;
				g = 1;
				b = (h - 120) / 60;
			}
			else if (h < 240)
			{
				r = 0;
				g = 1 - ((h - 180) / 60);
				b = 1;
			}
			else if (h < 300)
			{
				r = ((h - 240) / 60);
				g = 0;
				b = 1;
			}
			else
			{
				r = 1;
				g = 0;
				b = 1 - ((h - 300) / 60);
			}

			// Saturation blends each channel toward 0.5, so s = 0 gives the same gray for every
			// hue.
			r = (r * s) + ((0.5) * (1 - s));
			g = (g * s) + ((0.5) * (1 - s));
			b = (b * s) + ((0.5) * (1 - s));

			double t;
			double k;
			// 仮に明るさ（ｖ）が0.5のとき明るい度000000ならば
			// それをそのまま黒くしてあげる
			if (v < 0.5)
			{
				t = 0;
				k = 1 - 2 * v;
			}
			// それ以上の場合は逆の計算
			else
			{
				t = 1;
				k = 2 * (v - 0.5);
			}
			// Below 0.5 the channels blend toward black (t = 0) and above it toward white (t = 1).
			// v = 0 gives black, v = 1 gives white, and v near 0.5 gives k ≈ 0, which leaves the
			// color unchanged.
			r = (r * (1 - k)) + (t * k);
			g = (g * (1 - k)) + (t * k);
			b = (b * (1 - k)) + (t * k);

			// For components within 0–255 every blend stays inside 0–1, so each channel lands in
			// 0–255. The value is truncated, not rounded.
			return Color.FromArgb((int)(r * 255), (int)(g * 255), (int)(b * 255));
		}

		/// <summary>
		/// 色をRGBに換算し、それぞれの値を代入する
		/// </summary>
		private void SetupRGBfromHSV()
		{
			// それぞれの値を取得
			int h = hueColorSetTextBox.IntValue;
			int s = saturationSetTextBox.IntValue;
			int v = brightSetTextBox.IntValue;
			// 色計算
			Color rgb = GetRGBFromHSV(new HSV(h, s, v));
			// 代入
			redColorSetTextBox.IntValue = rgb.R;
			greenColorSetTextBox.IntValue = rgb.G;
			blueColorSetTextBox.IntValue = rgb.B;

			// 再描画
			redColorSetTextBox.Refresh();
			greenColorSetTextBox.Refresh();
			blueColorSetTextBox.Refresh();
		}
		#endregion

		#region 色が変更されたとき
		/// <summary>
		/// RGBの値が変更されたとき
		/// </summary>
		private void RGBChanged()
		{
			// The HSV boxes are filled first because DrawBrightColorsImage and SetCursor read
			// them.
			SetupHSVfromRGB();
			_color = Color.FromArgb(
					alphaColorSetTextBox.IntValue,
					redColorSetTextBox.IntValue,
					greenColorSetTextBox.IntValue,
					blueColorSetTextBox.IntValue
			);

			// 描画
			DrawBrightColorsImage();
			SetCursor();
			DrawCursor();
			DrawColor(newColorPictureBox, _color);
		}

		/// <summary>
		/// HSVの値が変更されたとき
		/// </summary>
		private void HSVChanged()
		{
			// Mirrors RGBChanged: RGB is derived first, so _color and the redraws use the new
			// channels.
			SetupRGBfromHSV();
			_color = Color.FromArgb(
					alphaColorSetTextBox.IntValue,
					redColorSetTextBox.IntValue,
					greenColorSetTextBox.IntValue,
					blueColorSetTextBox.IntValue
			);

			// 描画
			DrawBrightColorsImage();
			SetCursor();
			DrawCursor();
			DrawColor(newColorPictureBox, _color);
		}
		#endregion

		#region 色のピクチャボックス関連
		/// <summary>
		/// カラーテーブル描画
		/// </summary>
		private void DrawColorsImage()
		{

			// 初期設定は、
			byte[, ,] bytes = new byte[
				colorPictureBox.Width,
				colorPictureBox.Height,
				4
			];

			// A V of 128 gives k ≈ 0.004, so the table shows each hue and saturation with almost
			// no lightening or darkening.
			int step = 128;

			for (int h_step_count = 0;
				h_step_count < colorPictureBox.Width;
				h_step_count++)
			{

				// Hue runs left to right. With a width of 323, x = 322 gives (int)(322/323·255) =
				// 254.
				int h =
						(int)((double)h_step_count
								/
								colorPictureBox.Width
								* 255);

				for (int s_step_count = 0;
					s_step_count < colorPictureBox.Height;
					s_step_count++)
				{

					// Saturation runs from 255 at the top row down toward 0 at the bottom.
					int s =
							255 - (int)((double)s_step_count
							/
							colorPictureBox.Height * 255);

					Color color =
							GetRGBFromHSV(new HSV(h,
										s,
										step));

					// 値を代入し描画のために準備
					bytes[h_step_count, s_step_count, 0] = color.R;
					bytes[h_step_count, s_step_count, 1] = color.G;
					bytes[h_step_count, s_step_count, 2] = color.B;
					bytes[h_step_count, s_step_count, 3] = 255;
				}
			}

			// カラーテーブル描画
			colorPictureBox.BackgroundImage = BitmapUtil.ToImage(bytes);
			Graphics colortable_gra = Graphics.FromImage(colorPictureBox.BackgroundImage);
			colortable_gra.DrawImage(colorPictureBox.BackgroundImage,
					0,
					0);
		}

		/// <summary>
		/// 明るさテーブル描画
		/// </summary>
		private void DrawBrightColorsImage()
		{

			// グラフィックス取得
			Graphics bright_gra =
					Graphics.FromImage(brightPictureBox.BackgroundImage);

			// Each row is one color. Half is Height/2 in integer division, 87 for a height of 175:
			// row 0 is white, row 87 is the base color, and row 174 is almost black.
			for (int y = 0; y < brightPictureBox.Height; y++)
			{

				// rgb段階毎の値をセット
				Color base_color =
						GetRGBFromHSV(new HSV(hueColorSetTextBox.IntValue,
									saturationSetTextBox.IntValue,
									128));

				int rgb_r = base_color.R;
				int rgb_g = base_color.G;
				int rgb_b = base_color.B;

				// ここから明るさ別計算
				if (y < brightPictureBox.Height / 2)
				{
					// 白単色に移行する速度（100%白でそれが0%になる）
					double white_rate = 2.0 * y
							/ brightPictureBox.Height;

					// Top half: white_rate rises from 0 to 1, so the color fades from pure white
					// to the base color.
					rgb_r =
							(int)(rgb_r * white_rate + 255 * (1 - white_rate));
					rgb_g =
							(int)(rgb_g * white_rate + 255 * (1 - white_rate));
					rgb_b =
							(int)(rgb_b * white_rate + 255 * (1 - white_rate));
				}
				else
				{
					// 黒単色に移行する速度（「黒の割合」を求める）
					double black_rate =
							1 - 2 * ((double)(y - brightPictureBox.Height / 2) / brightPictureBox.Height);

					// Bottom half: black_rate falls from 1 toward 0, scaling the base color toward
					// black.
					rgb_r =
							(int)(rgb_r * black_rate);
					rgb_g =
							(int)(rgb_g * black_rate);
					rgb_b =
							(int)(rgb_b * black_rate);
				}

				// rgb確定
				Color now_color = Color.FromArgb(rgb_r, rgb_g, rgb_b);

				// 直線で描画
				using (Pen now_pen = new Pen(now_color))
				{
					// A line spanning the full width paints a single row.
					bright_gra.DrawLine(now_pen,
						0,
						y,
						brightPictureBox.Width,
						y);
				}
			}
			bright_gra.Dispose();

			// 再描画させる
			brightPictureBox.Refresh();
		}

		/// <summary>
		/// カーソルの値を設定
		/// </summary>
		private void SetCursor()
		{
			// hsvの値を取得
			double h = hueColorSetTextBox.DoubleValue;
			// DoubleValue is treated as a 0–1 fraction, the same scale SetColorFromCursor writes.
			// Saturation is inverted so that full saturation maps to the top edge.
			double s =
					saturationSetTextBox.DoubleValue;

			// カーソルの存在地を設定
			_color_table_point.X = (int)(h * colorPictureBox.Width);
			_color_table_point.Y = (int)((1 - s) * colorPictureBox.Height);

			// 1 puts the brightness marker at the top of the strip and 0 at the bottom.
			_bright_table_value = brightSetTextBox.DoubleValue;
		}

		/// <summary>
		///カーソルの値で色を指定します
		/// </summary>
		private void SetColorFromCursor()
		{
			// 色テーブルからカーソルの値を算出
			double h = (double)_color_table_point.X / colorPictureBox.Width;
			double s =
					1 - (double)_color_table_point.Y / colorPictureBox.Height;
			double v = _bright_table_value;

			// 値を代入
			hueColorSetTextBox.DoubleValue = h;
			saturationSetTextBox.DoubleValue = s;
			brightSetTextBox.DoubleValue = v;

			// 再描画
			hueColorSetTextBox.Refresh();
			saturationSetTextBox.Refresh();
			brightSetTextBox.Refresh();

			// 色変更
			HSVChanged();
		}

		/// <summary>
		///カーソルを描画
		/// </summary>
		private void DrawCursor()
		{
			// カラーテーブルカーソル描画
			int x = _color_table_point.X;
			int y = _color_table_point.Y;
			// Clearing the overlay to transparent removes the previous ring, while the table on
			// BackgroundImage stays intact.
			Graphics cursor_gra = Graphics.FromImage(colorPictureBox.Image);

			// クリア
			cursor_gra.Clear(Color.FromArgb(0, 0, 0, 0));

			// Subtracting half the ring size and half the pen width centres the 8-pixel ring on
			// the cursor point.
			cursor_gra.DrawEllipse(ColorTablePointPen,
					x - ColorTablePointSize / 2 - ColorTablePointPen.Width / 2,
					y - ColorTablePointSize / 2 - ColorTablePointPen.Width / 2,
					ColorTablePointSize,
					ColorTablePointSize);
			cursor_gra.Dispose();
			// 画面更新
			colorPictureBox.Refresh();

			// 明るさテーブルカーソル描画
			cursor_gra = Graphics.FromImage(brightPictureBox.Image);
			// クリア
			cursor_gra.Clear(Color.FromArgb(0, 0, 0, 0));
			// V = 1 puts the marker at y = 0. The marker's gray is the inverse of V, so it is
			// black on the bright end and white on the dark end.
			int bright_y = (int)(brightPictureBox.Height * (1 - _bright_table_value));
			int table_y_size = BrightTableBoxHeight;
			int cursor_gray = (int)((1 - _bright_table_value) * 255);
			// 描画
			Pen bright_pen = new Pen(Color.FromArgb(cursor_gray, cursor_gray, cursor_gray), 2);
			// With a pen width of 2 and a box height of 3 (3/2 = 1), the rectangle is placed at x
			// = 1 and y = bright_y − 2, and is 14 wide and 7 tall on an 18-pixel strip.
			cursor_gra.DrawRectangle(bright_pen,
					BrightTableBoxPen.Width / 2,
					bright_y - table_y_size / 2 - BrightTableBoxPen.Width / 2,
					brightPictureBox.Width - BrightTableBoxPen.Width * 2,
					table_y_size + BrightTableBoxPen.Width * 2
			);
			bright_pen.Dispose();
			cursor_gra.Dispose();

			// 画面更新
			brightPictureBox.Refresh();
		}

		/// <summary>
		/// 色テーブルを操作したとき
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void colorPictureBox_MouseDown(object sender,
				System.Windows.Forms.MouseEventArgs e)
		{
			// クリック時は常に表示
			if (e.Button == MouseButtons.Left)
			{
				// A press uses the mouse coordinates as they are; only the drag handler clamps
				// them.
				_color_table_point.X = e.X;
				_color_table_point.Y = e.Y;
				SetColorFromCursor();
			}
		}

		/// <summary>
		/// 色テーブルを操作したとき
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void colorPictureBox_MouseMove(object sender,
				System.Windows.Forms.MouseEventArgs e)
		{
			//  左クリック中は常に操作を受け付ける
			if (e.Button == MouseButtons.Left)
			{
				_color_table_point.X = e.X;
				_color_table_point.Y = e.Y;

				// はみ出たら補正する
				_color_table_point.X =
						Math.Min(colorPictureBox.Width,
						_color_table_point.X);
				_color_table_point.X =
						Math.Max(0, _color_table_point.X);
				_color_table_point.Y =
						Math.Min(colorPictureBox.Height,
						_color_table_point.Y);
				_color_table_point.Y =
						Math.Max(0, _color_table_point.Y);
				SetColorFromCursor();
			}
		}

		/// <summary>
		/// HSVの値を変更したとき
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void hsvColorSetTextBox_Changed(object sender,
				System.Web.UI.WebControls.CommandEventArgs e)
		{

			// Shared by all three HSV boxes.
			HSVChanged();
		}

		/// <summary>
		/// RGBの値を変更したとき
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void rgbColorSetTextBox_Changed(object sender,
				System.Web.UI.WebControls.CommandEventArgs e)
		{

			// Shared by all three RGB boxes.
			RGBChanged();
		}
		#endregion

		#region 明るさのピクチャボックス関連
		/// <summary>
		/// 明るさを設定
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void brightPictureBox_MouseDown(object sender,
				System.Windows.Forms.MouseEventArgs e)
		{

			if (e.Button == MouseButtons.Left)
			{
				// Top of the strip is 1 and bottom is 0; for a height of 175, a click at y = 87
				// gives about 0.503.
				_bright_table_value = 1 - (double)e.Y / brightPictureBox.Height;
				SetColorFromCursor();
			}
		}

		/// <summary>
		/// 明るさを設定
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void brightPictureBox_MouseMove(object sender,
				System.Windows.Forms.MouseEventArgs e)
		{

			if (e.Button == MouseButtons.Left)
			{
				// 明るさの割合を計算
				_bright_table_value = 1 - (double)e.Y / brightPictureBox.Height;
				// Clamped to 0–1 because a drag can go above or below the strip.
				_bright_table_value = Math.Min(1, _bright_table_value);
				_bright_table_value = Math.Max(0, _bright_table_value);
				SetColorFromCursor();
			}
		}

		/// <summary>
		/// カーソルの存在地
		/// </summary>
		private double _bright_table_value;
		#endregion

		#region カラーテキストボックス関連
		/// <summary>
		/// 透明度を変更したとき
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void alphaColorSetTextBox_Changed(object sender,
				System.Web.UI.WebControls.CommandEventArgs e)
		{

			// Alpha is not part of HSV, so only _color and the new-color preview change; the
			// tables and cursors stay as they are.
			_color = Color.FromArgb(
					alphaColorSetTextBox.IntValue,
					redColorSetTextBox.IntValue,
					greenColorSetTextBox.IntValue,
					blueColorSetTextBox.IntValue
			);

			DrawColor(newColorPictureBox, _color);
		}
		#endregion

		#region OKボタンを押した
		/// <summary>
		/// OKボタンを押した
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void okButton_Click(object sender, EventArgs e)
		{
			// Setting DialogResult before Close is what lets the caller see OK.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		#endregion

		#region Cancelボタンを押した
		/// <summary>
		/// Cancelボタンを押した
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cancelButton_Click(object sender, EventArgs e)
		{
			// _color keeps the last edited color even on Cancel, so DialogResult is what tells the
			// caller whether to use it.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		#endregion

		#region 初期化
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes only the designer container; disposing is false when called from a
			// finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.colorPictureBox = new System.Windows.Forms.PictureBox();
            this.orgColorPictureBox = new System.Windows.Forms.PictureBox();
            this.brightPictureBox = new System.Windows.Forms.PictureBox();
            this.newColorPictureBox = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.alphaLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.alphaColorSetTextBox = new Particlin.ColorSetTextBox();
            this.blueColorSetTextBox = new Particlin.ColorSetTextBox();
            this.greenColorSetTextBox = new Particlin.ColorSetTextBox();
            this.redColorSetTextBox = new Particlin.ColorSetTextBox();
            this.hueColorSetTextBox = new Particlin.ColorSetTextBox();
            this.saturationSetTextBox = new Particlin.ColorSetTextBox();
            this.brightSetTextBox = new Particlin.ColorSetTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.colorPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orgColorPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newColorPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(203, 344);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(284, 344);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // colorPictureBox
            // 
            this.colorPictureBox.BackColor = System.Drawing.Color.White;
            this.colorPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorPictureBox.Location = new System.Drawing.Point(12, 12);
            this.colorPictureBox.Name = "colorPictureBox";
            this.colorPictureBox.Size = new System.Drawing.Size(323, 175);
            this.colorPictureBox.TabIndex = 2;
            this.colorPictureBox.TabStop = false;
            this.colorPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.colorPictureBox_MouseMove);
            this.colorPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.colorPictureBox_MouseDown);
            // 
            // orgColorPictureBox
            // 
            this.orgColorPictureBox.BackColor = System.Drawing.Color.White;
            this.orgColorPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.orgColorPictureBox.Location = new System.Drawing.Point(111, 315);
            this.orgColorPictureBox.Name = "orgColorPictureBox";
            this.orgColorPictureBox.Size = new System.Drawing.Size(52, 52);
            this.orgColorPictureBox.TabIndex = 3;
            this.orgColorPictureBox.TabStop = false;
            // 
            // brightPictureBox
            // 
            this.brightPictureBox.BackColor = System.Drawing.Color.White;
            this.brightPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.brightPictureBox.Location = new System.Drawing.Point(341, 12);
            this.brightPictureBox.Name = "brightPictureBox";
            this.brightPictureBox.Size = new System.Drawing.Size(18, 175);
            this.brightPictureBox.TabIndex = 4;
            this.brightPictureBox.TabStop = false;
            this.brightPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.brightPictureBox_MouseMove);
            this.brightPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.brightPictureBox_MouseDown);
            // 
            // newColorPictureBox
            // 
            this.newColorPictureBox.BackColor = System.Drawing.Color.White;
            this.newColorPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newColorPictureBox.Location = new System.Drawing.Point(43, 315);
            this.newColorPictureBox.Name = "newColorPictureBox";
            this.newColorPictureBox.Size = new System.Drawing.Size(52, 52);
            this.newColorPictureBox.TabIndex = 5;
            this.newColorPictureBox.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 197);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "色合い";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(50, 229);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 12);
            this.label2.TabIndex = 15;
            this.label2.Text = "明るさ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(41, 259);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 12);
            this.label3.TabIndex = 16;
            this.label3.Text = "鮮やかさ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(209, 198);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 17;
            this.label4.Text = "赤";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(209, 229);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 18;
            this.label5.Text = "緑";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(209, 259);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 19;
            this.label6.Text = "青";
            // 
            // alphaLabel
            // 
            this.alphaLabel.AutoSize = true;
            this.alphaLabel.Location = new System.Drawing.Point(186, 292);
            this.alphaLabel.Name = "alphaLabel";
            this.alphaLabel.Size = new System.Drawing.Size(41, 12);
            this.alphaLabel.TabIndex = 22;
            this.alphaLabel.Text = "透明度";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(46, 298);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 12);
            this.label8.TabIndex = 24;
            this.label8.Text = "新しい色";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(117, 299);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 12);
            this.label9.TabIndex = 25;
            this.label9.Text = "元の色";
            // 
            // alphaColorSetTextBox
            // 
            this.alphaColorSetTextBox.AutoSize = false;
            this.alphaColorSetTextBox.DoubleValue = 0;
            this.alphaColorSetTextBox.IntValue = 0;
            this.alphaColorSetTextBox.Location = new System.Drawing.Point(232, 287);
            this.alphaColorSetTextBox.Name = "alphaColorSetTextBox";
            this.alphaColorSetTextBox.Size = new System.Drawing.Size(69, 24);
            this.alphaColorSetTextBox.TabIndex = 33;
            this.alphaColorSetTextBox.Changed += new System.Web.UI.WebControls.CommandEventHandler(this.alphaColorSetTextBox_Changed);
            // 
            // blueColorSetTextBox
            // 
            this.blueColorSetTextBox.AutoSize = false;
            this.blueColorSetTextBox.DoubleValue = 0;
            this.blueColorSetTextBox.IntValue = 0;
            this.blueColorSetTextBox.Location = new System.Drawing.Point(232, 253);
            this.blueColorSetTextBox.Name = "blueColorSetTextBox";
            this.blueColorSetTextBox.Size = new System.Drawing.Size(69, 24);
            this.blueColorSetTextBox.TabIndex = 32;
            this.blueColorSetTextBox.Changed += new System.Web.UI.WebControls.CommandEventHandler(this.rgbColorSetTextBox_Changed);
            // 
            // greenColorSetTextBox
            // 
            this.greenColorSetTextBox.AutoSize = false;
            this.greenColorSetTextBox.DoubleValue = 0;
            this.greenColorSetTextBox.IntValue = 0;
            this.greenColorSetTextBox.Location = new System.Drawing.Point(232, 223);
            this.greenColorSetTextBox.Name = "greenColorSetTextBox";
            this.greenColorSetTextBox.Size = new System.Drawing.Size(69, 24);
            this.greenColorSetTextBox.TabIndex = 31;
            this.greenColorSetTextBox.Changed += new System.Web.UI.WebControls.CommandEventHandler(this.rgbColorSetTextBox_Changed);
            // 
            // redColorSetTextBox
            // 
            this.redColorSetTextBox.AutoSize = false;
            this.redColorSetTextBox.DoubleValue = 0;
            this.redColorSetTextBox.IntValue = 0;
            this.redColorSetTextBox.Location = new System.Drawing.Point(232, 193);
            this.redColorSetTextBox.Name = "redColorSetTextBox";
            this.redColorSetTextBox.Size = new System.Drawing.Size(69, 24);
            this.redColorSetTextBox.TabIndex = 30;
            this.redColorSetTextBox.Changed += new System.Web.UI.WebControls.CommandEventHandler(this.rgbColorSetTextBox_Changed);
            // 
            // hueColorSetTextBox
            // 
            this.hueColorSetTextBox.AutoSize = false;
            this.hueColorSetTextBox.DoubleValue = 0;
            this.hueColorSetTextBox.IntValue = 0;
            this.hueColorSetTextBox.Location = new System.Drawing.Point(89, 193);
            this.hueColorSetTextBox.Name = "hueColorSetTextBox";
            this.hueColorSetTextBox.Size = new System.Drawing.Size(69, 24);
            this.hueColorSetTextBox.TabIndex = 29;
            this.hueColorSetTextBox.Changed += new System.Web.UI.WebControls.CommandEventHandler(this.hsvColorSetTextBox_Changed);
            // 
            // saturationSetTextBox
            // 
            this.saturationSetTextBox.AutoSize = false;
            this.saturationSetTextBox.DoubleValue = 0;
            this.saturationSetTextBox.IntValue = 0;
            this.saturationSetTextBox.Location = new System.Drawing.Point(89, 253);
            this.saturationSetTextBox.Name = "saturationSetTextBox";
            this.saturationSetTextBox.Size = new System.Drawing.Size(69, 24);
            this.saturationSetTextBox.TabIndex = 28;
            this.saturationSetTextBox.Changed += new System.Web.UI.WebControls.CommandEventHandler(this.hsvColorSetTextBox_Changed);
            // 
            // brightSetTextBox
            // 
            this.brightSetTextBox.AutoSize = false;
            this.brightSetTextBox.DoubleValue = 0;
            this.brightSetTextBox.IntValue = 0;
            this.brightSetTextBox.Location = new System.Drawing.Point(89, 223);
            this.brightSetTextBox.Name = "brightSetTextBox";
            this.brightSetTextBox.Size = new System.Drawing.Size(69, 24);
            this.brightSetTextBox.TabIndex = 27;
            this.brightSetTextBox.Changed += new System.Web.UI.WebControls.CommandEventHandler(this.hsvColorSetTextBox_Changed);
            // 
            // ColorSetDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 373);
            this.Controls.Add(this.orgColorPictureBox);
            this.Controls.Add(this.alphaColorSetTextBox);
            this.Controls.Add(this.blueColorSetTextBox);
            this.Controls.Add(this.greenColorSetTextBox);
            this.Controls.Add(this.redColorSetTextBox);
            this.Controls.Add(this.hueColorSetTextBox);
            this.Controls.Add(this.saturationSetTextBox);
            this.Controls.Add(this.brightSetTextBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.alphaLabel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.newColorPictureBox);
            this.Controls.Add(this.brightPictureBox);
            this.Controls.Add(this.colorPictureBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColorSetDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "色の設定";
            ((System.ComponentModel.ISupportInitialize)(this.colorPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orgColorPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newColorPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.PictureBox colorPictureBox;
		private System.Windows.Forms.PictureBox orgColorPictureBox;
		private System.Windows.Forms.PictureBox brightPictureBox;
		private System.Windows.Forms.PictureBox newColorPictureBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label alphaLabel;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// The HSV boxes hold the 0–255 scaled values of the HSV struct. Their Changed events go to
		/// hsvColorSetTextBox_Changed, and the RGB boxes' events go to rgbColorSetTextBox_Changed.
		/// </summary>
		private ColorSetTextBox brightSetTextBox;
		private ColorSetTextBox saturationSetTextBox;
		private ColorSetTextBox hueColorSetTextBox;
		private ColorSetTextBox redColorSetTextBox;
		private ColorSetTextBox greenColorSetTextBox;
		private ColorSetTextBox blueColorSetTextBox;
		private ColorSetTextBox alphaColorSetTextBox;
		#endregion
        #region プロパティ
        /// <summary>
        /// 色を返す
        /// </summary>
        public Color Color
        {
            // Returns the working color from the last RGB, HSV or alpha change, including its
            // alpha.
            get
            {
                return _color;
            }
        }

        /// <summary>
        /// Rebuilt from the four channel boxes by RGBChanged, HSVChanged and
        /// alphaColorSetTextBox_Changed.
        /// </summary>
        private Color _color;
        #endregion
    }
}
