/*
 * Downloads an image from a URL, shows it in a zoomed preview, and copies it to the clipboard as
 * PNG. Before copying, it can resize the image to a set width and draw a blue corner triangle with
 * rotated text. Load fills _loaded with a decoded copy of the image. Copy works on a fresh copy of
 * _loaded, so the loaded image itself is never changed, and it loads first if nothing is loaded
 * yet. The preview PictureBox gets its own bitmap each time it is set, and its previous image is
 * disposed first.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Net.Http;
using System.IO;
namespace App.GaltaFen
{
    public class ImageClipboardForm : KryptonForm
    {
        private Panel panelTop;
        private Label lblUrl;
        private TextBox txtUrl;
        private Button btnLoad;
        private CheckBox chkResize;
        private NumericUpDown nudWidth;
        private CheckBox chkBanner;
        private TextBox txtBanner;
        private Button btnCopyPng;
        private Label lblInfo;
        private PictureBox pic;

        /// <summary>
        /// A single client is reused for every download and is disposed when the form closes.
        /// </summary>
        private readonly HttpClient _http = new HttpClient();
        /// <summary>
        /// Holds the last successfully decoded image. It is null before the first load, and it is
        /// also cleared at the start of each load, so a failed load leaves it null.
        /// </summary>
        private Bitmap _loaded;

        public ImageClipboardForm()
        {
            InitializeComponent();
            this.MinimumSize = new System.Drawing.Size(720, 520);
            this.StartPosition = FormStartPosition.CenterParent;
            Text = "Image Clipboard Helper";
        }

        protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Dispose failures are swallowed so that closing the form is never interrupted.
            try { _http?.Dispose(); } catch { }
            try { _loaded?.Dispose(); } catch { }
        }

        /// <summary>
        /// Async void is needed because this is an event handler. LoadPreviewAsync reports its own
        /// errors through message boxes rather than throwing.
        /// </summary>
        private async void btnLoad_Click(object sender, EventArgs e)
        {
            await LoadPreviewAsync();
        }

        private async void btnCopyPng_Click(object sender, EventArgs e)
        {
            await CopyToClipboardAsync();
        }

        private async Task LoadPreviewAsync()
        {
            string url = (txtUrl.Text ?? "").Trim();
            if (string.IsNullOrWhiteSpace(url))
            {
                MessageBox.Show(this, "이미지 URL을 입력하세요.", "안내", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                lblInfo.Text = "상태: 다운로드 중...";
                // The button stays disabled for the whole download so a second load cannot overlap
                // this one. The finally block turns it back on whether the load succeeds or fails.
                btnLoad.Enabled = false;

                // The old image is released before downloading. If the download fails, _loaded
                // stays null, and the next copy attempt tries to load again.
                if (_loaded != null) { _loaded.Dispose(); _loaded = null; }

                // GetByteArrayAsync throws on a non-success HTTP status, and the Bitmap
                // constructor throws on bytes that are not an image. Both errors land in the catch
                // below. The image is copied into a new Bitmap because GDI+ needs the source
                // stream to stay open for the life of a stream-based bitmap.
                using (var ms = new MemoryStream(await _http.GetByteArrayAsync(url)))
                using (var src = new Bitmap(ms))
                {
                    // Clone as PNG-compatible bitmap (keeps alpha)
                    _loaded = new Bitmap(src);
                    // The PictureBox gets its own copy, so later work on _loaded never touches the
                    // bitmap the control is drawing; the copy it showed before is released.
                    pic.Image?.Dispose();
                    pic.Image = new Bitmap(_loaded);
                }

                lblInfo.Text = $"상태: 로드 완료 ({_loaded.Width}x{_loaded.Height})";
            }
            catch (Exception ex)
            {
                lblInfo.Text = "상태: 실패";
                MessageBox.Show(this, "이미지 로드 실패\n\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                btnLoad.Enabled = true;
            }
        }

        private async Task CopyToClipboardAsync()
        {
            // If nothing is loaded, a load is tried first. When the URL is empty or the download
            // fails, LoadPreviewAsync has already shown a message, so this method simply returns.
            if (_loaded == null) { await LoadPreviewAsync(); if (_loaded == null) return; }

            try
            {
                lblInfo.Text = "상태: 변환 중...";
                using (var working = new Bitmap(_loaded))
                {
                    // output starts as an alias of working and only becomes a separate bitmap when
                    // resized. Later ReferenceEquals checks use this to decide whether output must
                    // be disposed here.
                    Bitmap output = working;

                    // 선택적 리사이즈(폭 기준)
                    if (chkResize.Checked)
                    {
                        int targetW = (int)nudWidth.Value;
                        if (targetW > 0 && targetW != working.Width)
                        {
                            // Height keeps the aspect ratio. For example, 1200x900 with a target
                            // of 800 gives 900 * (800 / 1200) = 600. nudWidth is limited to
                            // 64–4096, so the targetW > 0 check always passes for values from the
                            // control.
                            int targetH = (int)Math.Round(working.Height * (targetW / (double)working.Width));
                            output = ResizeBitmap(working, targetW, targetH);
                        }
                    }

                    // 우하단 파랑 배너
                    if (chkBanner.Checked && !string.IsNullOrWhiteSpace(txtBanner.Text))
                    {
                        // The banner is drawn on a new bitmap, so output is no longer needed once
                        // withBanner exists.
                        using (var withBanner = ApplyCornerBanner(output, txtBanner.Text.Trim()))
                        {
                            // Only a resized bitmap is disposed here; working is disposed by its
                            // own using block.
                            if (!ReferenceEquals(output, working)) output.Dispose();
                            CopyBitmapAsPngToClipboard(withBanner);
                            pic.Image?.Dispose();
                            pic.Image = new Bitmap(withBanner); // 미리보기 갱신
                        }
                    }
                    else
                    {
                        CopyBitmapAsPngToClipboard(output);
                        // Without a resize the copied image matches what is already shown, so the
                        // preview is left as it is; a resized bitmap is disposed once shown.
                        if (!ReferenceEquals(output, working)) { pic.Image?.Dispose(); pic.Image = new Bitmap(output); output.Dispose(); }
                    }
                }

                lblInfo.Text = "상태: 클립보드 복사 완료 (PNG)";
                MessageBox.Show(this, "클립보드에 PNG로 복사했습니다.\n네이버 에디터에서 Ctrl+V 하세요.", "완료", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                lblInfo.Text = "상태: 실패";
                MessageBox.Show(this, "클립보드 복사 실패\n\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ===== helpers =====
        private static Bitmap ResizeBitmap(Bitmap src, int w, int h)
        {
            // Premultiplied 32-bit ARGB keeps the source's alpha channel through the high-quality
            // bicubic scale.
            var dst = new Bitmap(w, h, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            using (Graphics g = Graphics.FromImage(dst))
            {
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.DrawImage(src, 0, 0, w, h);
            }
            return dst;
        }

        // 우하단 대각 파랑 배너 (삼각/다각 클립 후 배경 덮기 + 흰 글자)
        private static Bitmap ApplyCornerBanner(Bitmap src, string bannerText)
        {
            // The banner is drawn on a new bitmap of the same size, so src is left unchanged.
            var dst = new Bitmap(src.Width, src.Height, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            using (Graphics g = Graphics.FromImage(dst))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;

                // 원본 먼저 그림
                g.DrawImage(src, 0, 0, src.Width, src.Height);

                float thicknessRatio = 0.25f;    // 배너 두께 비율
                float lengthFactor = 1.5f;      // 대각 길이 배수
                // For an 800x600 image, thickness is 150 and diag is 225. The clamp to the shorter
                // side, 600, leaves diag at 225.
                int thickness = (int)(src.Height * thicknessRatio);
                int diag = (int)(thickness * lengthFactor);
                diag = Math.Min(diag, Math.Min(src.Width, src.Height)); // 너무 크면 제한

                // This is a right triangle whose two legs, each diag long, run along the bottom
                // and right edges from the bottom-right corner.
                Point[] poly = new Point[]
                {
            new Point(src.Width - diag, src.Height), // 좌하
            new Point(src.Width, src.Height - diag), // 우상
            new Point(src.Width, src.Height)         // 우하
                };

                // 파랑 폴리곤
                using (var blue = new SolidBrush(Color.RoyalBlue))
                {
                    g.FillPolygon(blue, poly);
                }

                // 텍스트(우하단 기준 회전)
                using (var font = new Font("Malgun Gothic", Math.Max(12, src.Width * 0.05f), FontStyle.Bold, GraphicsUnit.Pixel))
                using (var white = new SolidBrush(Color.White))
                {
                    // The text centre sits thickness/2 in from both edges. For 800x600 that is
                    // (725, 525), and the font size there is max(12, 800 * 0.05) = 40 px.
                    float cx = src.Width - (thickness / 2f);
                    float cy = src.Height - (thickness / 2f);

                    g.TranslateTransform(cx, cy);
                    // After moving the origin to the text centre, rotating by -45 degrees lays the
                    // text baseline parallel to the triangle's sloping edge.
                    g.RotateTransform(-45f); // 왼쪽 아래 → 오른쪽 위

                    // 회전 좌표계에서 중앙 정렬
                    float boxSize = diag * 0.9f;
                    // The text is centred in a square 0.9 × diag wide around the new origin and
                    // ends in an ellipsis when it does not fit.
                    RectangleF rect = new RectangleF(-boxSize / 2f, -boxSize / 2f, boxSize, boxSize);

                    var sf = new StringFormat
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Center,
                        Trimming = StringTrimming.EllipsisCharacter
                    };

                    g.DrawString(bannerText, font, white, rect, sf);
                    // The transform is reset so any later drawing on g uses plain coordinates
                    // again.
                    g.ResetTransform();
                }
            }
            return dst;
        }

        private static void CopyBitmapAsPngToClipboard(Bitmap bmp)
        {
            // The same image goes on the clipboard twice: as a PNG stream under the "PNG" format
            // name and as a standard bitmap.
            var data = new DataObject();
            var ms = new MemoryStream();
            bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            // The stream is rewound so that readers of the "PNG" format start at the first byte.
            ms.Position = 0;

            // PNG 포맷을 넣어 두면 에디터가 투명을 보존해서 붙여넣음
            data.SetData("PNG", false, ms);
            data.SetData(DataFormats.Bitmap, true, bmp); // 둘 다 주면 일부 앱은 alpha가 빠지기도 함
            // copy: true keeps the data after the app exits. If another process holds the
            // clipboard, the call retries 3 times, 120 ms apart.
            Clipboard.SetDataObject(data, copy: true, retryTimes: 3, retryDelay: 120);
        }


        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용하고 있는 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pic is added to Controls before panelTop so that the fill-docked preview takes whatever
        /// space the top-docked panel leaves.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panelTop = new Panel();
            lblUrl = new Label();
            txtUrl = new TextBox();
            btnLoad = new Button();
            chkResize = new CheckBox();
            nudWidth = new NumericUpDown();
            chkBanner = new CheckBox();
            txtBanner = new TextBox();
            btnCopyPng = new Button();
            lblInfo = new Label();
            pic = new PictureBox();
            panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudWidth).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic).BeginInit();
            SuspendLayout();
            // 
            // panelTop
            // 
            panelTop.Controls.Add(lblUrl);
            panelTop.Controls.Add(txtUrl);
            panelTop.Controls.Add(btnLoad);
            panelTop.Controls.Add(chkResize);
            panelTop.Controls.Add(nudWidth);
            panelTop.Controls.Add(chkBanner);
            panelTop.Controls.Add(txtBanner);
            panelTop.Controls.Add(btnCopyPng);
            panelTop.Controls.Add(lblInfo);
            panelTop.Dock = DockStyle.Top;
            panelTop.Location = new System.Drawing.Point(0, 0);
            panelTop.Name = "panelTop";
            panelTop.Padding = new Padding(10);
            panelTop.Size = new System.Drawing.Size(884, 92);
            panelTop.TabIndex = 0;
            // 
            // lblUrl
            // 
            lblUrl.AutoSize = true;
            lblUrl.Location = new System.Drawing.Point(14, 12);
            lblUrl.Name = "lblUrl";
            lblUrl.Size = new System.Drawing.Size(73, 15);
            lblUrl.TabIndex = 0;
            lblUrl.Text = "Image URL";
            // 
            // txtUrl
            // 
            txtUrl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtUrl.Location = new System.Drawing.Point(93, 9);
            txtUrl.Name = "txtUrl";
            txtUrl.Size = new System.Drawing.Size(625, 23);
            txtUrl.TabIndex = 1;
            // 
            // btnLoad
            // 
            btnLoad.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnLoad.Location = new System.Drawing.Point(724, 8);
            btnLoad.Name = "btnLoad";
            btnLoad.Size = new System.Drawing.Size(73, 25);
            btnLoad.TabIndex = 2;
            btnLoad.Text = "Load";
            btnLoad.UseVisualStyleBackColor = true;
            btnLoad.Click += btnLoad_Click;
            // 
            // chkResize
            // 
            chkResize.AutoSize = true;
            chkResize.Location = new System.Drawing.Point(17, 44);
            chkResize.Name = "chkResize";
            chkResize.Size = new System.Drawing.Size(99, 19);
            chkResize.TabIndex = 3;
            chkResize.Text = "Resize Width";
            chkResize.UseVisualStyleBackColor = true;
            // 
            // nudWidth
            // 
            nudWidth.Location = new System.Drawing.Point(122, 43);
            nudWidth.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            nudWidth.Minimum = new decimal(new int[] { 64, 0, 0, 0 });
            nudWidth.Name = "nudWidth";
            nudWidth.Size = new System.Drawing.Size(88, 23);
            nudWidth.TabIndex = 4;
            nudWidth.Value = new decimal(new int[] { 800, 0, 0, 0 });
            // 
            // chkBanner
            // 
            chkBanner.AutoSize = true;
            chkBanner.Location = new System.Drawing.Point(230, 44);
            chkBanner.Name = "chkBanner";
            chkBanner.Size = new System.Drawing.Size(93, 19);
            chkBanner.TabIndex = 5;
            chkBanner.Text = "Banner Text";
            chkBanner.UseVisualStyleBackColor = true;
            // 
            // txtBanner
            // 
            txtBanner.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtBanner.Location = new System.Drawing.Point(329, 43);
            txtBanner.Name = "txtBanner";
            txtBanner.Size = new System.Drawing.Size(314, 23);
            txtBanner.TabIndex = 6;
            // 
            // btnCopyPng
            // 
            btnCopyPng.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCopyPng.Location = new System.Drawing.Point(724, 41);
            btnCopyPng.Name = "btnCopyPng";
            btnCopyPng.Size = new System.Drawing.Size(103, 25);
            btnCopyPng.TabIndex = 7;
            btnCopyPng.Text = "Copy as PNG";
            btnCopyPng.UseVisualStyleBackColor = true;
            btnCopyPng.Click += btnCopyPng_Click;
            // 
            // lblInfo
            // 
            lblInfo.AutoSize = true;
            lblInfo.ForeColor = Color.DimGray;
            lblInfo.Location = new System.Drawing.Point(14, 68);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new System.Drawing.Size(34, 15);
            lblInfo.TabIndex = 8;
            lblInfo.Text = "상태: -";
            // 
            // pic
            // 
            pic.BackColor = Color.White;
            pic.BorderStyle = BorderStyle.FixedSingle;
            pic.Dock = DockStyle.Fill;
            pic.Location = new System.Drawing.Point(0, 92);
            pic.Name = "pic";
            pic.Size = new System.Drawing.Size(884, 469);
            pic.SizeMode = PictureBoxSizeMode.Zoom;
            pic.TabIndex = 1;
            pic.TabStop = false;
            // 
            // ImageClipboardForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(884, 561);
            Controls.Add(pic);
            Controls.Add(panelTop);
            Font = new Font("맑은 고딕", 9F);
            Name = "ImageClipboardForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudWidth).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic).EndInit();
            ResumeLayout(false);
        }
    }
}
