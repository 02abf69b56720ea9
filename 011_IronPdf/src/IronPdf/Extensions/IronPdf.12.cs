/*
 * Two internal data holders. One is event data that pairs an item of type ywndzi with the
 * exception raised for it. The other is a mutable record of three strings and two integers, whose
 * first integer is filled in when it is constructed.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Both fields are readonly and set only by the constructor, so an instance cannot change after
    /// creation; neither argument is checked, so either may be null.
    /// </summary>
    internal sealed class ItemErrorEventArgs : global::System.EventArgs
    {
        private readonly ywndzi item;

        private readonly global::System.Exception exception;

        public ywndzi Item => item;

        public global::System.Exception Exception => exception;

        public ItemErrorEventArgs(ywndzi item, global::System.Exception exception)
        {
            this.item = item;
            this.exception = exception;
        }
    }

    /// <summary>
    /// Each property reads or writes its field directly, with no validation; the strings start as
    /// null and SecondaryNumber starts at 0.
    /// </summary>
    internal sealed class TextNumberRecord
    {
        private string primaryText;

        private string secondaryText;

        private string tertiaryText;

        private int primaryNumber;

        private int secondaryNumber;

        public string PrimaryText
        {
            get
            {
                return primaryText;
            }
            set
            {
                primaryText = value;
            }
        }

        public string SecondaryText
        {
            get
            {
                return secondaryText;
            }
            set
            {
                secondaryText = value;
            }
        }

        public string TertiaryText
        {
            get
            {
                return tertiaryText;
            }
            set
            {
                tertiaryText = value;
            }
        }

        public int PrimaryNumber
        {
            get
            {
                return primaryNumber;
            }
            set
            {
                primaryNumber = value;
            }
        }

        public int SecondaryNumber
        {
            get
            {
                return secondaryNumber;
            }
            set
            {
                secondaryNumber = value;
            }
        }

        public TextNumberRecord()
        {
            // The only field given a value at construction, taken from ywnjqh.llstbb(7); callers
            // may overwrite it later.
            PrimaryNumber = ywnjqh.llstbb(7);
        }
    }
}
