/*
 * Pins down the arithmetic of Vector2D and Color. Operators return new values and leave their
 * operands unchanged, while Add, Subtract, Multiply and Divide change the variable they are called
 * on. Color channels are expected to wrap modulo 256 and to divide with truncation, and a zero
 * divisor channel throws DivideByZeroException. AssertVector is internal static so
 * GraphicsObjectsTests can import it.
 */
using Engine_6.Tools;
using System;
using Xunit;

namespace Engine_6.Tests
{
    /// <summary>
    /// Vector math: operators give new vectors, the mutating methods change only their variable.
    /// </summary>
    public class Vector2DTests
    {
        [Fact]
        public void OperatorsGiveNewVectors()
        {
            Vector2D vector2D = new Vector2D(4, 2);

            AssertVector(2, 1, vector2D * 0.5);
            AssertVector(5, 3, vector2D + new Vector2D(1, 1));
            AssertVector(3, 1, vector2D - new Vector2D(1, 1));
            AssertVector(4, 2, vector2D);
        }

        [Fact]
        public void AddSubtractAndMultiplyChangeOnlyTheVariable()
        {
            Vector2D vector2D = new Vector2D(1, 2);
            // copy is taken before the mutations and must stay (1, 2), which holds only if
            // assignment copies the vector's value rather than sharing it.
            Vector2D copy = vector2D;

            vector2D.Add(new Vector2D(1, 1));
            AssertVector(2, 3, vector2D);
            vector2D.Subtract(new Vector2D(2, 1));
            AssertVector(0, 2, vector2D);
            vector2D.Multiply(3);
            AssertVector(0, 6, vector2D);
            AssertVector(1, 2, copy);
        }

        [Fact]
        public void LengthOfThreeFourIsFive()
        {
            Vector2D vector2D = new Vector2D(3, 4);

            Assert.Equal(25, vector2D.LengthSquare);
            // For (3, 4), LengthSquare is 3 × 3 + 4 × 4 = 25, and Square is expected to be 5.
            Assert.Equal(5, vector2D.Square);
        }

        internal static void AssertVector(double x, double y, Vector2D vector2D)
        {
            // Exact double comparison suffices here because every expected coordinate in these
            // tests is a whole number.
            Assert.Equal(x, vector2D.X);
            Assert.Equal(y, vector2D.Y);
        }
    }

    /// <summary>
    /// Colour math: channels wrap modulo 256, division truncates and a zero channel throws.
    /// </summary>
    public class ColorTests
    {
        [Fact]
        public void MethodsWrapEachChannelAndDivideTruncates()
        {
            Color sum = new Color(200, 1, 2);
            sum.Add(new Color(100, 2, 3));
            Color difference = new Color(10, 5, 9);
            difference.Subtract(new Color(20, 2, 3));
            Color product = new Color(16, 2, 3);
            product.Multiply(new Color(16, 3, 4));
            Color quotient = new Color(7, 9, 20);
            quotient.Divide(new Color(2, 4, 6));

            // Worked: 200 + 100 = 300 and 300 - 256 = 44; 10 - 20 = -10 wraps to 246; 16 × 16 =
            // 256 wraps to 0; 7 / 2, 9 / 4 and 20 / 6 truncate to 3, 2 and 3.
            AssertColor(44, 3, 5, sum);
            AssertColor(246, 3, 6, difference);
            AssertColor(0, 6, 12, product);
            AssertColor(3, 2, 3, quotient);
        }

        [Fact]
        public void OperatorsLeaveBothOperandsUnchanged()
        {
            Color color1 = new Color(200, 10, 16);
            Color color2 = new Color(100, 20, 16);

            AssertColor(44, 30, 32, color1 + color2);
            AssertColor(100, 246, 0, color1 - color2);
            // Red is 200 × 100 = 20000, and 20000 - 78 × 256 = 32. In the next line, 10 / 20
            // truncates to 0.
            AssertColor(32, 200, 0, color1 * color2);
            AssertColor(2, 0, 1, color1 / color2);
            AssertColor(200, 10, 16, color1);
            AssertColor(100, 20, 16, color2);
        }

        [Fact]
        public void DividingByAZeroChannelThrows()
        {
            Color zeroBlue = new Color(1, 1, 0);

            // One zero channel is enough to throw, even though red and green would divide cleanly.
            Assert.Throws<DivideByZeroException>(() => new Color(5, 5, 5).Divide(zeroBlue));
            Assert.Throws<DivideByZeroException>(() => new Color(5, 5, 5) / zeroBlue);
        }

        private static void AssertColor(byte red, byte green, byte blue, Color color)
        {
            Assert.Equal(red, color.Red);
            Assert.Equal(green, color.Green);
            Assert.Equal(blue, color.Blue);
        }
    }
}
