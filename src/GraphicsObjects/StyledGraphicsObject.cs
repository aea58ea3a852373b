/*
 * Abstract base that holds the style and center point shared by the shapes, while subclasses
 * supply rendering and cloning. Moving only ever rewrites Center, and Style stays null until a
 * caller sets it, because no constructor assigns it.
 */
using Engine_6.Tools;
using System;

namespace Engine_6.GraphicsObjects
{
    public abstract class StyledGraphicsObject : IStyledGraphicsObject, ICloneable
    {
        public IStyle Style { get; set; }
        public Vector2D Center { get; set; }

        public StyledGraphicsObject(Vector2D center)
        {
            Center = center;
        }

        public StyledGraphicsObject() : this(Vector2D.Default) { }

        public abstract IRender GetRender();

        public abstract object Clone();

        public void MoveOn(Vector2D vector2D)
        {
            Center = new Vector2D(Center.X + vector2D.X, Center.Y + vector2D.Y);
        }

        /// <summary>
        /// Places this object on the other object's center instead of adding an offset, so calling
        /// it twice with the same argument gives the same result.
        /// </summary>
        public void MoveOn(IStyledGraphicsObject styledGraphicsObject)
        {
            Center = styledGraphicsObject.Center;
        }

        protected virtual void PropertiesValidation()
        {

        }
    }
}
