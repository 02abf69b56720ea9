/*
 * Holds a length and two related objects as a read-only record, and refuses construction when the
 * enumerator's umtxvo flag is false.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ExtensionDataStream
    {
        private readonly long _length;
        private readonly jbyydb _extensionEnum;
        private readonly jbyxdc _extensionEnumerator;

        public ExtensionDataStream(long charSize, jbyydb extensionEnum, jbyxdc extensionEnumerator)
        {
            // The check runs before any field is assigned, so a rejected enumerator never yields a
            // partly built instance; a null extensionEnumerator throws NullReferenceException here
            // instead.
            if (extensionEnumerator.umtxvo == false)
            {
                throw new ArgumentException("This is invalid", jbzaiz.upnwfu("eVlkXh9YEMCoS9XiJzSQCf1NLEwLuMNLWh09typV6hJ1BhAFiAFyXlCefQ9pZ1eKQTREBCpy6QQ5gVlClQ5Oc1Eruxp2jjhLJUsS57XzrQxWtC9", 58603));
            }
            // charSize is kept unchanged and returned by Length, with no range check, so zero or
            // negative values are accepted.
            _length = charSize;
            _extensionEnum = extensionEnum;
            _extensionEnumerator = extensionEnumerator;
        }

        public long Length { get { return _length; } }
        public jbyydb ExtensionEnum { get { return _extensionEnum; } }
        public jbyxdc ExtensionEnumerator { get { return _extensionEnumerator; } }
    }
}
