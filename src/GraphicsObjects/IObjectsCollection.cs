/*
 * Contract for a movable, renderable group of rendered objects, with add, remove, clear and a
 * count.
 */
namespace Engine_6.GraphicsObjects
{
    public interface IObjectsCollection : IRenderedObject, IMovable
    {
        uint Count { get; }

        void Add(IRenderedObject renderedObject);
        void Remove(IRenderedObject renderedObject);
        void Clear();
    }
}
