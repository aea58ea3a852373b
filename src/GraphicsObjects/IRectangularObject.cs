/*
 * Contract for a styled shape with a settable width and height.
 */
using Engine_6.Tools;

namespace Engine_6.GraphicsObjects
{
    public interface IRectangularObject : IStyledGraphicsObject
    {
        double Width { get; set; }
        double Height { get; set; }
    }
}
