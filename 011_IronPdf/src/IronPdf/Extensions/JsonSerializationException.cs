/*
 * Exception that carries an integer Position alongside its message and exposes both through
 * Message.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class JsonSerializationException : Exception
    {
        private int _position;
        public int Position
        {
            get
            {
                return this._position;
            }
        }
        /// <summary>
        /// With this constructor, Position keeps its default value of 0.
        /// </summary>
        public JsonSerializationException(string message)
            : base(message)
        {
        }
        public JsonSerializationException(string message, int position)
            : base(message)
        {
            this._position = position;
        }
        public override string Message
        {
            get
            {
                // Formats a pattern obtained from xmuune.uwuxry, passing Position as the first
                // argument and the base message as the second.
                return string.Format(xmuune.uwuxry(xmuzqi.dmgoao(1147)), (object)this.Position, (object)base.Message);
            }
        }
    }
}
