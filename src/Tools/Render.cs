/*
 * Abstract base for renderers: the target object is fixed when the renderer is constructed, and
 * subclasses do the drawing.
 */
using Engine_6.GraphicsObjects;

namespace Engine_6.Tools
{
    public abstract class Render : IRender
    {
        public IRenderedObject Target { get; }

        public Render(IRenderedObject renderedObject)
        {
            Target = renderedObject;
        }

        public Render() : this(null) { }

        public abstract void Draw();
    }
}
