/*
 * Contract for anything that can hand out an IRender to draw it.
 */
using Engine_6.Tools;

namespace Engine_6.GraphicsObjects
{
    public interface IRenderedObject
    {
        IRender GetRender();
    }
}
