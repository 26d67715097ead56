/*
 * Single-bit flags combinable with |; ALL is its own bit, 0x001, not a union of the others.
 */
using System;

namespace DRATEREX.Projector.Logging
{
    [Flags]
    public enum LoggingCategories
    {
        ALL = 0x001,
        EXCEPTIONS = 0x002,
        DEBUG = 0x004,
        COMMS = 0x008,
        UI = 0x010,
        PLUGIN = 0x020,
        Application = UI,
        MAINAPPLICATION = UI,
        GUI = UI,
        Form = UI,
        DPProprietaryProtocol = COMMS,
    }
}
