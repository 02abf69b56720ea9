using System;
using System.Diagnostics;

namespace IronPdf.Extensions;

/// <summary>
/// An extension which imports generic information.
/// </summary>
internal sealed class seyqec : seyqed
{
    private seyqfe context;

    /// <summary>
    /// Creates a new instance of the generic extension.
    /// </summary>
    /// <param name="parentNode">The node of the parent information.</param>
    /// <param name="context">The context of the information export.</param>
    public seyqec(seyqfq parentNode, seyqfe context)
        : base(parentNode)
    {
        this.context = context;
    }

    /// <inheritdoc />
    public override void xohgbe()
    {
        Process process = default(Process);
        seyqhe applicationInfo = seyqgm.pptptu.wlvise(typeof(seyqhe)) as seyqhe;
        if (applicationInfo != null)
        {
            bnnhej.wreclc("CurrentDirectory", applicationInfo.pdwqwx);
            bnnhej.wreclc("CurrentAssemblyVersion", applicationInfo.pdwqwy);
        }
        bnnhej.wrecla("Is64BitProcess", Environment.Is64BitProcess);
        process = Process.GetCurrentProcess();
        bnnhej.wrecla("CurrentProcess", seyqhp.euvsix(process, context.telvcr));
        bnnhej.wrecla("IsAttached", Debugger.IsAttached);
    }
}
