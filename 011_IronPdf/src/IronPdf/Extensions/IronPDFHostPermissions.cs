/*
 * Declares a code-access-security attribute for classes or methods, carrying Unrestricted, Name
 * and Version settings, and a permission type deriving from lmbxmx that holds an X509 certificate.
 * The attribute's CreatePermission returns null rather than an instance of that permission type,
 * so nothing here connects the two types.
 */
using System;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Permissions;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method,
        AllowMultiple = true, Inherited = false)]
    sealed class IronPDFHostPermissionsAttribute : CodeAccessSecurityAttribute
    {
        /// <summary>
        /// The SecurityAction handed to the base comes from lmbyhb.ykscjw(0).
        /// </summary>
        public IronPDFHostPermissionsAttribute(SecurityAction action) : base((SecurityAction)lmbyhb.ykscjw(0)) { }

        public override System.Security.IPermission CreatePermission()
        {
            return null;
        }

        public bool Unrestricted { get; set; }

        public string Name { get; set; }

        public string Version { get; set; }
    }

    sealed class IronPDFHostPermission : lmbxmx
    {
        X509Certificate _certificate;

        public IronPDFHostPermission(X509Certificate certificate)
        {
            _certificate = certificate;
        }

        /// <summary>
        /// Leaves _certificate null, so Certificate returns null until it is set.
        /// </summary>
        public IronPDFHostPermission(lmbxpw state)
        {
        }

        public X509Certificate Certificate
        {
            get
            {
                return _certificate;
            }
            set
            {
                _certificate = value;
            }
        }

        /// <summary>
        /// Returns this same instance, so setting Certificate on the result also changes the
        /// original.
        /// </summary>
        public override IPermission Copy()
        {
            return this;
        }

        public override void FromXml(SecurityElement esd)
        {
        }

        public override IPermission Intersect(IPermission target)
        {
            return null;
        }

        public override bool IsSubsetOf(IPermission target)
        {
            return true;
        }

        public override SecurityElement ToXml()
        {
            return null;
        }

        public override IPermission Union(IPermission target)
        {
            return null;
        }
    }
}
