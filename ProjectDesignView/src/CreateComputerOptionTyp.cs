/*
 * Declares a three-value enumeration: Arbitrary, ByIP and Undef.
 */
namespace ProjectDesignView
    {
    public enum CreateComputerOptionTyp
        {
        Arbitrary,
        ByIP,
        Undef
        }
    }
