/*
 * Builds a dictionary with three entries: a name object under wqnqui, a pwweed under wqnqpf made
 * from a fixed prefix plus name, and a pwwecr under wqnqeu built from name, container and detail.
 */
namespace IronPdf.Extensions
{
  internal class pwwedq : pwwebv
  {
    public pwwedq(string name, pwwecc container, string detail)
    {
      this.snpanp(pwwecs.wqnqui, (pwwecx) new pwwecs(pwweyr.bddbwd("", 57858)));
      this.snpanp(pwwecs.wqnqpf, (pwwecx) new pwweed(pwweyr.bddbwd("", 62059) + name));
      this.snpanp(pwwecs.wqnqeu, (pwwecx) new pwwecr(name, container, detail));
    }
  }
}
