/*
 * Shows a scaled canvas on a real form and reads its screen pixels for blue centre axes, then adds
 * a red Paint handler and checks where its mark lands.
 */
using System.Drawing;
using System.Windows.Forms;
using BELMETO;
using Xunit;

public class DrawingCanvasTest
{
    [Fact]
    public void ShownCanvasDrawsAxesAndScalesLaterPainting()
    {
        Form Frame = new Form { ClientSize = new Size(300, 150) };
        DrawingCanvas Canvas = new DrawingCanvas { Bounds = new Rectangle(50, 20, 200, 100) };
        Frame.Controls.Add(Canvas);
        Frame.Show();
        // Lets the form handle pending paint messages before the screen is captured.
        Application.DoEvents();
        Canvas.ScalePicture(-10, -10, 10, 10);
        Bitmap Shot = new Bitmap(Canvas.Width, Canvas.Height);
        Graphics.FromImage(Shot).CopyFromScreen(Canvas.PointToScreen(Point.Empty), Point.Empty, Shot.Size);
        // On this 200 by 100 canvas, pixel (100, 10) lies on the vertical axis and (10, 50) on the
        // horizontal one.
        Assert.Equal(Color.Blue.ToArgb(), Shot.GetPixel(Canvas.Width / 2, 10).ToArgb());
        Assert.Equal(Color.Blue.ToArgb(), Shot.GetPixel(10, Canvas.Height / 2).ToArgb());
        Assert.NotEqual(Color.Blue.ToArgb(), Shot.GetPixel(10, 10).ToArgb());
        Canvas.Paint += (Sender, E) => E.Graphics.FillRectangle(Brushes.Red, 5, 5, 1, 1);
        // Refresh repaints at once, so the new handler has drawn before the second capture.
        Canvas.Refresh();
        Graphics.FromImage(Shot).CopyFromScreen(Canvas.PointToScreen(Point.Empty), Point.Empty, Shot.Size);
        // World origin at the centre, 10 pixels a unit, y up: (5, 5) is pixel (125, 25).
        Assert.Equal(Color.Red.ToArgb(), Shot.GetPixel(127, 22).ToArgb());
    }
}
