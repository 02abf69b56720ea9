/*
 * Declares three internal sealed security types that store values without acting on them. Two are
 * code-access security attributes that keep strings or a flag in properties and return null from
 * CreatePermission. The third derives from lvmwzc and answers each IPermission-style call with
 * null, false, itself or nothing. Properties are the only way their fields get values.
 */
using System;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Permissions;

namespace IronPdf.Extensions
{

    /// <summary>
    /// AllowMultiple lets the attribute appear several times on one method or class, and Inherited
    /// = false keeps it off derived classes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    internal sealed class StrongNameIdentityMembershipCondition : CodeAccessSecurityAttribute
    {

        private bool _strongName;

        private string _version;

        private string _name;

        /// <summary>
        /// The base constructor receives the SecurityAction cast from lvmxrj.dykfqh(0), not the
        /// action argument.
        /// </summary>
        public StrongNameIdentityMembershipCondition(SecurityAction action)
            : base((SecurityAction)lvmxrj.dykfqh(0))
        {
        }

        public bool IsStrongName
        {
            get
            {
                return _strongName;
            }
            set
            {
                _strongName = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string Version
        {
            get
            {
                return _version;
            }
            set
            {
                _version = value;
            }
        }

        /// <summary>
        /// Returns null, so IsStrongName, Name and Version are only stored and no permission object
        /// results from them.
        /// </summary>
        public override IPermission CreatePermission()
        {
            return null;
        }
    }

    internal sealed class CertificateIssuerMembershipCondition : lvmwzc
    {
        #region Private variables

        private X509Certificate _issuerCert;

        #endregion

        #region Constructors

        /// <summary>
        /// Neither constructor stores its argument, so IssuerCertificate stays null until its
        /// setter runs.
        /// </summary>
        public CertificateIssuerMembershipCondition(X509Certificate cert)
        {
        }

        public CertificateIssuerMembershipCondition(int state)
        {

        }
        #endregion

        #region Properties
        public X509Certificate IssuerCertificate
        {
            get
            {
                return _issuerCert;
            }
            set
            {
                _issuerCert = value;
            }
        }
        #endregion

        #region IPermission methods

        /// <summary>
        /// Returns the same instance, so the result shares _issuerCert with the original, and
        /// setting IssuerCertificate on either changes both.
        /// </summary>
        public override IPermission Copy()
        {
            return this;
        }

        /// <summary>
        /// Ignores the element, and ToXml returns null, so the certificate does not round-trip
        /// through XML.
        /// </summary>
        public override void FromXml(SecurityElement securityElement)
        {
        }

        /// <summary>
        /// Returns null for every target, including null; Union does the same.
        /// </summary>
        public override IPermission Intersect(IPermission target)
        {
            return null;
        }

        public override bool IsSubsetOf(IPermission target)
        {
            // 0 != 0 is always false, so no target counts as containing this instance.
            return 0 != 0;
        }

        public override SecurityElement ToXml()
        {
            return null;
        }

        public override IPermission Union(IPermission target)
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Allows more targets than the first attribute, adding constructors, structs and the assembly.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Struct | AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
    internal sealed class KeyIdentityMembershipCondition : CodeAccessSecurityAttribute
    {
        #region Private variables

        private string m_serialNumber;

        private string m_issuer;

        private string m_subject;

        #endregion
        /// <summary>
        /// As with the first attribute, the base action comes from lvmxrj.dykfqh(0) and the action
        /// argument goes unused.
        /// </summary>
        public KeyIdentityMembershipCondition(SecurityAction action)
            : base((SecurityAction)lvmxrj.dykfqh(0))
        {
        }
        public string SerialNumber
        {
            get
            {
                return m_serialNumber;
            }
            set
            {
                m_serialNumber = value;
            }
        }

        public string Issuer
        {
            get
            {
                return m_issuer;
            }
            set
            {
                m_issuer = value;
            }
        }

        public string Subject
        {
            get
            {
                return m_subject;
            }
            set
            {
                m_subject = value;
            }
        }

        /// <summary>
        /// Returns null whatever SerialNumber, Issuer and Subject hold.
        /// </summary>
        public override IPermission CreatePermission()
        {
            return null;
        }
    }

}
