/*
 * Two sealed event-argument classes carry a name to event handlers and let a handler pass a result
 * back through a settable Result property, one typed seyqjz and the other seyqgk. The name is set
 * once by the constructor and is read-only afterward.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class NameResolveEventArgs : EventArgs
    {
        private string name;
        /// <summary>
        /// Holds its type's default until a handler assigns Result.
        /// </summary>
        private seyqjz result;
        public string Name
        {
            get
            {
                return name;
            }
        }
        public seyqjz Result
        {
            get
            {
                return result;
            }
            set
            {
                result = value;
            }
        }
        public NameResolveEventArgs(string name)
        {
            // Picks one of two vgnykc calls by whether name is null, and throws when the chosen
            // call returns zero.
            if (name == null ? seyvvw.vgnykc(0) == 0 : seyvvw.vgnykc(1) == 0)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 61120), seyvvw.vgnykc(366)));
            }
            this.name = name;
        }
    }
    internal sealed class NameLookupEventArgs : EventArgs
    {
        private string name;
        /// <summary>
        /// Holds its type's default until a handler sets Result.
        /// </summary>
        private seyqgk result;
        public string Name
        {
            get
            {
                return name;
            }
        }
        public seyqgk Result
        {
            get
            {
                return result;
            }
            set
            {
                result = value;
            }
        }
        public NameLookupEventArgs(string name)
        {
            // Uses the same guard as NameResolveEventArgs, but with different arguments for
            // building the message.
            if (name == null ? seyvvw.vgnykc(0) == 0 : seyvvw.vgnykc(1) == 0)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 62674), seyvvw.vgnykc(367)));
            }
            this.name = name;
        }
    }
}
