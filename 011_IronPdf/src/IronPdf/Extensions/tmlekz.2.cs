/*
 * Compares the character at index ckrvww of ckrvwu with an expected one, advancing the index only
 * on a match while ckrvxa is false.
 */
namespace IronPdf.Extensions
{
    sealed partial class tmlekz : tmlejn
    {
        rbdiqt inmtox()
        {
            // Assigned before any check, so ckrvwx changes even on early returns.
            ckrvwx = (rbdiqu)tmless.cilcdv(88);
            char current = ckrvwu[ckrvww];
            if (current != tmless.cilcdv(15))
            {
                return (rbdiqt)tmless.cilcdv(32);
            }
            // A match with ckrvxa set returns the mismatch result and leaves ckrvww unchanged.
            if (ckrvxa)
            {
                return (rbdiqt)tmless.cilcdv(32);
            }
            ckrvww += tmless.cilcdv(2);
            return (rbdiqt)tmless.cilcdv(40);
        }
    }
}
