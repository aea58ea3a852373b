/*
 * A mutable 2D value type with arithmetic both in place and through operators. Because it is a
 * struct, Add, Subtract and Multiply change only the copy they are called on. A vector read from a
 * property such as Center is a temporary copy, so calling these methods on it leaves the stored
 * value unchanged.
 */
using System;

namespace Engine_6.Tools
{
    public struct Vector2D
    {
        public static Vector2D Default { get => new Vector2D(0, 0); }

        public double X { get; set; }
        public double Y { get; set; }

        public double LengthSquare { get => X * X + Y * Y; }
        /// <summary>
        /// This returns the vector's length: for (3, 4), LengthSquare is 25 and this returns 5.
        /// </summary>
        public double Square { get => Math.Sqrt(LengthSquare); }

        public Vector2D(double x, double y)
        {
            X = x;
            Y = y;
        }

        public void Add(Vector2D vector2D)
        {
            X = X + vector2D.X;
            Y = Y + vector2D.Y;
        }

        public void Subtract(Vector2D vector2D)
        {
            X = X - vector2D.X;
            Y = Y - vector2D.Y;
        }

        public void Multiply(double coefficient)
        {
            X = X * coefficient;
            Y = Y * coefficient;
        }

        public static Vector2D operator +(Vector2D vector1, Vector2D vector2)
        {
            return new Vector2D(vector1.X + vector2.X, vector1.Y + vector2.Y);
        }

        public static Vector2D operator -(Vector2D vector1, Vector2D vector2)
        {
            return new Vector2D(vector1.X - vector2.X, vector1.Y - vector2.Y);
        }

        public static Vector2D operator *(Vector2D vector, double coefficient)
        {
            return new Vector2D(vector.X * coefficient, vector.Y * coefficient);
        }
    }
}
