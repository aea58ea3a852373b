/*
 * Contract for fill and border colors, each with a flag that turns it on or off.
 */
namespace Engine_6.Tools
{
    public interface IStyle
    {
        Color FillColor { get; set; }
        Color BorderColor { get; set; }
        bool IsFilled { get; set; }
        bool IsBordered { get; set; }
    }
}
