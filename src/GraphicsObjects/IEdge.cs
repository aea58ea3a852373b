/*
 * Contract for a styled shape defined by two settable end points.
 */
using Engine_6.Tools;

namespace Engine_6.GraphicsObjects
{
    public interface IEdge : IStyledGraphicsObject
    {
        Vector2D First { get; set; }
        Vector2D Second { get; set; }
    }
}
