/*
 * A drawing surface built on curaqp that serves as a pattern, carrying a colour, a flag and two
 * float sizes, and producing a curapm stream through lfocda or lfocdb. When the flag knlmrg is
 * set, every overridden drawing or colour operation calls lfoccz first, which throws
 * ArgumentException instead of reaching the base class. Only the colour constructor sets the flag.
 * Besides the unchecked call paths, lfocdd reaches nvbwcf directly and xkpcnp passes when
 * source.hselws() is true.
 */
#region

using System;
using System.Drawing;

#endregion

namespace IronPdf.Extensions;

internal sealed class curapn : curaqp
{
    internal curaew knlmrf;

    /// <summary>
    /// Set only by the colour constructor. While true, the checked overrides throw, and curapm
    /// writes 3 instead of 1 into one of its keys.
    /// </summary>
    internal bool knlmrg;

    internal float knlmrh;

    internal float knlmri;

    /// <summary>
    /// Used only by ywyxer to build copies; it does not pass a writer to the base.
    /// </summary>
    private curapn()
    {
        knlmrs = curcik.emplcv(4);
    }

    internal curapn(curaqt writer) : base(writer)
    {
        knlmrs = curcik.emplcv(4);
    }

    /// <summary>
    /// Sets the flag and keeps the given colour; a null colour falls back to System.Drawing's
    /// Color.Gray.
    /// </summary>
    internal curapn(curaqt writer, curaew color) : this(writer)
    {
        knlmrg = curcik.emplcv(1) != 0;
        if (color != null)
        {
            knlmrf = color;
        }
        else
        {
            knlmrf = new curaew(Color.Gray);
        }
    }

    /// <summary>
    /// Guard shared by the overrides below: it throws only when knlmrg is set and otherwise does
    /// nothing.
    /// </summary>
    internal void lfoccz()
    {
        if (knlmrg)
        {
            throw new ArgumentException(curcin.empldf("", 63735));
        }
    }

    internal curapm lfocda()
    {
        return new curapm(this);
    }

    internal curapm lfocdb(int compression)
    {
        return new curapm(this, compression);
    }

    /// <summary>
    /// With the flag set, the call is refused unless source.hselws() returns true; without the
    /// flag, it always reaches the base.
    /// </summary>
    public override void xkpcnp(curafq source, float a, float b, float c, float d, float e, float f)
    {
        if (knlmrg && !source.hselws())
        {
            lfoccz();
        }

        base.xkpcnp(source, a, b, c, d, e, f);
    }

    public bool lfocdc()
    {
        return knlmrg;
    }

    public override void xkpcnt()
    {
        lfoccz();
        base.xkpcnt();
    }

    public override void xkpcnu()
    {
        lfoccz();
        base.xkpcnu();
    }

    public override void xkpcnv()
    {
        lfoccz();
        base.xkpcnv();
    }

    public override void xkpcnw()
    {
        lfoccz();
        base.xkpcnw();
    }

    public override void xkpcnx()
    {
        lfoccz();
        base.xkpcnx();
    }

    public override void xkpcny()
    {
        lfoccz();
        base.xkpcny();
    }

    public override void xkpcoa(int value1, int value2, int value3, int value4)
    {
        lfoccz();
        base.xkpcoa(value1, value2, value3, value4);
    }

    public override void xkpcob(float value1, float value2, float value3, float value4)
    {
        lfoccz();
        base.xkpcob(value1, value2, value3, value4);
    }

    public override void xkpcoc(int value1, int value2, int value3, int value4)
    {
        lfoccz();
        base.xkpcoc(value1, value2, value3, value4);
    }

    public override void xkpcod(float value1, float value2, float value3, float value4)
    {
        lfoccz();
        base.xkpcod(value1, value2, value3, value4);
    }

    public override void xkpcof(curaew color)
    {
        lfoccz();
        base.xkpcof(color);
    }

    public override void xkpcof(curaqh paint, float tint)
    {
        lfoccz();
        base.xkpcof(paint, tint);
    }

    public override void xkpcoh(curaew color)
    {
        lfoccz();
        base.xkpcoh(color);
    }

    public override void xkpcoh(curaqh paint, float tint)
    {
        lfoccz();
        base.xkpcoh(paint, tint);
    }

    public override void xkpcoj(float value)
    {
        lfoccz();
        base.xkpcoj(value);
    }

    public override void xkpcok(float value)
    {
        lfoccz();
        base.xkpcok(value);
    }

    public override void xkpcon(curapn pattern)
    {
        lfoccz();
        base.xkpcon(pattern);
    }

    public override void xkpcon(curapn pattern, curaew color, float tint)
    {
        lfoccz();
        base.xkpcon(pattern, color, tint);
    }

    /// <summary>
    /// Goes straight to nvbwcf without lfoccz, so it works whether or not the flag is set.
    /// </summary>
    public void lfocdd(float a, float b, float c, float d, float e, float f)
    {
        nvbwcf(a, b, c, d, e, f);
    }

    public override void xkpcoq(curapn pattern)
    {
        lfoccz();
        base.xkpcoq(pattern);
    }

    public override void xkpcoq(curapn pattern, curaew color, float tint)
    {
        lfoccz();
        base.xkpcoq(pattern, color, tint);
    }

    public override void xkpcor(int value1, int value2, int value3)
    {
        lfoccz();
        base.xkpcor(value1, value2, value3);
    }

    public override void xkpcos(float value1, float value2, float value3)
    {
        lfoccz();
        base.xkpcos(value1, value2, value3);
    }

    public override void xkpcot(int value1, int value2, int value3)
    {
        lfoccz();
        base.xkpcot(value1, value2, value3);
    }

    public override void xkpcou(float value1, float value2, float value3)
    {
        lfoccz();
        base.xkpcou(value1, value2, value3);
    }

    public curaew dmvqwk => knlmrf;

    /// <summary>
    /// Each read builds a new curapn from the private constructor with fields assigned from this
    /// one. knlmrm is passed through new curagj(knlmrm) rather than assigned directly.
    /// </summary>
    public override curanr ywyxer => new curapn
    {
        knlmrb = knlmrb,
        knlmqx = knlmqx,
        knlmrr = knlmrr,
        knlmrq = knlmrq,
        knlmrm = new curagj(knlmrm),
        knlmrh = knlmrh,
        knlmri = knlmri,
        knlmrp = knlmrp,
        knlmrg = knlmrg,
        knlmrf = knlmrf
    };

    /// <summary>
    /// Stored in knlmrh and written by curapm into one of its numeric keys, alongside dmvqwm.
    /// </summary>
    public float dmvqwl
    {
        get => knlmrh;
        set => knlmrh = value;
    }

    public float dmvqwm
    {
        get => knlmri;
        set => knlmri = value;
    }
}
