using System;

namespace IronPdf.Extensions
{
    /// <summary>An internal exception type.</summary>
    internal sealed class ywniru : ywnind
    {
        #region Constructors

        /// <summary>Initializes a new instance of the ywniru class.</summary>
        public ywniru() : base() { }

        /// <summary> initializes a new instance of the ywniru class with a specified error message.</summary>
        public ywniru(string message) : base(message) { }

        /// <summary> initializes a new instance of the ywniru class with a specified error message and a reference to the inner exception that is the cause of this exception.</summary>
        public ywniru(string message, Exception innerException) : base(message, innerException) { }
        #endregion
    }
}
