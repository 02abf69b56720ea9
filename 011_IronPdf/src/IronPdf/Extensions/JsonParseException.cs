/*
 * Exception for JSON parsing failures that can carry a character position, which its Message puts
 * in front of the base text.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class JsonParseException : Exception
    {
        int position;

        public int Position { get { return position; } }

        public JsonParseException ( string message ) : base ( message )
        {
        }

        public JsonParseException ( string message, int position ) : base ( message )
        {
            this.position = position;
        }

        /// <summary>
        /// Formats Position and the base message together, so the one-argument constructor always
        /// reports a position of 0.
        /// </summary>
        public override string Message
        {
            get
            {
                return string.Format ( fvdvhf.lgbvvv ( fvedlo.igfdbp ( 109898 ), fvedlp.igfdbs ( 1820 ) ), Position, base.Message );
            }
        }
    }
}
