/*
 * An attribute for classes and interfaces, at most once per type, that extends wxezoq with the
 * read-write flag ohrcli. The bool constructor sets the flag. The name constructor passes the name
 * to wxezoq and, like the parameterless one, leaves the flag false.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false)]
    internal sealed class wxezoo : wxezoq
    {
        private bool flag;
        public bool ohrcli
        {
            get
            {
                return flag;
            }

            set
            {
                flag = value;
            }
        }
        public wxezoo()
        {
        }
        public wxezoo(bool value)
        {
            flag = value;
        }
        public wxezoo(string name) : base(name)
        {
        }
    }
}
