/*
 * An RGB color held as three bytes, with arithmetic that works on each channel on its own. Add,
 * Subtract, Multiply and Divide change this instance, while the operators build a new Color and
 * leave both operands as they were. Each result is computed in int and then cast back to byte, so
 * in the default unchecked context it wraps modulo 256 instead of clamping.
 */
namespace Engine_6.Tools
{
    public class Color
    {
        public byte Red { get; set; }
        public byte Green { get; set; }
        public byte Blue { get; set; }

        public Color(byte red, byte green, byte blue)
        {
            Red = red;
            Green = green;
            Blue = blue;
        }

        /// <summary>
        /// Channels are summed before truncation: 200 plus 100 gives 300, which is stored as 44.
        /// </summary>
        public void Add(Color color)
        {
            Red = (byte)(Red + color.Red);
            Green = (byte)(Green + color.Green);
            Blue = (byte)(Blue + color.Blue);
        }

        /// <summary>
        /// A result below zero wraps around: 10 minus 20 gives 246.
        /// </summary>
        public void Subtract(Color color)
        {
            Red = (byte)(Red - color.Red);
            Green = (byte)(Green - color.Green);
            Blue = (byte)(Blue - color.Blue);
        }

        /// <summary>
        /// Products wrap too: 16 times 16 is 256, which becomes 0.
        /// </summary>
        public void Multiply(Color color)
        {
            Red = (byte)(Red * color.Red);
            Green = (byte)(Green * color.Green);
            Blue = (byte)(Blue * color.Blue);
        }

        /// <summary>
        /// Integer division truncates, so 7 divided by 2 gives 3, and a zero channel in the divisor
        /// throws DivideByZeroException.
        /// </summary>
        public void Divide(Color color)
        {
            Red = (byte)(Red / color.Red);
            Green = (byte)(Green / color.Green);
            Blue = (byte)(Blue / color.Blue);
        }

        public static Color operator +(Color color1, Color color2)
        {
            return new Color((byte)(color1.Red + color2.Red), 
                (byte)(color1.Green + color2.Green), 
                (byte)(color1.Blue + color2.Blue));
        }

        public static Color operator -(Color color1, Color color2)
        {
            return new Color((byte)(color1.Red - color2.Red),
                (byte)(color1.Green - color2.Green),
                (byte)(color1.Blue - color2.Blue));
        }

        public static Color operator *(Color color1, Color color2)
        {
            return new Color((byte)(color1.Red * color2.Red),
                (byte)(color1.Green * color2.Green),
                (byte)(color1.Blue * color2.Blue));
        }

        public static Color operator /(Color color1, Color color2)
        {
            return new Color((byte)(color1.Red / color2.Red),
                (byte)(color1.Green / color2.Green),
                (byte)(color1.Blue / color2.Blue));
        }
    }
}
