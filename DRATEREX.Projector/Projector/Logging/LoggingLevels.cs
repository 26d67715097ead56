/*
 * Ten single-bit flags from 0x001 to 0x200; TWO | FIVE is 0x012 and prints as "TWO, FIVE".
 */
using System;

namespace DRATEREX.Projector.Logging
{
    [Flags]
    public enum LoggingLevels
    {
        ONE   = 0x001,
        TWO   = 0x002,
        THREE = 0x004,
        FOUR  = 0x008,
        FIVE  = 0x010,
        SIX   = 0x020,
        SEVEN = 0x040,
        EIGHT = 0x080,
        NINE  = 0x100,
        TEN   = 0x200,
        NONE  = 0,
        Standard = ONE,
        Normal = ONE,
        Event = TWO,
        Enter = THREE,
        Debug = FOUR,
    }
}
