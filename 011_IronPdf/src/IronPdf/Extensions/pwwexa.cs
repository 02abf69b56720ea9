/*
 * Its qiskmo creates a pwwexb from noromg and has the pwwexc held in noromh fill it.
 */
namespace IronPdf.Extensions {
using System;

class pwwexa : pwwetx{
    public pwwexa(pwwetv par2, pwwexc par, pwweld lib):base(par2, par, lib){}
    internal override pwweua qiskmo(){
        pwwexc par=((pwwexc)(Object)noromh);
        pwwexb ket = new pwwexb(noromg);
        par.omlvez(ket);
        return ket;
    }
}
}
