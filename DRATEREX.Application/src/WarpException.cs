/*
 * Exception type that carries only a message, passed to the base Exception.
 */
using System;

namespace DRATEREX.Application
{
    public sealed class WarpException : Exception
    {
        #region construction

        public WarpException(string message)
            : base(message)
        { }

        #endregion
    }
}
