namespace IronPdf.Extensions
{
using System;
using System.Collections.Generic;
using System.IO;

internal abstract class dquptv : dquprk 
{
    private string suffix;
    private DateTime? timestamp;
    public abstract string Name 
    { 
        get; 
    }

    public virtual IEnumerable<dquprj> ngmfkv 
    { 
        get 
        {
            return listeners;
        } 
    }

    public virtual string ngmfkw 
    {
        get 
        {
            return suffix;
        }

        set 
        {
            suffix = value;
        }
    }

    public virtual DateTime? icgfxb 
    {
        get 
        {
            tgvpgx(Name, dquqez.aijqhi(dquyji.rdaihe(80180), dquyjj.rdaihh(1615)));
            return timestamp;
        }

        set 
        {
            timestamp = value;
        }
    }

    private List<dquprj> listeners = new List<dquprj>();

    public virtual dquptu yfkoxr(dquprf context, Type requestedType, object state) 
    {
        if(timestamp != null) 
        {
            var prefix = string.Empty;
            var settings = (dqupqy)context.wvjufl(typeof(dqupqy));
            if(settings != null) 
            {
                prefix = settings.ibqehc;
            }

            var path = prefix + Name + ngmfkw;
            try 
            {
                var source = new dqupwg(path);
                if(context.wjrxqj != null && context.wjrxqj.lsiibz) 
                {
                    var options = (dqupqy)context.wvjufl(typeof(dqupqy));
                    if(options != null && options.ibqeha) 
                    {
                        return (dquptu)dquyjj.rdaihh(2);
                    }
                }

                if(timestamp.Value < source.klapjo) 
                {
                    return (dquptu)dquyjj.rdaihh(2);
                }
            } 
            catch(IOException) 
            {
            }
        }
        return (dquptu)dquyjj.rdaihh(0);
    }

    public virtual void tgvpgv(dquprj listener) 
    {
        if(listener == null) 
        {
            throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(80215), dquyjj.rdaihh(1616)));
        }

        listeners.Add(listener);
    }

    public virtual void tgvpgw(dquprj listener) 
    {
        if(listener == null) 
        {
            throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(80252), dquyjj.rdaihh(1617)));
        }

        this.listeners.Remove(listener);
    }

    public virtual void tgvpgx(params object[] details) 
    {
        foreach(var listener in listeners) 
        {
            listener.xdmqtj(this, details);
        }
    }
}
}
