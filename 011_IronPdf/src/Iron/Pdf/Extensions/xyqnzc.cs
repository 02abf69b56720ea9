// ReSharper disable CheckNamespace
#pragma warning disable

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Entry point of the relay chain that ends at xyqnzi.oghbdh.
    /// </summary>
    internal static class xyqnzc
    {
        public static void xybdgf(string name, xyqnxb target)
        {
            // The starting seed comes from the xyqoir table, and each RelayStep reduces it
            // further.
            ulong seed = (ulong)xyqoir.lriucv(657);

            #region ObfuscationTest

            RelayStepOne.Forward(seed, name, target);


            #endregion




        }




    }
}
