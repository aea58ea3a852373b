using Engine_6.Tools;

namespace Engine_6.GraphicsObjects
{
    public abstract class Edge : StyledGraphicsObject, IEdge
    {
        private Vector2D first;
        private Vector2D second;

        /// <summary>
        /// Ends are kept as offsets from Center, so moving the edge moves them too; setting an end
        /// recenters the edge on the new midpoint.
        /// </summary>
        public Vector2D First { get => Center + first; set => SetEnds(value, Second); }
        public Vector2D Second { get => Center + second; set => SetEnds(First, value); }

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

        private void SetEnds(Vector2D first, Vector2D second)
        {
            Center = first + (second - first) * 0.5;
            this.first = first - Center;
            this.second = second - Center;
        }
    }
}
