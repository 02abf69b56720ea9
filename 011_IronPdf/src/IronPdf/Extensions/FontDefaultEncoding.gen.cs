/*
 * Gathers twenty-one shared esyqei values as static read-only fields on an abstract base, so code
 * in the assembly reads the same instances by field name. Only derived types can construct the
 * class itself.
 */
namespace IronPdf.Extensions
{
  internal abstract class esyqgo
  {
    public static readonly esyqei auenhb;
    public static readonly esyqei auenhc;
    public static readonly esyqei auenhd;
    public static readonly esyqei auenhe;
    public static readonly esyqei auenhf;
    public static readonly esyqei auenhg;
    public static readonly esyqei auenhh;
    public static readonly esyqei auenhi;
    public static readonly esyqei auenhj;
    public static readonly esyqei auenhk;
    public static readonly esyqei auenhl;
    public static readonly esyqei auenhm;
    public static readonly esyqei auenhn;
    public static readonly esyqei auenho;
    public static readonly esyqei auenhp;
    public static readonly esyqei auenhq;
    public static readonly esyqei auenhr;
    public static readonly esyqei auenhs;
    public static readonly esyqei auenht;
    public static readonly esyqei auenhu;
    public static readonly esyqei auenhv;

    /// <summary>
    /// Protected, so instances exist only through subclasses.
    /// </summary>
    protected esyqgo()
    {
    }
  }
}
