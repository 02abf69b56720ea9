/*
 * Declares a code-access-security attribute for assemblies, classes, structs, constructors and
 * methods that can appear several times per target and is not inherited; it carries Url, Domain
 * and Uri strings, and CreatePermission returns null.
 */
using System;
using System.Security;
using System.Security.Permissions;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct
        | AttributeTargets.Constructor | AttributeTargets.Method,
        AllowMultiple = true, Inherited = false)]
    sealed class IronPDFHostPublishersAttribute : CodeAccessSecurityAttribute
    {
        /// <summary>
        /// The SecurityAction handed to the base comes from lmbyhb.ykscjw(0).
        /// </summary>
        public IronPDFHostPublishersAttribute(SecurityAction action) : base((SecurityAction)lmbyhb.ykscjw(0)) { }

        public override System.Security.IPermission CreatePermission()
        {
            return null;
        }

        public string Url { get; set; }

        public string Domain { get; set; }

        public string Uri { get; set; }
    }
}
