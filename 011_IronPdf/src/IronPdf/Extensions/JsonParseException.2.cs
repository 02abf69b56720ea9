/*
 * Carries a JSON parse failure with an integer position, and the overridden Message combines that
 * position with the base message through a format string.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class JsonParseException : Exception
    {
        /// <summary>
        /// This stays 0 when the one-argument constructor is used, so a Position of 0 alone does
        /// not show where parsing failed.
        /// </summary>
        private int position;

        public int Position
        {
            get
            {
                return this.position;
            }
        }

        public JsonParseException(string message)
            : base(message)
        {
        }

        public JsonParseException(string message, int position)
                : base(message)
        {
            this.position = position;
        }

        public override string Message
        {
            get
            {
                return string.Format(seyqsz.gukloc(seyvvz.vgnykm(@"", 62494), seyvvw.vgnykc(911)), this.Position, base.Message);
            }
        }
    }
}
