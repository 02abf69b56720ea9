/*
 * Records one catch handler: the exception type it accepts, its label index, its handler start and
 * end, an optional filter, and the wwbnyi region that owns it.
 */
using System;

namespace IronPdf.Extensions
{
    using Sfx = IronPdf.Extensions.wwbpct;

    sealed internal class wwbnyh
    {
        public
        readonly
        Type vpubos;
        public
        readonly
        int vpubot;
        public
        readonly
        int vpubou;
        public
        readonly
        int vpubov;
        /// <summary>
        /// Null when the handler has no filter; wwbnyi then accepts it on the type test alone.
        /// </summary>
        public
        readonly
        wwbnyg vpubow;
        internal
        wwbnyi vpubox;

        internal
        wwbnyh(int labelIndex, int handlerStart, int handlerEnd, Type exceptionType, wwbnyg filter)
        {
            vpubot = labelIndex;
            vpubou = handlerStart;
            vpubov = handlerEnd;
            vpubos = exceptionType;
            vpubow = filter;
        }

        /// <summary>
        /// Called by the wwbnyi constructor for each handler in its array.
        /// </summary>
        internal
        void xjowyn(wwbnyi parent)
        {
            vpubox = parent;
        }

        /// <summary>
        /// Delegates the type test to wwbofw.kuyenj, passing the handler's own type first.
        /// </summary>
        public
        bool
        xjowyn(
            Type
                exceptionType)
        {
            return wwbofw.kuyenj(vpubos, exceptionType);
        }
    }
}
