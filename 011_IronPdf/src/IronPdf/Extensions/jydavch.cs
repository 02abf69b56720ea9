/*
 * Four jydavh table classes each fetch their directory entry from the reader's mvbjoz collection
 * and read it during construction through stgynt. ControlValueTable reads Length/2 shorts,
 * FontProgram and ControlValueProgram read Length bytes, and GlyphSubstitutionTable reads nothing.
 * Any read failure is rethrown as InvalidOperationException with the cause kept inside.
 */
using System;
using PdfSharpCore;
namespace IronPdf.Extensions
{
internal class ControlValueTable : jydavh
{
public const string Tag = "cvt ";
private short[] values;
public ControlValueTable(jydavf srs) : base(srs, jydelf.pobmof(394795))
{
stgynu.Tag=jydelf.pobmof(394795);
stgynu=srs.mvbjoz[jydelf.pobmof(394795)];
Read();
}
public void Read()
{
try
{
// Integer division drops an odd trailing byte: a length of 9 gives 4 values.
int a = stgynu.Length/jydelg.pobmof(2);
values=new short[a];
for(int b=jydelg.pobmof(0);b<a;b+=jydelg.pobmof(1))
values[b]=stgynt.awnu();
}
catch(System.Exception c)
{
// The caught exception becomes InnerException, so the cause is kept.
throw new System.InvalidOperationException(PSSR.saixrg, c);
}
}
}



internal class FontProgram : jydavh
{
public const string Tag = "fpgm";
private byte[] bytes;
public FontProgram(jydavf srt) : base(srt, jydelf.pobmof(394790))
{
stgynu.Tag=jydelf.pobmof(394790);
stgynu=srt.mvbjoz[jydelf.pobmof(394790)];
Read();
}
public void Read()
{
try
{
// One byte is read for each unit of Length.
int a = stgynu.Length;
bytes=new byte[a];
for(int b=jydelg.pobmof(0);b<a;b+=jydelg.pobmof(1))
bytes[b]=stgynt.awnm();
}
catch(System.Exception c)
{
throw new System.InvalidOperationException(PSSR.saixrg, c);
}
}
}



internal class ControlValueProgram : jydavh
{
public const string Tag = "prep";
private byte[] bytes;
public ControlValueProgram(jydavf sru) : base(sru, jydelf.pobmof(394785))
{
stgynu.Tag=jydelf.pobmof(394785);
stgynu=sru.mvbjoz[jydelf.pobmof(394785)];
Read();
}
public void Read()
{
try
{
// One byte is read for each unit of Length, as in FontProgram.
int a = stgynu.Length;
bytes=new byte[a];
for(int b=jydelg.pobmof(0);b<a;b+=jydelg.pobmof(1))
bytes[b]=stgynt.awnm();
}
catch(System.Exception c)
{
throw new System.InvalidOperationException(PSSR.saixrg, c);
}
}
}



internal class GlyphSubstitutionTable : jydavh
{
public const string Tag = "GSUB";
public GlyphSubstitutionTable(jydavf srv) : base(srv, jydelf.pobmof(394812))
{
stgynu.Tag=jydelf.pobmof(394812);
stgynu=srv.mvbjoz[jydelf.pobmof(394812)];
Read();
}
/// <summary>
/// Empty, so constructing this table only resolves its directory entry.
/// </summary>
public void Read()
{
}
}
}
