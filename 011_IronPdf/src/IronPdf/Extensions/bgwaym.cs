/*
 * Defines event-argument holders for item events, all deriving from System.EventArgs through an
 * abstract base that carries a Source. ItemChangedEventArgs adds an item, a window and an index,
 * while ItemTokenEventArgs adds a token, a method and a window. Every property only reads or
 * writes its backing field, with no validation or defaults.
 */
using System;

namespace IronPdf.Extensions
{

    /// <summary>
    /// The protected constructor means only derived classes can create instances.
    /// </summary>
    internal abstract class ItemEventArgs : System.EventArgs
    {
        private pwwelu source;

        public pwwelu Source
        {
            get
            {
                return source;
            }

            set
            {
                source = value;
            }
        }
        protected ItemEventArgs()
        {
        }
    }

    internal class ItemChangedEventArgs : ItemEventArgs
    {
        private pwwetq item;

        private pwwely window;

        private int index;

        public pwwetq Item
        {
            get
            {
                return item;
            }

            internal set
            {
                item = value;
            }
        }

        public pwwely Window
        {
            get
            {
                return window;
            }

            set
            {
                window = value;
            }
        }

        public int Index
        {
            get
            {
                return index;
            }

            // Any int is stored as given, including negative values.
            set
            {
                index = value;
            }
        }

        public ItemChangedEventArgs()
        {
        }
    }

    internal class ItemTokenEventArgs : ItemEventArgs
    {
        private pwwets token;

        private pwwevz method;
        private pwwely window;

        public pwwets Token
        {
            get
            {
                return token;
            }

            // All three setters here are internal, unlike the public Window and Index setters in
            // ItemChangedEventArgs.
            internal set
            {
                token = value;
            }
        }

        public pwwevz Method
        {
            get
            {
                return method;
            }

            internal set
            {
                method = value;
            }
        }

        public pwwely Window
        {
            get
            {
                return window;
            }

            internal set
            {
                window = value;
            }
        }

        public ItemTokenEventArgs()
        {
        }
    }
}
