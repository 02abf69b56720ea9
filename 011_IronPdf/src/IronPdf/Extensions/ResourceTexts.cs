/*
 * Exposes message texts as static members that read fvecax fields on each access. Parameterless
 * members return a text directly. The FormatMessage members pass a template field plus their
 * arguments to fvecax.ldtwvj, ldtwvk or ldtwvl, chosen by whether one, two or three arguments are
 * given.
 */
namespace IronPdf.Extensions
{
    internal static class ResourceTexts
    {
        internal static string Message1 => fvecax.jtnkas;
        internal static string Message2 => fvecax.jtnkat;
        internal static string FormatMessage3(object arg0) => fvecax.ldtwvj(fvecax.jtnkaj, arg0);
        internal static string FormatMessage4(object arg0, object arg1) => fvecax.ldtwvk(fvecax.jtnkak, arg0, arg1);
        internal static string FormatMessage5(object arg0) => fvecax.ldtwvj(fvecax.jtnjyj, arg0);
        internal static string FormatMessage6(object arg0) => fvecax.ldtwvj(fvecax.jtnjyk, arg0);
        internal static string Message7 => fvecax.jtnkau;
        internal static string Message8 => fvecax.jtnkan;
        internal static string Message9 => fvecax.jtnkav;
        /// <summary>
        /// This is the only three-argument message, hence the only call to fvecax.ldtwvl here.
        /// </summary>
        internal static string FormatMessage10(object arg0, object arg1, object arg2) => fvecax.ldtwvl(fvecax.jtnkaw, arg0, arg1, arg2);
        internal static string FormatMessage11(object arg0, object arg1) => fvecax.ldtwvk(fvecax.jtnkax, arg0, arg1);
        internal static string FormatMessage12(object arg0, object arg1) => fvecax.ldtwvk(fvecax.jtnkay, arg0, arg1);
        internal static string FormatMessage13(object arg0) => fvecax.ldtwvj(fvecax.jtnkaz, arg0);
        internal static string Message14 => fvecax.jtnkba;
        internal static string Message15 => fvecax.jtnkbb;
    }
}
