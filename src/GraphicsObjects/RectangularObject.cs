/*
 * Abstract styled shape that keeps a width and height beside the inherited center, both zero
 * unless the constructor is given other values.
 */
using Engine_6.Tools;

namespace Engine_6.GraphicsObjects
{
    public abstract class RectangularObject : StyledGraphicsObject, IRectangularObject
    {
        public double Width { get; set; }
        public double Height { get; set; }

        public RectangularObject(Vector2D center, double width = 0, double height = 0) : base(center) 
        {
            Width = width;
            Height = height;
        }

        /// <summary>
        /// The parameterless form builds a zero-size object centered at the origin.
        /// </summary>
        public RectangularObject() : this(Vector2D.Default, 0, 0) { }

        protected override void PropertiesValidation()
        {
            base.PropertiesValidation();
        }
    }
}
