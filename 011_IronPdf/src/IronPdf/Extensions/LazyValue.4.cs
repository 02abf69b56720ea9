using System;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// <para>Provides Lazy Evaluation for Lambda and Class Types as an Alternative to the inflexible built-in Lazy</para>
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <example>
    /// var myLazy = new LazyValue&lt;string&gt;(() => SomeLongMethodCall());
    /// string result = myLazy.Value; // Result obtained once here.
    /// string result2 = myLazy.Value; // Result obtained from cache here.
    /// </example>
    internal class LazyValue<T>
    {
        /// <summary>
        /// A null factory is accepted here and fails only on the first read of Value.
        /// </summary>
        readonly Func<T> mValueFactory;
        //hide backing fields from immediate access by wrapping with Value property (below)
        bool mHasValue;
        T mValue;

        /// <summary>
        /// <para>Returns The Lazy Value by either Fetching it from the internal cache or obtaining a new result.</para>
        /// </summary>
        /// <example>
        /// var myLazy = new LazyValue&lt;string&gt;(() => SomeLongMethodCall());
        /// string result = myLazy.Value; // Result obtained once here.
        /// string result2 = myLazy.Value; // Result obtained from cache here.
        /// </example>
        public T Value
        {
            get
            {
                // The flag, not a null check, marks the cached state, so a null or default result
                // is also cached and the factory runs once.
                if (!mHasValue)
                {
                    mValue = mValueFactory();
                    // Set only after the factory returns, so if it throws, the next read calls it
                    // again.
                    mHasValue = true;
                }
                return mValue;
            }
        }

        /// <param name="valueFactory">Lambda expression to evaluate.</param>
        public LazyValue(Func<T> valueFactory)
        {
            mValueFactory = valueFactory;
        }
    }
}
