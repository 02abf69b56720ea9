using System.Security.Cryptography;
using System.Xml.Serialization;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds progress events and raises them for the attached handlers.
    /// </summary>
    internal class ProgressEvents
    {
        /// <summary>
        /// Raised by <see cref="RaisePrimary(object, pwwetr)"/>.
        /// </summary>
        public event pwwetn PrimaryProgress;

        /// <summary>
        /// Raised by <see cref="RaisePrimary(object, pwwett)"/>.
        /// </summary>
        public event pwweto PrimaryStepProgress;

        /// <summary>
        /// Raised by <see cref="RaiseSecondary(object, pwwett)"/>.
        /// </summary>
        public event pwweto SecondaryStepProgress;

        /// <summary>
        /// Raised by <see cref="RaiseSecondary(object, pwwetr)"/>.
        /// </summary>
        public event pwwetn SecondaryProgress;

        /// <summary>
        /// Invokes the <c>PrimaryProgress</c> event handler if one is attached.
        /// </summary>
        /// <param name="sender">Instance of the calling object</param>
        /// <param name="e">Event parameters</param>
        public void RaisePrimary(object sender, pwwetr e)
        {
            if (PrimaryProgress != null) PrimaryProgress(sender, e);
        }

        /// <summary>
        /// Invokes the <c>PrimaryStepProgress</c> event handler if one is attached.
        /// </summary>
        /// <param name="sender">Instance of the calling object</param>
        /// <param name="e">Event parameters</param>
        public void RaisePrimary(object sender, pwwett e)
        {
            if (PrimaryStepProgress != null) PrimaryStepProgress(sender, e);
        }

        /// <summary>
        /// Invokes the <c>SecondaryStepProgress</c> event handler if one is attached.
        /// </summary>
        /// <param name="sender">Instance of the calling object</param>
        /// <param name="e">Event parameters</param>
        public void RaiseSecondary(object sender, pwwett e)
        {
            if (SecondaryStepProgress != null) SecondaryStepProgress(sender, e);
        }

        /// <summary>
        /// Invokes the <c>SecondaryProgress</c> event handler if one is attached.
        /// </summary>
        /// <param name="sender">Instance of the calling object</param>
        /// <param name="e">Event parameters</param>
        public void RaiseSecondary(object sender, pwwetr e)
        {
            if (SecondaryProgress != null) SecondaryProgress(sender, e);
        }
    }
}
