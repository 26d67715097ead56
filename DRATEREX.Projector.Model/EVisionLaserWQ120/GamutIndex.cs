/*
 * Slot numbers of the McgdData and Tcgd1Data/Tcgd2Data tables: each point takes its x then its y,
 * in the order the Projector's replies fill them (G, R, B, W, then M, Y, C for the TCGD tables).
 */
namespace DRATEREX.Projector.Model.EVisionLaserWQ120
{
    public enum McgdIndex
    {
        GX, GY, RX, RY, BX, BY, WX, WY
    }

    public enum TcgdIndex
    {
        GX, GY, RX, RY, BX, BY, WX, WY, MX, MY, YX, YY, CX, CY
    }
}
