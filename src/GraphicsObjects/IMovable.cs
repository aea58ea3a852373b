/*
 * Contract for moving an object by a vector or relative to a styled object.
 */
using Engine_6.Tools;

namespace Engine_6.GraphicsObjects
{
    public interface IMovable
    {
        void MoveOn(Vector2D vector2D);
        void MoveOn(IStyledGraphicsObject styledGraphicsObject);
    }
}
