#region using
using System;
using System.Security.Permissions;
#endregion

namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides a basis for standardized evidence check on given security-critical and -important objects.
    /// </summary>
    internal abstract class EvidenceBase
    {
        #region Methods
        /// <summary>
        /// Whatever evidence is needed, to include a project-specific assembly in this project, should be provided by the derived class.
        /// </summary>
        /// <param name="hash"></param>
        /// <param name="type"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public abstract cuqwto GetEvidence(string hash, Type type, object value);
        #endregion
    }
}
