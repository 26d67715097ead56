/*
 * Reports a connection failure to event handlers as an exception, a text description and,
 * optionally, the packet being handled when it occurred. All three values are fixed at
 * construction and exposed read-only.
 */
using System;

namespace DRATEREX.Projector
{
	/// <summary>
	/// This class sends connection error messages
	/// </summary>
    public sealed class ConnectionErrorEventArgs : EventArgs
    {
        #region Constructor

        /// <summary>
		/// Initializes a new instance of the <see cref="ConnectionErrorEventArgs"/> class.
		/// </summary>
		/// <param name="exception">The exception.</param>
		/// <param name="description">The description.</param>
		public ConnectionErrorEventArgs(Exception exception, String description)
			: this(exception, description, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ConnectionErrorEventArgs"/> class.
		/// </summary>
		/// <param name="exception">The exception.</param>
		/// <param name="description">The description.</param>
		/// <param name="packet">The packet.</param>
		public ConnectionErrorEventArgs(Exception exception, String description, DataPacket packet)
		{
			// No argument is checked, so any of the three may be null; handlers should not assume
			// that Exception is set.
			_exception = exception;
			_description = description;
			_packet = packet;
		}
		#endregion

		#region Interface

		#region Properties

		/// <summary>
		/// Gets the <see cref="DataPacket"/>.
		/// </summary>
		/// <value>The packet.</value>
		public DataPacket Packet
		{
			get
			{
				// Null when the two-argument constructor was used.
				return _packet;
			}
		}

		/// <summary>
		/// Gets the description.
		/// </summary>
		public String Description
		{
			get
			{
				return _description;
			}
		}

		/// <summary>
		/// Gets the exception.
		/// </summary>
		/// <value>The exception.</value>
		public Exception Exception
		{
			get
			{
				return _exception;
			}
		}
		#endregion
		#endregion

        #region PRIVATE DEFS

        /// <summary>
        /// These fields are assigned only in the constructor, so an instance cannot change once it
        /// has been raised.
        /// </summary>
        private Exception _exception;
		private String _description;
		private DataPacket _packet;

        #endregion
	}
}
