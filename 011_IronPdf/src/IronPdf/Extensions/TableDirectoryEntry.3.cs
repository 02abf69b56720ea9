/*
 * One table directory record, read from a jydavf reader as tag, checksum, offset and length, in
 * that order.
 */
namespace IronPdf.Extensions
{
internal class TableDirectoryEntry
{
public uint Checksum;
public jydavh Table;
public int Length;
public int Offset;
public string Tag;
public TableDirectoryEntry()
{
}
public TableDirectoryEntry(string srz)
{
Tag=srz;
}
public void Read(jydavf ssa)
{
Tag=ssa.awns();
Checksum=ssa.awnq();
Offset=ssa.awnp();
Length=(int)ssa.awnq();
}
public static TableDirectoryEntry ReadFrom(jydavf ssb)
{
return new TableDirectoryEntry
{
Tag=ssb.awns(),
Checksum=ssb.awnq(),
Offset=ssb.awnp(),
Length=(int)ssb.awnq(),

};
}
public int PaddedLength
{
get
{
// + binds tighter than &, so the constant is added before the mask applies.
return Length+jydelg.pobmof(3)&jydelg.pobmof(34);
}
}
}
}
