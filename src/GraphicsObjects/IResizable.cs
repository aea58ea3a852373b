/*
 * Contract for resizing by a coefficient, with or without an extra vector argument.
 */
using Engine_6.Tools;

namespace Engine_6.GraphicsObjects
{
    public interface IResizable
    {
        void Resize(Vector2D vector2D, double coefficient);
        void Resize(double coefficient);
    }
}
