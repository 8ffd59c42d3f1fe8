/*
 * Opens a window filled by a DrawingCanvas whose every repaint calls ScalePicture with x and y
 * each running from -10 to 10.
 */
using System;
using System.Windows.Forms;
using BELMETO;

static class Program
{
    [STAThread]
    static void Main()
    {
        Form Frame = new Form { Text = "DrawingCanvas" };
        DrawingCanvas Canvas = new DrawingCanvas { Dock = DockStyle.Fill };
        Canvas.Paint += (Sender, E) => Canvas.ScalePicture(-10, -10, 10, 10);
        Frame.Controls.Add(Canvas);
        Application.Run(Frame);
    }
}
