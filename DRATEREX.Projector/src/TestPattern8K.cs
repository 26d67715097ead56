/*
 * Test patterns for 8K models; members are listed out of numeric order and the values are sparse,
 * so White is 2 while H_Ramp is 1, and a value can never be inferred from a member's position.
 */
namespace DRATEREX.Tools
{
    /// <summary>
    /// TestPattern 8K - flag to use latest version of 8K XMLRPC commands.
    /// </summary>
    public enum TestPattern8K
    {
        [ParamAttr(Label = "Off")] Off = 0,
        [ParamAttr(Label = "White")] White = 2,
        [ParamAttr(Label = "H Ramp")] H_Ramp = 1,
        /// <summary>
        /// Values 3, 4, 6 to 10, 13, 14, 16 and 17 have no member, so casting one of them gives an
        /// unnamed value.
        /// </summary>
        [ParamAttr(Label = "Black")] Black = 12,
        [ParamAttr(Label = "Chessboard")] Chess_board = 15,
        [ParamAttr(Label = "Cross Hatch")] Cross_Hatch = 11,
        [ParamAttr(Label = "Cross Bar")] Cross_Bar = 5,
        [ParamAttr(Label = "Red")] Red = 18,
        [ParamAttr(Label = "Green")] Green = 19,
        [ParamAttr(Label = "Blue")] Blue = 20,
        [ParamAttr(Label = "Cyan")] Cyan = 21,
        [ParamAttr(Label = "Magenta")] Magenta = 22,
        [ParamAttr(Label = "Yellow")] Yellow = 23
    }

}
