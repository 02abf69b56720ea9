using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// License Exception
	/// </summary>
	internal class LicensingException : Exception
	{
		readonly LicenseError _errorCode;

		/// <summary>
		/// Set only by the banned-type constructors; it is null for every other constructor.
		/// </summary>
		Type _bannedType;
        /// <summary>
        /// The license error code
        /// </summary>
        public LicenseError ErrorCode
		{
			get
			{
				return _errorCode;
			}
		}
		/// <summary>
		/// The banned component type
		/// </summary>
		public System.Type BannedType
		{
			get
			{
				return _bannedType;
			}
		}

		/// <summary>
		/// Stored but not exposed by any member of this class.
		/// </summary>
		object _bannedInstance;
		/// <summary>
		/// Banned exception.
		/// </summary>
		public LicensingException()
		{
		}

		/// <summary>
		/// Banned exception.
		/// </summary>
		/// <param name="message">Error message</param>
		public LicensingException(string message) : base(message)
		{
		}

		/// <summary>
		/// Banned exception.
		/// </summary>
		/// <param name="message">Error message</param>
		/// <param name="inner">Inner Exception</param>
		public LicensingException(string message, Exception inner) : base(message, inner)
		{
		}

		/// <summary>
		/// Banned exception.
		/// </summary>
		/// <param name="errorCode">Banned error code</param>
		public LicensingException(LicenseError errorCode) : base(Messages.GetError(errorCode))
		{
			// The message comes from the error code, so code and message always agree.
			_errorCode = errorCode;
		}

		/// <summary>
		/// Banned exception.
		/// </summary>
		/// <param name="errorCode">Banned error code</param>
		/// <param name="inner">Inner Exception</param>
		public LicensingException(LicenseError errorCode, Exception inner) : base(Messages.GetError(errorCode), inner)
		{
			_errorCode = errorCode;
		}

		/// <summary>
		/// Banned exception.
		/// </summary>
		/// <param name="bannedType">The specific banned component type</param>
		/// <param name="bannedInstance">The banned component instance</param>
		/// <param name="message">Exception message</param>
		public LicensingException(Type bannedType, object bannedInstance, string message) : base(message)
		{
			_bannedType = bannedType;

			_bannedInstance = bannedInstance;

			// The banned-type constructors always use BannedInstance, whatever message is passed.
			_errorCode = LicenseError.BannedInstance;
		}

		/// <summary>
		/// Banned exception.
		/// </summary>
		/// <param name="bannedType">The specific banned component type</param>
		/// <param name="bannedInstance">The banned component instance</param>
		/// <param name="message">Exception message</param>
		/// <param name="inner">Inner Exception</param>
		public LicensingException(Type bannedType, object bannedInstance, string message, Exception inner) : base(message, inner)
		{
			// Same as the constructor above, with an inner exception kept as the cause.
			_bannedType = bannedType;
			
			_bannedInstance = bannedInstance;

			_errorCode = LicenseError.BannedInstance;
		}
	}
}
