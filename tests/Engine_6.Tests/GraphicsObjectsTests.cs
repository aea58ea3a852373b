/*
 * Checks Edge and RectangularObject behaviour through private Line and Rectangle subclasses whose
 * GetRender returns a RecordingRender, so drawing can be asserted without console output. The
 * tests cover moving by an offset, moving onto another object's center, an edge's center as the
 * midpoint of its ends, and the render's target. AssertVector is imported statically from
 * Vector2DTests and compares both coordinates exactly.
 */
using Engine_6.GraphicsObjects;
using Engine_6.Tools;
using System.Collections.Generic;
using Xunit;
using static Engine_6.Tests.Vector2DTests;

namespace Engine_6.Tests
{
    /// <summary>
    /// Moving, edges, rectangles and rendering, through the smallest subclasses a caller would write.
    /// </summary>
    public class GraphicsObjectsTests
    {
        [Fact]
        public void MoveOnObjectTakesItsCenterAndLaterMovesStayApart()
        {
            Rectangle rectangle = new Rectangle(new Vector2D(1, 2), 6, 3);
            Line line = new Line(new Vector2D(0, 0), new Vector2D(4, 2));

            // The rectangle takes the line's center (2, 1). The later moves check that this sets
            // the position only once: the line shifts to center (3, 2), while the rectangle, moved
            // only by (-5, 0), ends at (-3, 1).
            rectangle.MoveOn(line);
            AssertVector(2, 1, rectangle.Center);
            line.MoveOn(new Vector2D(1, 1));
            rectangle.MoveOn(new Vector2D(-5, 0));

            AssertVector(3, 2, line.Center);
            AssertVector(-3, 1, rectangle.Center);
        }

        [Fact]
        public void EdgeCenterIsTheMidpointOfItsEnds()
        {
            Line line = new Line(new Vector2D(0, 0), new Vector2D(4, 2));

            AssertVector(2, 1, line.Center);
            AssertVector(0, 0, line.First);
            AssertVector(4, 2, line.Second);

            line.MoveOn(new Vector2D(1, 1));
            AssertVector(1, 1, line.First);
            AssertVector(5, 3, line.Second);
            // Setting one end recomputes the center from the new pair, ((1 + 7) / 2, (1 + 1) / 2)
            // = (4, 1), and the other end stays where it was.
            line.Second = new Vector2D(7, 1);
            AssertVector(4, 1, line.Center);
            AssertVector(1, 1, line.First);
        }

        [Fact]
        public void MoveOnOffsetShiftsCenterAndRectangleKeepsItsSize()
        {
            Rectangle rectangle = new Rectangle(new Vector2D(1, 2), 6, 3);

            rectangle.MoveOn(new Vector2D(3, -1));

            // (1, 2) + (3, -1) = (4, 1), and a move leaves width and height as they were.
            AssertVector(4, 1, rectangle.Center);
            Assert.Equal(6, rectangle.Width);
            Assert.Equal(3, rectangle.Height);
        }

        [Fact]
        public void GetRenderTargetsTheObjectAndDrawDrawsIt()
        {
            Line line = new Line(new Vector2D(0, 0), new Vector2D(4, 2));

            IRender render = line.GetRender();
            render.Draw();

            Assert.Same(line, render.Target);
            // The cast holds because this file's Line returns a RecordingRender. Assert.Single
            // fails if Draw recorded the target twice or not at all.
            Assert.Same(line, Assert.Single(((RecordingRender)render).Drawn));
        }

        private class Line : Edge
        {
            public Line(Vector2D first, Vector2D second) : base(first, second) { }

            public override IRender GetRender()
            {
                return new RecordingRender(this);
            }

            public override object Clone()
            {
                return MemberwiseClone();
            }
        }

        private class Rectangle : RectangularObject
        {
            public Rectangle(Vector2D center, double width, double height) : base(center, width, height) { }

            public override IRender GetRender()
            {
                return new RecordingRender(this);
            }

            public override object Clone()
            {
                return MemberwiseClone();
            }
        }

        /// <summary>
        /// Records each target it draws.
        /// </summary>
        private class RecordingRender : Render
        {
            /// <summary>
            /// Each render owns its own list, and GetRender builds a new render per call, so a test
            /// must inspect the same instance it drew with.
            /// </summary>
            public List<IRenderedObject> Drawn { get; } = new List<IRenderedObject>();

            public RecordingRender(IRenderedObject renderedObject) : base(renderedObject) { }

            public override void Draw()
            {
                Drawn.Add(Target);
            }
        }
    }
}
