/*
 * Holds the mutable state of a JSON parser, including the read index, the current token type, a
 * nesting stack, the result object and error details, plus a set of integer codes for token kinds.
 * A state can be built fresh or derived from another state.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
	/// Holds the state of the JSON parser.
	/// </summary>
	internal sealed class JPath
    {

        /// <summary>Parser variables.</summary>
        public object m_currObject;
        public Stack m_stack;
        public JTokenType m_currTokenType;
        public object m_resObject;
        public bool m_unescapeString;
        public bool m_valueGot;
        public int m_index;
        public Reason m_wrongTokenReason;
        public StringBuilder m_errorDescription;
        public int m_errorPosition;

        // Initialize all variables
        public JPath()
        {
            m_index = 0;
            m_errorPosition = 0;
            m_errorDescription = new StringBuilder();
            m_currTokenType = JTokenTypes.Initial();
            m_valueGot = false;
            m_stack = new Stack();
            m_wrongTokenReason = new Reason();
        }

        /// <summary>
        /// Copies the read index, current token type, error position and wrong-token reason from o,
        /// but gives the copy its own empty stack and error description, a null result and no value
        /// yet.
        /// </summary>
        public JPath(JPath o)
        {
            m_wrongTokenReason = o.m_wrongTokenReason;
            m_stack = new Stack();
            m_resObject = null;
            m_errorPosition = o.m_errorPosition;
            m_currTokenType = o.m_currTokenType;
            m_index = o.m_index;
            m_errorDescription = new StringBuilder();
            m_valueGot = false;
        }

    }

    /// <summary>
	/// Token kind codes.
	/// </summary>
	internal sealed class JsonTokenKinds
    {
        /// <summary>
        /// Start codes are 0 (object) and 1 (array), and end codes are 2 and 3. None is -1, which
        /// lies outside that range.
        /// </summary>
        public const int ArrayStart = 1;
        public const int ArrayEnd = 3;
        public const int ObjectStart = 0;
        public const int ObjectEnd = 2;
        public const int None = -1;

        public JsonTokenKinds()
        {
        }
    }
}
