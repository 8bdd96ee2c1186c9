using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Common.Core.Events;
using Common.Core.Items;
using DevExpress.XtraEditors;
using Ghostscript.NET.Rasterizer;

namespace Common.Core.View.Controls
{
    /// <summary>
    /// Shows the pages of a scanned document (PDF or image), draws the box of a recognised value
    /// and, when editable, reads the text of a box marked with the mouse for the editor that had
    /// the focus (EditControl).
    /// </summary>
    public class ScanViewer : XtraUserControl
    {
        private const int Dpi = 100;
        private readonly Panel pagesPanel = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
        private readonly LabelControl statusLabel = new LabelControl { Dock = DockStyle.Bottom, AutoSizeMode = LabelAutoSizeMode.None, Height = 20 };
        private readonly List<Image> pages = new List<Image>();
        private readonly List<PictureBox> boxes = new List<PictureBox>();
        private float zoom = 1f;
        private int rotate;
        private bool editable = true;
        private Rectangle? selection;
        private Point selectionStart;
        private PictureBox selectionBox;
        private (int page, RectangleF box)? marker;

        public event EditControlOcrDelegate EditControlOcrEventHandler;

        public ScanViewer()
        {
            Controls.Add(pagesPanel);
            Controls.Add(statusLabel);
        }

        public DalreFen.OcrMainClass OcrClass { get; set; }

        public bool ShowSaveBtn { get; set; }

        public ScanViewerSettings ScanViewerSettings { get; set; } = new ScanViewerSettings();

        /// <summary>
        /// The editor that receives the text of a marked box.
        /// </summary>
        public Control EditControl { get; set; }

        public bool IsDocumentOpened => pages.Count > 0;

        public void LoadPdf(string path)
        {
            ClosePdf();
            if (new[] { ".pdf" }.Contains(Path.GetExtension(path).ToLower()))
            {
                using (var rasterizer = new GhostscriptRasterizer())
                using (var stream = File.OpenRead(path))
                {
                    rasterizer.Open(stream);
                    for (int i = 1; i <= rasterizer.PageCount; i++)
                    {
                        pages.Add(rasterizer.GetPage(Dpi, i));
                    }
                }
            }
            else
            {
                using (var img = Image.FromFile(path))
                {
                    pages.Add(new Bitmap(img));
                }
            }
            ShowPages();
        }

        public void LoadPdfUrl(string url)
        {
            string file = Path.Combine(Path.GetTempPath(), "scan_" + Guid.NewGuid().ToString("N") + Path.GetExtension(new Uri(url).AbsolutePath));
            using (var client = new WebClient())
            {
                client.DownloadFile(url, file);
            }
            LoadPdf(file);
        }

        public void ClosePdf()
        {
            EndDrawMarker();
            pagesPanel.Controls.Clear();
            boxes.ForEach(b => b.Dispose());
            boxes.Clear();
            pages.ForEach(p => p.Dispose());
            pages.Clear();
        }

        /// <summary>
        /// The box is given as fractions of the page (PositionItem); pages count from 1.
        /// </summary>
        public void DoDrawMarker(int pageNr, int rotate, float x, float y, float width, float height)
        {
            marker = (Math.Max(0, Math.Min(pageNr - 1, boxes.Count - 1)), new RectangleF(x, y, width, height));
            boxes.ForEach(b => b.Invalidate());
            if (marker.HasValue && boxes.Count > 0)
            {
                var box = boxes[marker.Value.page];
                pagesPanel.AutoScrollPosition = new Point(0, Math.Max(0, box.Top - pagesPanel.AutoScrollPosition.Y + (int)(y * box.Height) - 50));
            }
        }

        public void EndDrawMarker()
        {
            marker = null;
            boxes.ForEach(b => b.Invalidate());
        }

        public void SetStatus(string text, bool warning)
        {
            statusLabel.Text = text;
            statusLabel.ForeColor = warning ? Color.Red : Color.Black;
        }

        public void SetEditable()
        {
            editable = true;
        }

        public void SetReadOnly()
        {
            editable = false;
        }

        public void ZoomPlus()
        {
            zoom = Math.Min(zoom * 1.25f, 5f);
            ShowPages();
        }

        public void ZoomMinus()
        {
            zoom = Math.Max(zoom / 1.25f, 0.2f);
            ShowPages();
        }

        public void RotateLeft()
        {
            pages.ForEach(p => p.RotateFlip(RotateFlipType.Rotate270FlipNone));
            rotate = (rotate + 270) % 360;
            ShowPages();
        }

        public void RotateRight()
        {
            pages.ForEach(p => p.RotateFlip(RotateFlipType.Rotate90FlipNone));
            rotate = (rotate + 90) % 360;
            ShowPages();
        }

        public void ScrollPdfDoc(int delta)
        {
            var p = pagesPanel.AutoScrollPosition;
            pagesPanel.AutoScrollPosition = new Point(-p.X, Math.Max(0, -p.Y + delta));
        }

        public void ScrollLeft()
        {
            var p = pagesPanel.AutoScrollPosition;
            pagesPanel.AutoScrollPosition = new Point(Math.Max(0, -p.X - 20), -p.Y);
        }

        public void ScrollRight()
        {
            var p = pagesPanel.AutoScrollPosition;
            pagesPanel.AutoScrollPosition = new Point(-p.X + 20, -p.Y);
        }

        private void ShowPages()
        {
            pagesPanel.Controls.Clear();
            boxes.ForEach(b => b.Dispose());
            boxes.Clear();
            int top = 0;
            for (int i = 0; i < pages.Count; i++)
            {
                var box = new PictureBox
                {
                    Image = pages[i],
                    SizeMode = PictureBoxSizeMode.StretchImage,
                    Size = new Size((int)(pages[i].Width * zoom), (int)(pages[i].Height * zoom)),
                    Location = new Point(0, top),
                    Tag = i
                };
                box.Paint += Box_Paint;
                box.MouseDown += Box_MouseDown;
                box.MouseMove += Box_MouseMove;
                box.MouseUp += Box_MouseUp;
                boxes.Add(box);
                pagesPanel.Controls.Add(box);
                top += box.Height + 8;
            }
        }

        private void Box_Paint(object sender, PaintEventArgs e)
        {
            var box = (PictureBox)sender;
            if (marker.HasValue && marker.Value.page == (int)box.Tag)
            {
                var m = marker.Value.box;
                using (var pen = new Pen(Color.Red, 2))
                {
                    e.Graphics.DrawRectangle(pen, m.X * box.Width, m.Y * box.Height, m.Width * box.Width, m.Height * box.Height);
                }
            }
            if (selection.HasValue && selectionBox == box)
            {
                using (var pen = new Pen(Color.Blue, 1) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
                {
                    e.Graphics.DrawRectangle(pen, selection.Value);
                }
            }
        }

        private void Box_MouseDown(object sender, MouseEventArgs e)
        {
            if (!editable || e.Button != MouseButtons.Left)
            {
                return;
            }
            selectionBox = (PictureBox)sender;
            selectionStart = e.Location;
            selection = new Rectangle(e.Location, Size.Empty);
        }

        private void Box_MouseMove(object sender, MouseEventArgs e)
        {
            if (selection.HasValue && sender == selectionBox)
            {
                selection = Rectangle.FromLTRB(Math.Min(selectionStart.X, e.X), Math.Min(selectionStart.Y, e.Y), Math.Max(selectionStart.X, e.X), Math.Max(selectionStart.Y, e.Y));
                selectionBox.Invalidate();
            }
        }

        /// <summary>
        /// The marked part of the page is read by the document's OCR and handed to the editor.
        /// </summary>
        private void Box_MouseUp(object sender, MouseEventArgs e)
        {
            if (!selection.HasValue || sender != selectionBox)
            {
                return;
            }
            var r = selection.Value;
            selection = null;
            selectionBox.Invalidate();
            if (r.Width < 4 || r.Height < 4 || OcrClass == null || OcrClass.OcrEngines.Count == 0)
            {
                return;
            }
            var page = pages[(int)selectionBox.Tag];
            var crop = new Rectangle((int)(r.X / zoom), (int)(r.Y / zoom), (int)(r.Width / zoom), (int)(r.Height / zoom));
            crop.Intersect(new Rectangle(Point.Empty, page.Size));
            using (var part = new Bitmap(crop.Width, crop.Height))
            {
                using (var g = Graphics.FromImage(part))
                {
                    g.DrawImage(page, new Rectangle(Point.Empty, crop.Size), crop, GraphicsUnit.Pixel);
                }
                string text = OcrClass.OcrEngines.Values.First().GetTextResult(part)?.Trim();
                EditControlOcrEventHandler?.Invoke(new EditControlOcrEvent(EditControl, text ?? string.Empty));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ClosePdf();
            }
            base.Dispose(disposing);
        }
    }
}
