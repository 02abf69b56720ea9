/*
 * A mutable settings holder with seven fields, each exposed through a plain get/set property that
 * does no checking. The constructor fills the Primary, Secondary, Tertiary and Quaternary slots
 * with new instances. Name, Context and IsEnabled keep their default values until a caller assigns
 * them.
 */
using System.Diagnostics;

namespace IronPdf.Extensions
{
    internal sealed class ExtensionSettings
    {
        /// <summary>
        /// Hiding the backing field from the debugger's variable windows makes each value appear
        /// once, through its property.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private fvduvq primary;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private fvduvf secondary;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private fvduvg tertiary;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private fvduvh quaternary;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string name;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private fvduxg context;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool isEnabled;

        public fvduvq Primary
        {
            get { return primary; }
            set { primary = value; }
        }

        public fvduvf Secondary
        {
            get { return secondary; }
            set { secondary = value; }
        }

        public fvduvg Tertiary
        {
            get { return tertiary; }
            set { tertiary = value; }
        }

        public fvduvh Quaternary
        {
            get { return quaternary; }
            set { quaternary = value; }
        }

        /// <summary>
        /// The constructor never sets this, so Name is null on a new instance until assigned.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// The constructor leaves this at its type's default value, unlike the four slots it
        /// creates.
        /// </summary>
        public fvduxg Context
        {
            get { return context; }
            set { context = value; }
        }

        /// <summary>
        /// This defaults to false, so a new instance reports disabled until a caller sets it.
        /// </summary>
        public bool IsEnabled
        {
            get { return isEnabled; }
            set { isEnabled = value; }
        }

        /// <summary>
        /// The order of these assignments has no effect, because each setter only stores its field.
        /// </summary>
        public ExtensionSettings()
        {
            Quaternary = new fvduvh();
            Secondary = new fvduvf();
            Primary = new fvduvq();
            Tertiary = new fvduvg();
        }
    }
}
