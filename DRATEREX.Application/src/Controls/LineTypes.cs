/*
 * Enums naming a line's side and its allowed axis of movement.
 */
namespace DRATEREX.Application.Controls
{
    public enum Position
    {
        Upper,
        Lower,
        Left,
        Right
    }

    public enum Restriction
    {
        Horizontal,
        Vertical,
        None
    }
}
