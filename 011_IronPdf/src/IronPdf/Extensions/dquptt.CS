namespace IronPdf.Extensions
{
using System.Collections.Generic;

internal sealed class dquptt : dquptw, dquprj 
{
    private dqupro inner;
    private string key;
    private bool muted;

    public string qfcdvd 
    { 
        get 
        {
            return key;
        } 
    }

    public dquptt(dqupro innerFactory, string factoryKey) 
    {
        this.inner = innerFactory;
        this.key = factoryKey;
    }

    public override dqupqq xmfffp(string name) 
    {
        var created = inner != null ? inner.xmfffp(name) : null;
        if(created == null) 
        {
            created = base.xmfffp(name);
        }

        created.tgvpgv(this);
        return created;
    }

    public override dqupqr xmfffq(string name) 
    {
        var created = inner != null ? inner.xmfffq(name) : null;
        if(created == null) 
        {
            created = base.xmfffq(name);
        }

        created.tgvpgv(this);
        return created;
    }

    public override dquptv xmfffo(string name) 
    {
        var created = inner != null ? inner.xmfffo(name) : null;
        if(created == null) 
        {
            created = base.xmfffo(name);
        }

        if(created != null) 
        {
            created.tgvpgv(this);
        }

        return created;
    }

    public override dquprq ssjrek(string name) 
    {
        return inner == null ? base.ssjrek(name) : inner.ssjrek(name) ?? base.ssjrek(name);
    }

    public void obrfko() 
    {
        this.muted = true;
    }

    public void obrfkp() 
    {
        this.muted = false;
    }

    public void xdmqtj(dquprk source, params object[] details) 
    {
        if(muted) 
        {
            return;
        }
        var service = (dquptd)dquprz.bfckwn.wvjufl(typeof(dquptd));
        if(service == null) 
        {
            return;
        }
        var arguments = new List<object>(details);
        arguments.Add(qfcdvd);
        ((dquprj)service).xdmqtj(source, arguments.ToArray());
    }
}
}
