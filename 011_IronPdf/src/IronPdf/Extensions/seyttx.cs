/*
 * Accepts child elements into a seyttn list and reports whether each was taken. A seytto gets a
 * seytsm symbol fed from seyuij.bdcqls over ldhuty plus the child count, then is set up and
 * appended. A nested seyttn gains ldhuui in sgdljs, subtracts from ldhuty and is appended. A
 * string is wrapped in a seytto and retried; anything else is refused.
 */
using System;
namespace IronPdf.Extensions
{
internal sealed class seyttx : seyttn
{
public seyttx() : base(seyvvw.vgnykc(1) != 0)
{
}
public seyttx(int indent) : base(seyvvw.vgnykc(1) != 0, (float)indent)
{
}
public seyttx(bool lowercase, int indent) : base(seyvvw.vgnykc(1) != 0, (float)indent)
{
ldhuud = lowercase;
}
public override bool yyaacg(object element)
{
seytto item = element as seytto;
if (item != null)
{
seytsm symbol = new seytsm(ldhuug, ldhuuh.jmuujg);
symbol.nnogfr(seyuij.bdcqls(ldhuty + ldhuuc.Count, ldhuud));
symbol.nnogfr(ldhuuf);
item.fjwsaj = symbol;
item.gymbmi(ldhuui, ldhutx);
item.ldxglj = seyvvw.vgnyke(1);
ldhuuc.Add(item);
return seyvvw.vgnykc(1) != 0;
}
seyttn nested = element as seyttn;
if (nested != null)
{
nested.sgdljs = nested.sgdljs + ldhuui;
// Nested lists also count in ldhuuc, so this adjustment offsets the index passed to bdcqls for
// later seytto items.
ldhuty -= seyvvw.vgnykc(1);
ldhuuc.Add(nested);
return seyvvw.vgnykc(1) != 0;
}
if (element is string)
{
return yyaacg(new seytto((string)element));
}
return seyvvw.vgnykc(0) != 0;
}
}
}
