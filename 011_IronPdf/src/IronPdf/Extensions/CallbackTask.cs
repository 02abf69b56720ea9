/*
 * Declares an abstract task that holds a predicate over an item array and a parameterless
 * callback, and leaves Run to subclasses.
 */
using System;

namespace IronPdf.Extensions
{
    #region Namespace CallbackTask

    internal abstract class CallbackTask
    {
        #region Limiters_CallbackTask

        public delegate bool ItemsPredicate(oqldbn[] items);
        
        public delegate void ActionCallback();

        #endregion

        #region Properties_CallbackTask

        /// <summary>
        /// Plain public fields that stay null until something assigns them.
        /// </summary>
        public ItemsPredicate Predicate;
        public ActionCallback Callback;

        #endregion

        #region Methods_CallbackTask

        public abstract void Run();

        #endregion
    }

    #endregion
}
