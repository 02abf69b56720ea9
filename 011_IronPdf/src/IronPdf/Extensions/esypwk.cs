using System;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Base type of a parsed JSON value.
    /// </summary>
    internal abstract class esypwk
    {
        private bool jaqafw;
        
        /// <summary>
        /// Adds the specified value.
        /// </summary>
        /// <param name="value">The value to add.</param>
        public abstract void Add(object value);

        /// <summary>
        /// Parses the specified JSON text.
        /// </summary>
        /// <param name="json">The JSON to parse.</param>
        public static esypwk xbtngp(string json)
        {
            // A null text is rejected here, before any parser is created.
            if (json == null)
            {
                throw new ArgumentNullException(@"json");
            }

            // A new parser is made for each call, so no parser state is shared between parses.
            var parser = new esypwp();
            return parser.htmmdn(json);
        }

        /// <summary>
        /// The base type answers false to all three kind checks; derived types override the one
        /// that applies.
        /// </summary>
        public virtual bool ukimvn => false;
        
        public virtual bool pdqejx { get { return false; } }
        
        public virtual bool sbgmuq { get { return false; } }

        public bool fxseeb
        {
            get { return jaqafw; }
            set
            {
                jaqafw = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:IronPdf.Extensions.esypwk"/> class.
        /// </summary>
        protected esypwk()
        {
        }
    }
}
