namespace IronPdf.Extensions
{
    /// <summary>
    /// Computes hash values of strings.
    /// </summary>
    internal sealed class StrongName
    {
        /// <summary>
        /// Calculates the hash of a string; a null string gives 0.
        /// </summary>
        internal static uint CalculateHash(string str)
        {
            uint hash = 0;
            if (str == null)
                return hash;

            hash = (uint)DynamicData.GetInt(907);
            for (int i = DynamicData.GetInt(0); ; )
            {
                if (i >= str.Length)
                    break;

                hash = (hash ^ str[i]) * (uint)DynamicData.GetInt(908);
                i += DynamicData.GetInt(1);
            }
            return hash;
        }
    }
}
