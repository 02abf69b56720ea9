/*
 * Hands two strings to Handle on one lazily created shared instance through the static Invoke
 * method; Handle ignores them, so a call has no effect.
 */
namespace IronPdf.Extensions
{
    sealed class NoOpHandler
    {
        internal static NoOpHandler instance;
        internal static NoOpHandler Instance
        {
            get
            {
                // Creates the instance on first access only; later calls return that same object.
                if ((instance == null ? 0 : 1) == 0)
                {
                    instance = new NoOpHandler();
                }
                return instance;
            }
        }
        void Handle(string first, string second)
        {
        }
        #region Publicly Exposed Methods
        public static void Invoke(string first, string second)
        {
            Instance.Handle(first, second);
        }
    #endregion
    }
}
