/*
 * Serializable holder for a projector type's detail, currently only its lamp count.
 */
using System;

namespace DRATEREX.Creator.Backend.Type.Projector
{
    [Serializable()]
    public class ProjectorTypeDetail
    {
        public int LampCount { get; set; }
    }
}
