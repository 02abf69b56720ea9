/*
 * Reads bytes from the processor field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Resources;


namespace IronPdf.Extensions
{
    internal sealed class jbyzqx
    {
        private readonly jbyxqb processor;

        /// <summary>
        /// Sizes the buffer from xgniay and lets xgnibb report how many bytes it filled. A short
        /// read is copied into an exactly sized array, so the caller never sees unused tail bytes.
        /// </summary>
        public byte[] glsxmp()
        {
            byte[] buffer = new byte[processor.xgniay(jbzaiw.upnwfu(0))];
            int byteCountRead = processor.xgnibb(buffer, jbzaiw.upnwfu(0));
            if (byteCountRead == buffer.Length)
                return buffer;
            byte[] data = new byte[byteCountRead];
            Array.Copy(buffer, jbzaiw.upnwfu(0), data, jbzaiw.upnwfu(0), byteCountRead);
            return data;
        }

        /// <summary>
        /// Allocates output only when xgniax reports a positive size. Otherwise xgniba receives
        /// null and the method returns null.
        /// </summary>
        public byte[] glsxmp(byte[] buf, int offset, int length)
        {
            byte[] data = null;
            int byteCountRead = processor.xgniax(length);
            if (byteCountRead > jbzaiw.upnwfu(0))
                data = new byte[byteCountRead];
            else
                byteCountRead = jbzaiw.upnwfu(0);
            processor.xgniba(buf, offset, length, data, jbzaiw.upnwfu(0));
            return data;
        }
    }
}
