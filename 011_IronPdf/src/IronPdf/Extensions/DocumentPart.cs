/*
 * Holds a content value for an owning dquuwl, together with a linked-part field and an enabled
 * flag. The two-argument constructor also registers this instance on the target through its yxbfpg
 * property, so the target points back here once construction ends.
 */
namespace IronPdf.Extensions
{
internal sealed class DocumentPart
{
  private readonly dquuwl owner;
  private dquuwv content;
  internal dquuwp linkedPart;
  public bool isEnabled;
  public DocumentPart(dquuwl owner)
  {
    this.owner = owner;
  }
  public DocumentPart(dquuwl owner, dquuwm target)
  {
    this.owner = owner;
    // target must be non-null; a null target throws NullReferenceException here, after owner has
    // already been stored.
    target.yxbfpg = this;
  }
  public void UpdateFlag()
  {
    // The flag comes from dquyjj.rdaihh(1) tested against zero, so any non-zero result gives true,
    // and each call computes it again.
    this.isEnabled = dquyjj.rdaihh(1) != 0;
  }
  public void Release()
  {
  }
  public dquuwv Content
  {
    get
    {
      return this.content;
    }
    set
    {
      this.content = value;
    }
  }
}
}
