/*
 * Declares a mutable record of parser fields and a set of integer stage constants; neither type
 * holds logic, so whatever code reads and writes them sets the order of updates.
 */
using System;
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
    #region Opaque types

    internal class ParserState
    {
        #region Public fields

        public Object Result;

        public Stack Stack;

        public ggafbl Settings;

        public Object Current;

        public bool IsClosed;

        public bool IsActive;

        public int Limit;

        public ggafbg Handler;

        public StringBuilder Buffer;

        public int Depth;

        #endregion
    }
    #endregion

    #region Enumeration types

    /// <summary>
    /// These are plain int constants rather than an enum, so nothing stops a stage variable from
    /// holding a value outside -1 through 3.
    /// </summary>
    internal class ParserStage
    {
        #region Public fields

        public const int Open = 1;

        public const int Closed = 3;

        public const int Initial = 0;

        public const int Content = 2;

        public const int None = -1;
        #endregion
    }
    #endregion
}
