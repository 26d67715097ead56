/*
 * Lists the cooling conditions Table, Ceiling, Freetilt and Auto as codes 0 to 3.
 */
namespace DRATEREX.Projector.EVision8500
{
    public enum CoolingCondition
    {
        Table       = 0,
        Ceiling     = 1,
        Freetilt    = 2,
        Auto        = 3
    }
}
