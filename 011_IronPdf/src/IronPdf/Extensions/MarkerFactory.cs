/*
 * Works like HMacResult but for signing: GetData returns a DataMarker over the stream's Signer, so
 * the signature is produced only when the marker's Get is called.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class MarkerFactory : MarkerFactoryStream
    {
        private readonly SignerStream _stream;

        public MarkerFactory(DataSigner signer)
        {
            _stream = new SignerStream(signer);
        }

        public Stream Stream
        {
            get { return _stream; }
        }

        public object GetData()
        {
            return new DataMarker(_stream.Signer);
        }
    }
}
