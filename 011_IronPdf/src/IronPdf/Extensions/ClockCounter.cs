/*
 * Holds a base value, a tick value and a start value. Every write to base or tick, including tick
 * arithmetic, is ANDed with the same mask from dquyjj.rdaihh(25).
 */
namespace IronPdf.Extensions;

internal sealed class ClockCounter
{
    private int _baseValue;

    private int _tickValue;

    private int _startValue;

    internal int BaseValue
    {
        get
        {
            return _baseValue;
        }
        set
        {
            _baseValue = value & dquyjj.rdaihh(25);
        }
    }

    internal int TickValue
    {
        get
        {
            return _tickValue;
        }
        set
        {
            _tickValue = value & dquyjj.rdaihh(25);
        }
    }

    public void AddTicks(int ticks)
    {
        // Addition binds tighter than &, so the whole sum is masked, and totals beyond the mask's
        // bits wrap.
        _tickValue = _tickValue + ticks & dquyjj.rdaihh(25);
    }

    public void SubtractTicks(int ticks)
    {
        // The difference is masked the same way, so results outside the mask's bits wrap rather
        // than being kept.
        _tickValue = _tickValue - ticks & dquyjj.rdaihh(25);
    }

    public int GetStartValue()
    {
        return _startValue;
    }

    public void SetStartValue(dquvdi source)
    {
        // Reads source.mncbdh, so source must not be null.
        SetStartValue(source.mncbdh);
    }

    /// <summary>
    /// Unlike base and tick, the start value is stored unmasked.
    /// </summary>
    public void SetStartValue(int startValue)
    {
        _startValue = startValue;
    }

    public override string ToString()
    {
        // Places the base, tick and start values between fixed text pieces from dquyji.rdaihe.
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
        stringBuilder.Append(dquyji.rdaihe(642044));
        stringBuilder.Append(dquyji.rdaihe(642039));
        stringBuilder.Append(BaseValue);
        stringBuilder.Append(dquyji.rdaihe(642018));
        stringBuilder.Append(TickValue);
        stringBuilder.Append(dquyji.rdaihe(644123));
        stringBuilder.Append(GetStartValue());
        stringBuilder.Append(dquyji.rdaihe(644117));
        return stringBuilder.ToString();
    }
}
