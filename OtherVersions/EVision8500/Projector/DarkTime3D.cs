/*
 * Lists the three 3D dark time steps as codes 0 to 2.
 */
namespace DRATEREX.Projector.EVision8500
{
    public enum DarkTime3D
    {
        t650us = 0,
        t1300us = 1,
        t1950us = 2
    }
}
