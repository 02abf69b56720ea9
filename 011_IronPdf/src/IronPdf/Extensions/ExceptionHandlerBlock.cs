using System;
using System.Security;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds the data related to an exception catch block.
    /// </summary>
    internal sealed class ExceptionHandlerBlock
    {
        #region Public members

        /// <summary>
        /// Gets the beginning address of the protected region, inclusive.
        /// </summary>
        internal readonly int TryStart;

        /// <summary>
        /// Gets the end of the protected region, exclusive.
        /// </summary>
        internal readonly int TryEnd;

        /// <summary>
        /// Gets the beginning address of the filter expression.
        /// </summary>
        internal readonly int FilterStart;

        /// <summary>
        /// Gets the beginning address of the trampoline.
        /// </summary>
        internal readonly int TrampolineStart;

        /// <summary>
        /// Gets the end of the catch handler.
        /// </summary>
        internal readonly int HandlerEnd;

        /// <summary>
        /// Gets all catches for the current block.
        /// </summary>
        private readonly oqljsc[] catches;
        /// <summary>
        /// Compares FilterStart against the same value the shorter constructor passes as its
        /// default, so blocks built without a filter report no filter.
        /// </summary>
        internal bool HasFilter
        {
            get => (FilterStart == oqlkwl.mkhgyn(296) ? 1 : 0) == oqlkwl.mkhgyn(0);
        }
        /// <summary>
        /// A null catch array means the block has no catches, and TryFindCatch then always reports
        /// no match.
        /// </summary>
        internal bool HasCatches => catches != null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExceptionHandlerBlock"/> class.
        /// </summary>
        /// <param name="tryStart">
        /// The beginning address of the protected region, inclusive.
        /// </param>
        /// <param name="tryEnd">
        /// The end of the protected region, exclusive.
        /// </param>
        /// <param name="handlerEnd">
        /// The end address of the catch handler.
        /// </param>
        /// <param name="handlers">
        /// The catches for this block.
        /// </param>
        internal ExceptionHandlerBlock(int tryStart, int tryEnd, int handlerEnd, oqljsc[] handlers) : this(tryStart, tryEnd, handlerEnd, oqlkwl.mkhgyn(296), oqlkwl.mkhgyn(296), handlers)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExceptionHandlerBlock"/> class.
        /// </summary>
        /// <param name="tryStart">
        /// The beginning address of the protected region, inclusive.
        /// </param>
        /// <param name="tryEnd">
        /// The end of the protected region, exclusive.
        /// </param>
        /// <param name="handlerEnd">
        /// The end address of the catch handler.
        /// </param>
        /// <param name="filterStart">
        /// The beginning address of the filter expression.
        /// </param>
        /// <param name="trampolineStart">
        /// The beginning address of the trampoline.
        /// </param>
        /// <param name="handlers">
        /// The catches for this block.
        /// </param>
        internal ExceptionHandlerBlock(int tryStart, int tryEnd, int handlerEnd, int filterStart, int trampolineStart, oqljsc[] handlers)
        {
            // Every field is readonly, so the block's regions cannot change after construction.
            TryStart = tryStart;
            TryEnd = tryEnd;
            HandlerEnd = handlerEnd;
            FilterStart = filterStart;
            TrampolineStart = trampolineStart;
            catches = handlers;
            // Bind each catch to this block.
            if (catches != null)
            {
                // Each catch is bound back to this block when the block is built, so a catch array
                // should belong to only one block.
                var items = catches;
                for (var index = 0; index < items.Length; index += oqlkwl.mkhgyn(1))
                {
                    var item = items[index];
                    item.xjkekf(this);
                }
            }
        }
        #endregion
        #region Internal members

        /// <summary>
        /// Determines whether the current <see cref="ExceptionHandlerBlock"/> handles
        /// the specified <see cref="Exception"/> type.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this block accepts the specified exception;
        /// otherwise, <c>false</c>.
        /// </returns>
        /// <param name="context">
        /// The VM context.
        /// </param>
        /// <param name="exception">
        /// The exception to check.
        /// </param>
        /// <param name="handler">
        /// Receives the specific catch for the exception,
        /// or <c>null</c> if the block does not contain a matching catch.
        /// </param>
        /// <remarks>
        /// A catch accepts exceptions of its type
        /// or of types derived from it.
        /// </remarks>
        internal bool TryFindCatch(oqljru context, ref Exception exception, out oqljsc handler)
        {
            // This runs before any matching, even when no catch accepts the exception.
            context.hxncqq(exception);
            if (HasCatches)
            {
                var exceptionType = exception.GetType();
                // Catches are tried in array order and the first one that accepts the exception
                // wins, so the order of the array matters.
                for (var index = oqlkwl.mkhgyn(0); index < catches.Length; index += oqlkwl.mkhgyn(1))
                {
                    oqljsc candidate = catches[index];
                    if (candidate.xjkekf(exceptionType))
                    {
                        // A catch without a filter accepts on type alone. A filter that rejects
                        // the exception lets the search go on to later catches.
                        if (candidate.tqultq == null || RunFilter(context, ref exception, candidate.tqultq))
                        {
                            handler = candidate;
                            // The exception passed by ref may have been replaced by the filter, so
                            // callers must use the updated reference.
                            return oqlkwl.mkhgyn(1) != 0;
                        }
                    }
                }
            }
            // did not find a compatible type
            handler = null;
            return oqlkwl.mkhgyn(0) != 0;
        }

        /// <summary>
        /// Executes the filter of a catch.
        /// </summary>
        /// <returns>
        /// <c>true</c> if the filter accepts the exception; otherwise, <c>false</c>.
        /// </returns>
        /// <param name="context">
        /// The scope to run the filter in.
        /// </param>
        /// <param name="exception">
        /// Receives the exception to handle.
        /// </param>
        /// <param name="filter">
        /// The filter to run.
        /// </param>
        internal bool RunFilter(oqljru context, ref Exception exception, oqljsb filter)
        {
            #region Locals

            // The state is saved before the try block so that a filter which throws can be rolled
            // back.
            var method = context.jlsdsz;
            var instructions = method.tvtjws.glcnpz;
            var savedState = context.jlsdth;

            #endregion

            try
            {
                // Execution starts at the filter's entry and continues only while the position
                // stays inside the range from wtcqaq (inclusive) to wtcqar (exclusive). Any jump
                // out of that range ends the filter.
                var position = method.dkcmgr[filter.wtcqap].fgdjxr;
                context.hxncqq(exception);
                while (position >= filter.wtcqaq && position < filter.wtcqar)
                    position += instructions[position].yybbjd(context);

                // A result that is not a bool throws InvalidCastException here. That is caught
                // below and counted as a rejection.
                if ((bool)context.hxncqq())
                {
                    exception = (Exception)context.hxncqr();
                    return oqlkwl.mkhgyn(1) != 0;
                }
            }
            catch
            {
                // Any exception thrown inside the filter is swallowed and treated as "not
                // accepted", matching how the runtime treats a failing exception filter.
                context.jlsdth = savedState;
            }

            return oqlkwl.mkhgyn(0) != 0;
        }

        #endregion
    }
}
