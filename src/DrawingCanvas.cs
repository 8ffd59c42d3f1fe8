/*
 * Maps a world rectangle onto the panel with Y pointing up: ScalePicture fits the bounds to the
 * panel's aspect ratio, draws centre axes and stores the matrix that OnPaint applies before base
 * painting.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using BELMETO;

namespace BELMETO
{
    class DrawingCanvas : Panel
    {
        private Panel Draw;
        private System.Drawing.Drawing2D.Matrix PictureScale = new System.Drawing.Drawing2D.Matrix();
        public DrawingCanvas()
        {
            InitializeComponent();
            Draw.Dock = DockStyle.Fill;
        }
        public void ScalePicture(double MinX, double MinY, double MaxX, double MaxY)
        {
            RectangleF NormRect = new RectangleF(Convert.ToSingle(MinX), Convert.ToSingle(MinY), Convert.ToSingle(MaxX - MinX), Convert.ToSingle(MaxY - MinY));
            Graphics G = CreateGraphics();
            // The matrix maps the rectangle's top-left, top-right and bottom-left to these points,
            // so swapping Y below sends MinY to the bottom edge and flips the vertical axis.
            PointF[] Corners = { new PointF(Left, Top), new PointF(Right, Top), new PointF(Left, Bottom) };
            Corners[0].Y = Bottom;
            Corners[1].Y = Bottom;
            Corners[2].Y = Top;
            float AspectRatio = (float)Width / Height;
            float OldWidth = NormRect.Width;
            float OldHeight = NormRect.Height;
            // Resizes one side to match the panel, e.g. a 400x200 panel turns a 10x10 rectangle
            // into 20x10.
            if (Width > Height)
            {
                NormRect.Width = NormRect.Height * AspectRatio;
            }
            else
            {
                NormRect.Height = NormRect.Width / AspectRatio;
            }
            // Keeps the original centre; in that example X drops by 5.
            NormRect.X = NormRect.X - NormRect.Width / 2 + OldWidth / 2;
            NormRect.Y = NormRect.Y - NormRect.Height / 2 + OldHeight / 2;
            Pen BluePen = new Pen(Color.Blue);
            G.DrawLine(BluePen, Width / 2, 0, Width / 2, Height);
            G.DrawLine(BluePen, 0, Height / 2, Width, Height / 2);
            G.Transform = new System.Drawing.Drawing2D.Matrix(NormRect, Corners);
            // Corners are in parent coordinates, so shifting by -Left,-Top gives client
            // coordinates.
            G.TranslateTransform(-Left, -Top, System.Drawing.Drawing2D.MatrixOrder.Append);
            PictureScale = G.Transform;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Transform = PictureScale;
            base.OnPaint(e);
        }
        private void InitializeComponent()
        {
            this.Draw = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            this.Draw.Location = new System.Drawing.Point(0, 0);
            this.Draw.Name = "Draw";
            this.Draw.Size = new System.Drawing.Size(200, 100);
            this.Draw.TabIndex = 0;
            this.ResumeLayout(false);
        }
    }
}
