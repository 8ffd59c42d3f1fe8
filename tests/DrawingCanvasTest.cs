using System.Drawing;
using System.Windows.Forms;
using BELMETO;
using Xunit;

public class DrawingCanvasTest
{
    [Fact]
    public void ShownCanvasGetsBlueAxesThroughItsCentre()
    {
        Form Frame = new Form { ClientSize = new Size(200, 100) };
        DrawingCanvas Canvas = new DrawingCanvas { Dock = DockStyle.Fill };
        Frame.Controls.Add(Canvas);
        Frame.Show();
        Application.DoEvents();
        Canvas.ScalePicture(-10, -10, 10, 10);
        Bitmap Shot = new Bitmap(Canvas.Width, Canvas.Height);
        Graphics.FromImage(Shot).CopyFromScreen(Canvas.PointToScreen(Point.Empty), Point.Empty, Shot.Size);
        Assert.Equal(Color.Blue.ToArgb(), Shot.GetPixel(Canvas.Width / 2, 10).ToArgb());
        Assert.Equal(Color.Blue.ToArgb(), Shot.GetPixel(10, Canvas.Height / 2).ToArgb());
        Assert.NotEqual(Color.Blue.ToArgb(), Shot.GetPixel(10, 10).ToArgb());
    }
}
