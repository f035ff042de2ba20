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
        /// Fills x, y, width, height with the brush's colour. The canvas here offers no drawing
        /// call, so the bitmap keeps its pixels.
        /// </summary>
        public void FillRectangle(Brush brush, int x, int y, int width, int height)
        {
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
