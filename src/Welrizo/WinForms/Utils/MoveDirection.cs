/*
 * Names the two directions a move can take: Up, then Down.
 */
namespace Welrizo.WinForms.Utils {
    public enum MoveDirection {
        Up,
        Down
    }
}
