/*
 * Contract for a styled star shape with a ray count and two radii.
 */
using Engine_6.Tools;

namespace Engine_6.GraphicsObjects
{
    public interface IStar : IStyledGraphicsObject
    {
        uint RaysCount { get; set; }
        double AmbientRadius { get; set; }
        double InnerRadius { get; set; }
    }
}
