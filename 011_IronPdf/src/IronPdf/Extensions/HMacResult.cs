/*
 * Pairs a SignerStream built around one signer with verification against that stream's Signer;
 * each GetData call creates a new VerifyResult.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class HMacResult : MarkerFactoryStream
    {
        private readonly SignerStream _stream;

        public HMacResult(DataSigner signer)
        {
            _stream = new SignerStream(signer);
        }

        public Stream Stream
        {
            get { return _stream; }
        }

        public object GetData()
        {
            return new VerifyResult(_stream.Signer);
        }
    }
}
