namespace IronPdf.Extensions
{
internal sealed class dquptx : dquptv 
{
    private string firstValue;
    private string secondValue;

    public override string Name 
    { 
        get 
        {
            return dquqez.aijqhi(dquyji.rdaihe(80360), dquyjj.rdaihh(808));
        } 
    }

    public string htprdz 
    {
        get 
        {
            tgvpgx(Name, dquqez.aijqhi(dquyji.rdaihe(80357), dquyjj.rdaihh(1623)));
            return firstValue;
        }
        set 
        {
            firstValue = value;
        }
    }

    public string htprea 
    {
        get 
        {
            tgvpgx(Name, dquqez.aijqhi(dquyji.rdaihe(80385), dquyjj.rdaihh(1624)));
            return secondValue;
        }
        set 
        {
            secondValue = value;
        }
    }
}
}
