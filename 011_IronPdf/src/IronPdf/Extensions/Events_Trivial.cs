/*
 * Exposes begin and end events for errors and for progress changes, and raises them through
 * overloaded OnBegin and OnEnd methods, with the compiler picking the overload from the argument
 * type. Each raiser checks its delegate for null first, so raising an event that has no
 * subscribers does nothing.
 */
namespace IronPdf.Extensions
{
    internal class Events_Trivial
    {
        public event ErrorEventHandler BeginError;

        public event ErrorEventHandler EndError;

        public event ProgressChangingEventHandler BeginProgressChanging;

        public event ProgressChangingEventHandler EndProgressChanging;
        // handles all the Events

        public void OnBegin(object sender, ErrorEventArgs args)
        {
            if (BeginError != null)
            {
                BeginError(sender, args);
            }
        }

        /// <summary>
        /// Same method name as the error raiser, but a ProgressChangingEventArgs argument routes
        /// the call to BeginProgressChanging instead of BeginError.
        /// </summary>
        public void OnBegin(object sender, ProgressChangingEventArgs args)
        {
            if (BeginProgressChanging != null)
            {
                BeginProgressChanging(sender, args);
            }
        }

        public void OnEnd(object sender, ProgressChangingEventArgs args)
        {
            if (EndProgressChanging != null)
            {
                EndProgressChanging(sender, args);
            }
        }

        public void OnEnd(object sender, ErrorEventArgs args)
        {
            if (EndError != null)
            {
                EndError(sender, args);
            }
        }
    }
}
