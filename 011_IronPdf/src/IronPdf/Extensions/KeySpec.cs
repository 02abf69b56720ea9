/*
 * Holds either a certificate or a key with its algorithm, plus optional identifier bytes kept as a
 * private copy and as a derived jycyrn. The certificate constructor leaves the key and algorithm
 * fields null. Both key constructors leave the certificate null and fill both the name and the
 * jycysu form of the algorithm from whichever one was given.
 */
using System;

namespace IronPdf.Extensions
{
    internal class KeySpec
    {
        private readonly jycxjo key;
        private readonly string algorithmName;
        private readonly jycysu algorithmOid;
        private readonly jycwvm certificate;
        private byte[]? identifierBytes;
        private jycyrn? identifier;

        public KeySpec(jycwvm certificate, byte[] identifierBytes)
        {
            if (certificate == null)
                throw new ArgumentNullException("key");
            this.certificate = certificate;
            SetIdentifier(identifierBytes);
        }

        public KeySpec(jycysu algorithmOid, jycxjo key, byte[] identifierBytes)
        {
            if (algorithmOid == null)
                throw new ArgumentNullException(AppHost.TraceName("ry6v0e3n7L97rqqY7Y2EjQ=="));
            if (key == null)
                throw new ArgumentNullException(AppHost.TraceName("nuxv0e33WUVBfcoZamc/SSvh/Q=="));
            certificate = null;
            // The name comes from the jycysu's string form, so AlgorithmName is also set on this
            // path.
            algorithmName = algorithmOid.ToString();
            this.key = key;
            SetIdentifier(identifierBytes);
            this.algorithmOid = algorithmOid;
        }

        public KeySpec(string algorithmName, jycxjo key, byte[] identifierBytes)
        {
            if (algorithmName == null)
                throw new ArgumentNullException(AppHost.TraceName("7znv0e35VJJ5VGnqHjMsgHjHcJ5JamEIna4fUAtKCoY="));
            if (key == null)
                throw new ArgumentNullException(AppHost.TraceName("nuxv0e33WUVBfcoZamc/SSvh/Q=="));
            // An empty name is rejected before it reaches the jycysu constructor.
            if (algorithmName.Length == 0)
                throw new ArgumentException(AppHost.TraceName("8Horv0e3QVNneM81PQo/EFvM"));
            algorithmOid = new jycysu(algorithmName);
            this.algorithmName = algorithmName;
            this.key = key;
            SetIdentifier(identifierBytes);
            certificate = null;
        }

        public jycwvm? Certificate => certificate;

        public jycysu? AlgorithmOid => algorithmOid;

        public string? AlgorithmName => algorithmName;

        public jycxjo Key => key;

        private void SetIdentifier(byte[] bytes)
        {
            if (bytes != null)
            {
                // Because the array is cloned, later changes to the caller's array do not alter
                // the stored bytes.
                identifierBytes = (byte[])bytes.Clone();
                identifier = jycyrn.myyvls(jycymt.pnyngi(bytes));
            }
            else
            {
                // A null argument clears both forms, so no identifier is kept.
                identifierBytes = null;
                identifier = null;
            }
        }

        public byte[]? IdentifierBytes => jycwwp.aueb(identifierBytes);
    }
}
