namespace IronPdf.Extensions
{
using System;

internal class dquptw : dqupro, dquprn, dquprm 
{
    public virtual dquptv xmfffo(string kind) 
    {
        while(kind != null) 
        {
            if(kind == dquqez.aijqhi(dquyji.rdaihe(80229), dquyjj.rdaihh(1618)))
            {
                return new dquptx();
            }
            if(kind == dquqez.aijqhi(dquyji.rdaihe(80278), dquyjj.rdaihh(1420)))
            {
                return new dqupty();
            }
            if(kind == dquqez.aijqhi(dquyji.rdaihe(80261), dquyjj.rdaihh(1619)))
            {
                return new dquptz();
            }
            if(kind == dquqez.aijqhi(dquyji.rdaihe(80290), dquyjj.rdaihh(1445)))
            {
                return new dqupua();
            }
            if(kind == dquqez.aijqhi(dquyji.rdaihe(80338), dquyjj.rdaihh(1620)))
            {
                return new dqupub();
            }
            break;
        }

        return xmfffr(kind);
    }

    public virtual dqupqq xmfffp(string name) 
    {
        return new dqupqq(name);
    }

    public virtual dqupqr xmfffq(string name) 
    {
        return new dqupqr(name);
    }

    public virtual dquprq ssjrek(string kind) 
    {
        return dquqez.aijqhi(dquyji.rdaihe(80322), dquyjj.rdaihh(1621)).Equals(kind, (StringComparison)dquyjj.rdaihh(26)) 
            ? new dqupqc() 
            : (dquqez.aijqhi(dquyji.rdaihe(80370), dquyjj.rdaihh(1622)).Equals(kind, (StringComparison)dquyjj.rdaihh(26)) 
                ? new dqupqj() 
                : xmfffs(kind));
    }

    public virtual dquptv xmfffr(string kind) 
    {
        return null;
    }

    public virtual dquprq xmfffs(string kind) 
    {
        return null;
    }
}
}
