/*
 * Wraps an integer bit mask. Add merges another set's bits by OR, Intersect builds a new set from
 * the AND of both masks, and IsAll compares against the shared All mask.
 */
namespace IronPdf.Extensions {
internal class FlagSet {
private int bits;
internal FlagSet(int initialBits)
{
bits=initialBits;
}
internal FlagSet():this(
dttmln.egwpxv(0))
{
}
internal  void Add(FlagSet other)
{
bits |= other.Value.nvvugk;
}
internal  bool IsAll {
get {
return bits==All.bits;
}
}
internal  FlagSet Intersect(FlagSet other)
{
FlagSet result=new FlagSet
(
);
result.Add(new FlagSet
(bits & other.Value.nvvugk)
);
return result;
}
internal  bool LacksAny(FlagSet other)
{
// OR-ing in other and then XOR-ing with bits leaves only the bits other has and this set lacks,
// e.g. bits 0b01 and other 0b11 give 0b10, which is nonzero, so the result is true.
return ((bits|other.Value.nvvugk)^bits)!=0
;}
public dttjhl Value {
get {
return new
dttjhl(bits)
;}
}
internal static readonly FlagSet All=new FlagSet(dttmln.egwpxv(597));
}}
