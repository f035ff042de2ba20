/*
 * Small types under System.Drawing names that only hold the values they are constructed or set
 * with: a pen's color and width, a brush's color, and a color matrix on image attributes.
 */
namespace System.Drawing
{
    public class Pen : System.IDisposable
    {
        public Color Color;
        public int Width;

        public Pen(Color c)
        {
            this.Color = c;
            // The one-argument constructor sets the width to 1.
            Width = 1;
        }

        public Pen(Color c, int width)
        {
            this.Color = c;
            Width = width;
        }

        /// <summary>
        /// Empty body: nothing is released, so using blocks and Dispose calls have no effect.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class Brush : System.IDisposable
    {
        public Color Color;

        public Brush(Color c)
        {
            this.Color = c;
        }

        public void Dispose()
        {
        }
    }

    public class SolidBrush : Brush
    {
        public SolidBrush(Color c) : base(c)
        {
        }
    }
}

namespace System.Drawing.Imaging
{
    public class ImageAttributes
    {
        private ColorMatrix cm;

        public void SetColorMatrix(ColorMatrix cm)
        {
            this.cm = cm;
        }

        public ColorMatrix GetColorMatrix()
        {
            // Returns null until SetColorMatrix has been called.
            return cm;
        }

        public ImageAttributes()
        {
        }
    }
}
