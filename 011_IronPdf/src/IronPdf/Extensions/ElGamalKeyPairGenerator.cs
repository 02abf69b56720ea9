/*
 * Declares an IKeyPairGenerator that only stores ElGamal key generation parameters.
 */
namespace IronPdf.Extensions
{
    internal sealed class ElGamalKeyPairGenerator : IKeyPairGenerator
    {
        private ElGamalKeyGenerationParameters parameters;
    }
}
