/*
 * Contract for a styled, movable, renderable shape with a settable radius.
 */
using Engine_6.Tools;

namespace Engine_6.GraphicsObjects
{
    public interface ICircle : IStyledGraphicsObject
    {
        double Radius { get; set; }
    }
}
