/*
 * Dialog that exports the generated effect frames in one of two ways. The first is a single sheet
 * tiled a chosen number of columns wide. The second is one numbered file per frame. SetupMultiText
 * computes the row count and sheet size and writes them into the read-only text boxes.
 * CreateSingleImage parses those boxes back, so every handler calls SetupMultiText before
 * CreateSingleImage. The sheet is drawn into a preview over a checkerboard background. Closing the
 * dialog by any route writes the control states back to GlobalObject.OutputParam.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Particlin
{
    public partial class OutputDialog : Form
    {
        private const int BackGridSize = 17;
        private Brush BackGridBrush = Brushes.DimGray;
        private Pen PreviewFramePen = new Pen(Color.Black, 2.0f);

        public OutputDialog()
        {
            InitializeComponent();
            CreateBackGround();

            // 最低１枚は出力する
            colsNumberBox.Max = GlobalObject.ImageNum;
            // A minimum of 1 keeps cols nonzero for the division in SetupMultiText and for i %
            // cols in CreateSingleImage. The designer's minimum is 0.
            colsNumberBox.Min = 1;

            SetupFromParam();
            SetupMultiText();
            CreateSingleImage();
        }

        /// <summary>
        /// パラメータから各種設定
        /// </summary>
        private void SetupFromParam()
        {
            OutputParam out_param = GlobalObject.OutputParam;

            // A stored column count is reused only if it was saved for the same image count.
            // Otherwise it could exceed the new maximum.
            if (out_param.ImageNum == GlobalObject.ImageNum)
            {
                colsNumberBox.Value = out_param.Cols;
            }
            else
            {
                // Default layout is close to square: ceil(sqrt(ImageNum)). For 16 frames this
                // gives 4, and for 10 frames ceil(3.16) gives 4.
                colsNumberBox.Value = (int)Math.Ceiling(Math.Pow(GlobalObject.ImageNum, 0.5));
            }

            if (out_param.IsSingle)
            {
                singleRadioButton.Checked = true;
                singlePanel.Enabled = true;
                multiPanel.Enabled = false;
            }
            else
            {
                multiRadioButton.Checked = true;
                singlePanel.Enabled = false;
                multiPanel.Enabled = true;
            }

            squareCheckBox.Checked = out_param.IsSquare;
            multiFileNameTextBox.Text = out_param.MultiFileName;

            // An empty stored type keeps the designer default "*.png".
            if (out_param.MultiFileType != "")
            {
                multiFileTypeComboBox.Text = out_param.MultiFileType;
            }

            // ディレクトリ存在確認
            if (System.IO.Directory.Exists(out_param.MultiDirectory))
            {
                // Only directories that still exist are passed to the dialogs.
                multiFolderBrowserDialog.SelectedPath = out_param.MultiDirectory;
            }
            if (System.IO.Directory.Exists(out_param.SingleDirectory))
            {
                singleSaveFileDialog.InitialDirectory = out_param.SingleDirectory;
            }
            singleSaveFileDialog.FileName = out_param.SingleFilename;
            // Index 1 is PNG and 2 is BMP, in the order of the filter string.
            // singleOutputButton_Click relies on this.
            singleSaveFileDialog.FilterIndex = out_param.SingleFilterIndex;
        }

        /// <summary>
        /// グローバルパラメータ更新
        /// </summary>
        private void SetupParam()
        {
            // Copies the control states into the output settings. It runs when the form closes.
            OutputParam out_param = GlobalObject.OutputParam;

            out_param.ImageNum = GlobalObject.ImageNum;
            out_param.Cols = colsNumberBox.Value;
            out_param.IsSingle = singleRadioButton.Checked;
            out_param.IsSquare = squareCheckBox.Checked;
            out_param.MultiFileName = multiFileNameTextBox.Text;
            out_param.MultiFileType = multiFileTypeComboBox.Text;

            // An empty path means the folder dialog was never confirmed, so the previous directory
            // is kept.
            if (multiFolderBrowserDialog.SelectedPath != "")
            {
                out_param.MultiDirectory = multiFolderBrowserDialog.SelectedPath;
            }

            if (singleSaveFileDialog.FileName != "")
            {
                // The full path is split into directory and name because SetupFromParam restores
                // them separately.
                out_param.SingleDirectory = System.IO.Path.GetDirectoryName(singleSaveFileDialog.FileName);
                out_param.SingleFilename = System.IO.Path.GetFileName(singleSaveFileDialog.FileName);
                out_param.SingleFilterIndex = singleSaveFileDialog.FilterIndex;
            }

            // Writes the modified value back through the GlobalObject setter.
            GlobalObject.OutputParam = out_param;
        }

        /// <summary>
        /// 背景作成
        /// </summary>
        private void CreateBackGround()
        {
            // Reuses the existing background bitmap and only creates one on the first call.
            if (previewPictureBox.BackgroundImage == null)
            {
                previewPictureBox.BackgroundImage = new Bitmap(previewPictureBox.Width, previewPictureBox.Height);
            }

            Graphics g = Graphics.FromImage(previewPictureBox.BackgroundImage);

            int width = previewPictureBox.BackgroundImage.Width;
            int height = previewPictureBox.BackgroundImage.Height;

            g.Clear(Color.White);

            // Each loop runs size/17 + 1 times so the partial cell at the edge is covered. For 300
            // pixels that is 18 cells, or 306 pixels.
            for (int x = 0; x < (width / BackGridSize + 1); ++x)
            {
                for (int y = 0; y < (height / BackGridSize + 1); ++y)
                {
                    // Alternate cells are filled dim gray over white, forming a checkerboard that
                    // shows through transparent pixels.
                    if ((x + y) % 2 != 0)
                    {
                        g.FillRectangle(BackGridBrush, x * BackGridSize, y * BackGridSize, BackGridSize, BackGridSize);
                    }
                }
            }
            g.Dispose();

            previewPictureBox.Refresh();
        }

        private void multiRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            multiPanel.Enabled = true;
            singlePanel.Enabled = false;
        }

        private void singleRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            multiPanel.Enabled = false;
            singlePanel.Enabled = true;
        }

        /// <summary>
        /// テキストセットアップ
        /// </summary>
        private void SetupMultiText()
        {
            // 計算
            int cols = colsNumberBox.Value;
            // Rounds up so a partial last row still gets room. With 16 frames and 5 columns, 3.2
            // becomes 4 rows, and at 64 pixels the sheet is 320 by 256.
            int rows = (int)Math.Ceiling((double)GlobalObject.ImageNum / cols);

            int outimg_width = cols * GlobalObject.ImageSize;
            int outimg_height = rows * GlobalObject.ImageSize;

            // 正方形に調整する場合
            if (squareCheckBox.Checked)
            {
                // The shorter side is grown to the longer one. The 320 by 256 example becomes 320
                // by 320, and the extra area keeps the background color.
                outimg_width = outimg_height = Math.Max(outimg_width, outimg_height);
            }

            rowsTextBox.Text = rows.ToString();
            widthTextBox.Text = outimg_width.ToString();
            heightTextBox.Text = outimg_height.ToString();
        }

        #region "プレビュー画像作成"

        /// <summary>
        /// Owned by this dialog and disposed before each replacement.
        /// </summary>
        private Bitmap _single_bmp;  // プレビュー用１枚画像

        /// <summary>
        /// 横の枚数が変更された場合
        /// </summary>
        private void colsNumberBox_ValueChanged(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            // Recomputes the text boxes first, because CreateSingleImage parses them.
            SetupMultiText();
            CreateSingleImage();
        }

        /// <summary>
        /// キャンセルボタンを押した場合
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 1枚画像の出力ボタンを押した場合
        /// </summary>
        private void singleOutputButton_Click(object sender, EventArgs e)
        {
            // 出力先の名前を取得
            if (singleSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filename = singleSaveFileDialog.FileName;

                // Rebuilds the sheet so the saved file matches the current controls.
                CreateSingleImage();

                // Only filter indexes 1 and 2 write a file, but the dialog closes either way.
                if (singleSaveFileDialog.FilterIndex == 1) // png
                {
                    _single_bmp.Save(filename, System.Drawing.Imaging.ImageFormat.Png);
                }
                else if (singleSaveFileDialog.FilterIndex == 2) // bmp
                {
                    _single_bmp.Save(filename, System.Drawing.Imaging.ImageFormat.Bmp);
                }

                Close();
            }
        }

        /// <summary>
        /// １枚の画像と作成
        /// </summary>
        private void CreateSingleImage()
        {
            int cols = colsNumberBox.Value;
            // These values come from the text boxes that SetupMultiText filled.
            int rows = int.Parse(rowsTextBox.Text);
            int width = int.Parse(widthTextBox.Text);
            int height = int.Parse(heightTextBox.Text);

            // 1枚画像
            if (_single_bmp != null) _single_bmp.Dispose();
            _single_bmp = new Bitmap(width, height);
            Graphics single_g = Graphics.FromImage(_single_bmp);
            single_g.Clear(GlobalObject.BackColor);

            // 描画
            for (int i = 0; i < GlobalObject.ImageNum; ++i)
            {
                // Frames are laid out row by row. For i = 5 with 4 columns and 64-pixel frames,
                // the tile is at (64, 64).
                int ofs_x = i % cols * GlobalObject.ImageSize;
                int ofs_y = i / cols * GlobalObject.ImageSize;
                // EffectImage must be non-null and hold at least ImageNum bitmaps.
                single_g.DrawImage(GlobalObject.EffectImage[i], ofs_x, ofs_y, GlobalObject.ImageSize, GlobalObject.ImageSize);
            }
            single_g.Dispose();

            DrawSingleImage();
        }

        /// <summary>
        /// 1枚の画像の描画
        /// </summary>
        private void DrawSingleImage()
        {
            // The preview overlay bitmap is created once at the picture box size and then cleared
            // on each redraw.
            if (previewPictureBox.Image == null)
            {
                previewPictureBox.Image = new Bitmap(previewPictureBox.Width, previewPictureBox.Height);
            }

            Graphics g = Graphics.FromImage(previewPictureBox.Image);
            g.Clear(Color.FromArgb(0, 0, 0, 0));  // 透明で初期化

            // 座標位置を設定
            int ofs_x, ofs_y, roi_width, roi_height;
            int preview_width = previewPictureBox.Width;
            int preview_height = previewPictureBox.Height;

            // When the sheet is at least as large as the preview in a dimension, DrawImage scales
            // it down to the preview size in that dimension. Otherwise it is centered at its own
            // size. A 320 by 256 sheet in a 300 by 300 box is squeezed to 300 wide and placed at y
            // = 150 - 128 = 22.
            if (preview_width <= _single_bmp.Width)
            {
                ofs_x = 0;
                roi_width = preview_width;
            }
            else
            {
                ofs_x = preview_width / 2 - _single_bmp.Width / 2;
                roi_width = _single_bmp.Width;
            }
            if (preview_height <= _single_bmp.Height)
            {
                ofs_y = 0;
                roi_height = preview_height;
            }
            else
            {
                ofs_y = preview_height / 2 - _single_bmp.Height / 2;
                roi_height = _single_bmp.Height;
            }

            // GDI+の仕様で見た目のフレーム位置とセットする座標位置は異なる。。。
            int offset = (int)(PreviewFramePen.Width / 2);

            // The image is shifted up-left by half the pen width, which is 1 pixel for a 2-pixel
            // pen.
            g.DrawImage(_single_bmp, ofs_x - offset, ofs_y - offset, roi_width, roi_height);

            // 中央にないなら枠も書く
            if (roi_width != preview_width || roi_height != preview_height)
            {
                // A frame is drawn whenever the sheet does not fill the preview in some dimension.
                g.DrawRectangle(PreviewFramePen, ofs_x, ofs_y, roi_width, roi_height);
            }
            g.Dispose();

            previewPictureBox.Refresh();
        }
        #endregion

        private void squareCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Same order as the column handler: first the sizes, then the image.
            SetupMultiText();
            CreateSingleImage();
        }

        /// <summary>
        /// ダイアログを閉じた場合
        /// </summary>
        private void OutputDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after every close, including cancel and after output, so control states are
            // always stored.
            SetupParam();
        }

        /// <summary>
        /// 出力ボタンを押した場合
        /// </summary>
        private void multiOutputButton_Click(object sender, EventArgs e)
        {
            if (multiFolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                string dir = multiFolderBrowserDialog.SelectedPath;

                for (int i = 0; i < GlobalObject.ImageNum; ++i)
                {
                    // Each file is the folder plus the typed base name plus a frame index.
                    string filename = System.IO.Path.Combine(dir, multiFileNameTextBox.Text);

                    // 枚数表示できる桁
                    if (GlobalObject.ImageNum < 10)
                    {
                        // Fewer than 10 frames use one digit. Otherwise a two-digit index is used,
                        // for example name07.
                        filename += i.ToString("0");
                    }
                    else
                    {
                        filename += i.ToString("00");
                    }

                    // Each frame is drawn onto its own ImageSize square filled with the background
                    // color, then disposed after saving.
                    Bitmap multi_bmp = new Bitmap(GlobalObject.ImageSize, GlobalObject.ImageSize);
                    Graphics multi_g = Graphics.FromImage(multi_bmp);
                    multi_g.Clear(GlobalObject.BackColor);
                    multi_g.DrawImage(GlobalObject.EffectImage[i], 0, 0, GlobalObject.ImageSize, GlobalObject.ImageSize);

                    // png
                    if (multiFileTypeComboBox.SelectedIndex == 0)
                    {
                        // Selection index 0 writes PNG, and every other index falls to the BMP
                        // branch.
                        filename += ".png";
                        multi_bmp.Save(filename, System.Drawing.Imaging.ImageFormat.Png);
                    }
                    else // bmp
                    {
                        filename += ".bmp";
                        multi_bmp.Save(filename, System.Drawing.Imaging.ImageFormat.Bmp);
                    }
                    multi_g.Dispose();
                    multi_bmp.Dispose();
                }

                // Closing here triggers OutputDialog_FormClosed, which stores the settings.
                Close();
            }
        }
    }
}
