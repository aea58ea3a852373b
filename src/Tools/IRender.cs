/*
 * Contract for a drawer bound to the rendered object it draws.
 */
using Engine_6.GraphicsObjects;

namespace Engine_6.Tools
{
    public interface IRender
    {
        IRenderedObject Target { get; }

        void Draw();
    }
}
