using System;
using System.IO;


namespace IronPdf.Extensions
{
    //<summary>
    //Writer class for Truetype fonts
    //</summary>
    internal class TrueTypeWriter : jbzaci
    {
        public TrueTypeWriter(Stream stream)
            : base(stream)
        {
        }

        //<summary>
        //Writes a 4-Byte string
        //</summary>
        //<param name="value">Input 4-Byte string</param>
        public void WriteTag(string value)
        {
            wjjvse((byte)value[jbzaiw.upnwfu(0)]);
            wjjvse((byte)value[jbzaiw.upnwfu(1)]);
            wjjvse((byte)value[jbzaiw.upnwfu(5)]);
            wjjvse((byte)value[jbzaiw.upnwfu(6)]);
        }
    }
}
