namespace System.Drawing
{
    /// <summary>
    /// Draws on an Android canvas, and so on the bitmap the canvas was made over (SchemeFunk
    /// shades the plan's cells with it).
    /// </summary>
    public class Graphics
    {
        private Android.Graphics.Canvas canvas;

        public Graphics(Android.Graphics.Canvas canvas)
        {
            this.canvas = canvas;
        }

        /// <summary>
        /// Fills x, y, width, height with the brush's colour.
        /// </summary>
        public void FillRectangle(Brush brush, int x, int y, int width, int height)
        {
            canvas.DrawRect(x, y, x + width, y + height, new Android.Graphics.Paint { Color = new Android.Graphics.Color(brush.Color.ToArgb()) });
        }
    }
}

namespace System.Drawing.Imaging
{
    /// <summary>
    /// The colour transform an ImageAttributes carries; nothing reads its entries.
    /// </summary>
    public class ColorMatrix
    {
    }
}
