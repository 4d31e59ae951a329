/*
 * Adds a Graphics.DrawRectangle overload that takes a RectangleF and passes its four float
 * components to the built-in float overload.
 */
using System.Drawing;

namespace Braincase.GanttChart
{
    internal static class GDIExtention
    {
        public static void DrawRectangle(this Graphics graphics, Pen pen, RectangleF rectangle)
        {
            graphics.DrawRectangle(pen, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
        }
    }
}
