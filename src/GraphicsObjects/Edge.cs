using Engine_6.Tools;

namespace Engine_6.GraphicsObjects
{
    public abstract class Edge : StyledGraphicsObject, IEdge
    {
        public Vector2D First { get; set; }
        public Vector2D Second { get; set; }

        /// <summary>
        /// Center is the midpoint: first (0, 0) and second (4, 2) give (2, 1).
        /// </summary>
        public Edge(Vector2D first, Vector2D second) : base(first + (second - first) * 0.5)
        {
            First = first;
            Second = second;
        }

        /// <summary>
        /// Both ends at the origin, so the center is the origin too.
        /// </summary>
        public Edge() : this(Vector2D.Default, Vector2D.Default) { }
    }
}
