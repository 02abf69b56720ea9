/*
 * Holds one recipient for public-key encryption: a certificate and a permission value fixed at
 * construction, plus a byte array slot that the security handler fills once and then reuses.
 */
using System.Security.Cryptography;
using IronPdf.Ext.Net.org.bouncycastle.asn1;
using IronPdf.Ext.Net.org.bouncycastle.bcpg;
using IronPdf.Ext.Net.org.bouncycastle.bcpg.sre;
using IronPdf.Ext.Net.org.bouncycastle.crypto;
using IronPdf.Ext.Net.org.bouncycastle.crypto.encodings;
using IronPdf.Ext.Net.org.bouncycastle.crypto.engines;
using IronPdf.Ext.Net.org.bouncycastle.crypto.modes;
using IronPdf.Ext.Net.org.bouncycastle.crypto.parameters;
using IronPdf.Ext.Net.org.bouncycastle.security;
using IronPdf.Ext.Net.org.bouncycastle.utilities;

namespace IronPdf.Extensions
{
    internal sealed class PublicKeyRecipient
    {
        private byte[] cms;
        private readonly xmuutj certificate;
        private readonly int permission;

        public PublicKeyRecipient(xmuutj certificate, int permission) { this.certificate = certificate; this.permission = permission; }

        /// <summary>
        /// This is null until the handler encodes this recipient. Once it is set,
        /// GetEncodedRecipient returns it as it is instead of encoding again.
        /// </summary>
        protected internal byte[] Cms { get { return cms; } set { cms = value; } }

        public xmuutj Certificate { get { return certificate; } }

        public int Permission { get { return permission; } }
    }
}
