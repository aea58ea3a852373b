/*
 * Builds one style, a line and a rectangle, and prints each through ConsoleRender. It then moves
 * the line by an offset and the rectangle onto the line's new center, and prints both again. Line
 * and Rectangle are the smallest concrete subclasses of Edge and RectangularObject. Each of their
 * GetRender calls returns a fresh ConsoleRender over the object, and ConsoleRender writes one
 * console line per Draw call.
 */
using Engine_6.GraphicsObjects;
using Engine_6.Tools;
using System;

namespace Engine_6.Example
{
    /// <summary>
    /// Plays the library's caller: draws a line and a rectangle, moves the line by an offset and
    /// the rectangle onto the line, then draws both again.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Both shapes share this one Style instance, so changing its colours changes the
            // drawings of both.
            IStyle style = new Style(new Color(255, 0, 0), new Color(0, 0, 255));
            Line line = new Line(new Vector2D(0, 0), new Vector2D(4, 2)) { Style = style };
            Rectangle rectangle = new Rectangle(new Vector2D(10, 10), 6, 3) { Style = style };
            line.GetRender().Draw();
            rectangle.GetRender().Draw();

            // Order matters: the line moves by (1, 1) first, so its ends become (1, 1) and (5, 3)
            // and its center (3, 2). The next call then puts the rectangle's center on (3, 2), not
            // on the old (2, 1).
            line.MoveOn(new Vector2D(1, 1));
            rectangle.MoveOn(line);
            line.GetRender().Draw();
            rectangle.GetRender().Draw();
        }
    }

    /// <summary>
    /// Plain style: filled and bordered with the given colours.
    /// </summary>
    public class Style : IStyle
    {
        public Color FillColor { get; set; }
        public Color BorderColor { get; set; }
        public bool IsFilled { get; set; }
        public bool IsBordered { get; set; }

        public Style(Color fillColor, Color borderColor)
        {
            FillColor = fillColor;
            BorderColor = borderColor;
            IsFilled = true;
            IsBordered = true;
        }
    }

    public class Line : Edge
    {
        public Line(Vector2D first, Vector2D second) : base(first, second) { }

        public override IRender GetRender()
        {
            return new ConsoleRender(this);
        }

        /// <summary>
        /// MemberwiseClone copies fields shallowly, so a clone refers to the same Style object as
        /// the original.
        /// </summary>
        public override object Clone()
        {
            return MemberwiseClone();
        }
    }

    public class Rectangle : RectangularObject
    {
        public Rectangle(Vector2D center, double width, double height) : base(center, width, height) { }

        public override IRender GetRender()
        {
            return new ConsoleRender(this);
        }

        public override object Clone()
        {
            return MemberwiseClone();
        }
    }

    /// <summary>
    /// Writes to the console what it draws: the kind, center, ends or size, and colours.
    /// </summary>
    public class ConsoleRender : Render
    {
        public ConsoleRender(IRenderedObject renderedObject) : base(renderedObject) { }

        public override void Draw()
        {
            // The cast throws InvalidCastException for a target that is not an
            // IStyledGraphicsObject. Any target that is not an IEdge is cast to IRectangularObject
            // in the same way.
            IStyledGraphicsObject styledGraphicsObject = (IStyledGraphicsObject)Target;
            string shape = Target is IEdge edge
                ? $"line, ends {Format(edge.First)} and {Format(edge.Second)}"
                : $"rectangle, size {((IRectangularObject)Target).Width} x {((IRectangularObject)Target).Height}";
            IStyle style = styledGraphicsObject.Style;
            // For Program's first line this writes: line, ends (0, 0) and (4, 2), center (2, 1),
            // fill rgb(255, 0, 0), border rgb(0, 0, 255). Doubles are formatted with the current
            // culture.
            Console.WriteLine($"{shape}, center {Format(styledGraphicsObject.Center)}, "
                + $"fill {Format(style.FillColor)}, border {Format(style.BorderColor)}");
        }

        private static string Format(Vector2D vector2D)
        {
            return $"({vector2D.X}, {vector2D.Y})";
        }

        private static string Format(Color color)
        {
            return $"rgb({color.Red}, {color.Green}, {color.Blue})";
        }
    }
}
