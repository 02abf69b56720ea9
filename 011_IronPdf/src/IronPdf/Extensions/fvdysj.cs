/*
 * Stores an identifier, two optional string settings and a count, all fixed at construction, and
 * returns the count from udwtcr.
 */
namespace IronPdf.Extensions
{
  internal sealed partial class fvdysj: fvdynu
  {
    protected int count;
    protected string secondaryOption;
    protected string identifier;
    protected string primaryOption;
    /// <summary>
    /// Leaves both options null. Like the three-argument form, it takes the count from
    /// fvedlp.igfdbs(999).
    /// </summary>
    public fvdysj(string identifierValue): this(identifierValue, (string) null, (string) null, fvedlp.igfdbs(999))
    {
    }
    public fvdysj(string identifierValue, string primaryValue, string secondaryValue): this(identifierValue, primaryValue, secondaryValue, fvedlp.igfdbs(999))
    {
    }
    public fvdysj(string identifierValue, string primaryValue, string secondaryValue, int countValue)
    {
      identifier = identifierValue;
      secondaryOption = secondaryValue;
      primaryOption = primaryValue;
      count = countValue;
    }
    /// <summary>
    /// The context argument is not read, so the result depends only on data passed to fkfvgi.
    /// </summary>
    public byte[] udwtcq(fvdyql context, byte[] data)
    {
      return fkfvgi(data);
    }
    public int udwtcr()
    {
      return count;
    }
  }
}
