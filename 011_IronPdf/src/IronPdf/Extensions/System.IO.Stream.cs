using System;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Password-keyed stream cipher for archive entry data.
    /// </summary>
    internal sealed partial class wxfaww
    {
        private readonly uint[] ngrtjr;
        private readonly wxfavv ngrtjs;

        private byte KeyStreamByte
        {
            get
            {
                var temp = (ushort) ((ushort) ((int) ngrtjr[wxfbbf.ohecwr(6)] & wxfbbf.ohecwr(226)) | wxfbbf.ohecwr(6));
                return (byte) (temp * (temp ^ wxfbbf.ohecwr(1)) >> wxfbbf.ohecwr(8));
            }
        }

        /// <summary>
        ///     Creates a cipher for an entry and checks the password against the entry's encryption header.
        /// </summary>
        /// <param name="password">Password of the entry.</param>
        /// <param name="entry">Header of the entry.</param>
        /// <param name="header">Encryption header that precedes the entry data.</param>
        /// <returns>The cipher, positioned after the encryption header.</returns>
        /// <exception cref="wxfavz">The password does not match.</exception>
        public static wxfaww rwqxnk(string password, wxfaxu entry, byte[] header)
        {
            var cipher = new wxfaww(password, entry.ttaejw);
            var decrypted = cipher.rwqxnl(header, header.Length);
            if (decrypted[wxfbbf.ohecwr(4)] != (byte) ((int) (entry.ttaekh >> wxfbbf.ohecwr(82)) & wxfbbf.ohecwr(28)))
            {
                if (!wxfawh.ijqocg<wxfaxk>(entry.ttaejx, (wxfaxk) (ushort) wxfbbf.ohecwr(8)))
                    throw new wxfavz(wxfbbi.ohecxb("", 61568));
                if (decrypted[wxfbbf.ohecwr(4)] != (byte) (entry.ttaekg >> wxfbbf.ohecwr(8) & wxfbbf.ohecwr(28)))
                    throw new wxfavz(wxfbbi.ohecxb("", 61568));
            }

            return cipher;
        }

        /// <summary>
        ///     Decrypts the first bytes of a buffer.
        /// </summary>
        /// <param name="data">Encrypted bytes.</param>
        /// <param name="count">Number of bytes to decrypt.</param>
        /// <returns>Decrypted bytes.</returns>
        /// <exception cref="ArgumentOutOfRangeException">Count exceeds the buffer length.</exception>
        public byte[] rwqxnl(byte[] data, int count)
        {
            if (count > data.Length)
                throw new ArgumentOutOfRangeException(wxfbbi.ohecxb("", 58877), wxfbbi.ohecxb("", 60955));

            var result = new byte[count];
            for (var i = wxfbbf.ohecwr(0); i < count; i += wxfbbf.ohecwr(1))
            {
                var value = (byte) (data[i] ^ KeyStreamByte);
                rwqxnp(value);
                result[i] = value;
            }

            return result;
        }

        /// <summary>
        ///     Encrypts the first bytes of a buffer.
        /// </summary>
        /// <param name="data">Plain bytes.</param>
        /// <param name="count">Number of bytes to encrypt.</param>
        /// <returns>Encrypted bytes.</returns>
        /// <exception cref="ArgumentNullException">Data is null.</exception>
        /// <exception cref="ArgumentOutOfRangeException">Count exceeds the buffer length.</exception>
        public byte[] rwqxnm(byte[] data, int count)
        {
            if (data == null)
                throw new ArgumentNullException(wxfbbi.ohecxb("", 59361));

            if (count > data.Length)
                throw new ArgumentOutOfRangeException(wxfbbi.ohecxb("", 60364), wxfbbi.ohecxb("", 59984));

            var result = new byte[count];
            for (var i = wxfbbf.ohecwr(0); i < count; i += wxfbbf.ohecwr(1))
            {
                var value = data[i];
                rwqxnp(value);
                result[i] = (byte) (data[i] ^ KeyStreamByte);
            }

            return result;
        }

        private void rwqxnn(string password)
        {
            var bytes = rwqxno(password);
            for (var i = wxfbbf.ohecwr(0); i < bytes.Length; i += wxfbbf.ohecwr(1))
                rwqxnp(bytes[i]);
        }

        internal byte[] rwqxno(string text)
        {
            return ngrtjs.dmbyft.GetBytes(text);
        }

        private static readonly wxfauh ngrtjq = new wxfauh();
    }
}
