/*
 * Contract that joins rendering and moving with a style and a center point.
 */
using Engine_6.Tools;

namespace Engine_6.GraphicsObjects
{
    public interface IStyledGraphicsObject : IRenderedObject, IMovable
    {
        IStyle Style { get; set; }
        Vector2D Center { get; set; }
    }
}
