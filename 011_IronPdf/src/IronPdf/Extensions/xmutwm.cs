namespace IronPdf.Extensions
{
    internal sealed class Fnv1a
    {
        internal static uint pbhqyl(string te)
        {
            uint hash = 0;

            if (te != null)
            {
                hash = 2166136261;
                for (var index = 0; index < te.Length; index++)
                    hash = (te[index] ^ hash) * 16777619;
            }

            return hash;
        }
    }
}
