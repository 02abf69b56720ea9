/*
 * Models a row of a fixed number of column slots: cells holds each placed element and reserved
 * marks occupied slots. lophml reserves an element's span through lophmp before storing it at its
 * start column and moving currentColumn on. lophmm deletes one column, shifting later slots left
 * and shortening spans that cross it. lophmq stores a cell directly without span handling.
 */
using System;
using System.Collections;
using IronPdf;
namespace IronPdf.Extensions
{
internal sealed class seytty : seytsz
{
public static int ossqki;
public static int ossqkj;
public static int ossqkk;
protected object[] cells;
protected int columns;
protected int currentColumn;
protected int alignment;
protected bool[] reserved;
static seytty()
{
ossqki = seyvvw.vgnykc(1);
ossqkk = seyvvw.vgnykc(6);
ossqkj = seyvvw.vgnykc(0);
}
internal seytty(int columnCount)
{
columns = columnCount;
cells = new object[columnCount];
reserved = new bool[columnCount];
currentColumn = seyvvw.vgnykc(0);
}
/// <summary>
/// null maps to ossqkj, seytsj to ossqki, seytud to ossqkk and any other type to -1.
/// </summary>
private int GetElementObjectId(object element)
{
if (element == null)
{
return ossqkj;
}
if (element is seytsj)
{
return ossqki;
}
if (element is seytud)
{
return ossqkk;
}
return -1;
}
internal int lophmk(object element)
{
return lophml(element, currentColumn);
}
internal int lophml(object element, int column)
{
if (element == null)
{
throw new Exception(seyvvz.vgnykm("", 62102));
}
if (column < seyvvw.vgnykc(0) || column > columns)
{
throw new Exception(seyvvz.vgnykm("", 59097));
}
if (GetElementObjectId(element) != ossqki && GetElementObjectId(element) != ossqkk)
{
throw new ArgumentException(seyvvz.vgnykm("", 61016));
}
// A seytsj covers kybugn slots, and other accepted elements cover a fixed span.
int span = element is seytsj ? ((seytsj)element).kybugn : seyvvw.vgnykc(1);
// When the span hits a reserved slot, lophmp undoes its own reservations, so this returns -1 with
// cells unchanged.
if (!lophmp(column, span))
{
return -1;
}
cells[column] = element;
// currentColumn grows by span from its previous value, not from column.
currentColumn += span;
return column;
}
internal void lophmm(int column)
{
if (column >= columns || column < seyvvw.vgnykc(0))
{
throw new Exception(string.Format(seyvvz.vgnykm("", 58458), column));
}
columns -= seyvvw.vgnykc(1);
bool[] newReserved = new bool[columns];
object[] newCells = new object[columns];
// A seytsj starting earlier whose span reaches past column is shortened in place; for example,
// kybugn 3 at slot 1 with column 2 removed gives 1 + 3 > 2, so kybugn becomes 2.
for (int i = seyvvw.vgnykc(0); i < column; i += seyvvw.vgnykc(1))
{
newReserved[i] = reserved[i];
newCells[i] = cells[i];
if (newCells[i] is seytsj && i + ((seytsj)newCells[i]).kybugn > column)
{
((seytsj)newCells[i]).kybugn = ((seytsj)cells[i]).kybugn - seyvvw.vgnykc(1);
}
}
for (int i = column; i < columns; i += seyvvw.vgnykc(1))
{
newReserved[i] = reserved[i + seyvvw.vgnykc(1)];
newCells[i] = cells[i + seyvvw.vgnykc(1)];
}
// A removed multi-slot seytsj stays at column with a shorter span and overwrites the slot that
// shifted in.
if (cells[column] is seytsj && ((seytsj)cells[column]).kybugn > seyvvw.vgnykc(1))
{
newCells[column] = cells[column];
((seytsj)newCells[column]).kybugn = ((seytsj)newCells[column]).kybugn - seyvvw.vgnykc(1);
}
reserved = newReserved;
cells = newCells;
}
internal bool lophmn(int column)
{
return reserved[column];
}
internal bool lophmo(int column)
{
return lophmp(column, seyvvw.vgnykc(1));
}
/// <summary>
/// Reserves slots from column onward in order, and on meeting one already reserved it clears the
/// ones set by this call and returns false.
/// </summary>
internal bool lophmp(int column, int size)
{
if (column < seyvvw.vgnykc(0) || column + size > columns)
{
throw new Exception(seyvvz.vgnykm("", 62701));
}
for (int i = column; i < column + size; i += seyvvw.vgnykc(1))
{
if (reserved[i])
{
for (int j = i - seyvvw.vgnykc(1); j >= column; j -= seyvvw.vgnykc(1))
{
reserved[j] = seyvvw.vgnykc(0) != 0;
}
return seyvvw.vgnykc(0) != 0;
}
reserved[i] = seyvvw.vgnykc(1) != 0;
}
return seyvvw.vgnykc(1) != 0;
}
/// <summary>
/// A null element clears the cell but leaves its reservation as it was.
/// </summary>
internal void lophmq(object element, int column)
{
if (reserved[column])
{
throw new ArgumentException(seyvvz.vgnykm("", 59841));
}
cells[column] = element;
if (element != null)
{
reserved[column] = seyvvw.vgnykc(1) != 0;
}
}
public object lophmr(int column)
{
if (column < seyvvw.vgnykc(0) || column > columns)
{
throw new Exception(string.Format(seyvvz.vgnykm("", 62511), column, columns));
}
return cells[column];
}
public bool wlyurj()
{
return seyvvw.vgnykc(1) != 0;
}
/// <summary>
/// Only the start slot of a span holds its element, so a row containing spanning cells reports
/// false here.
/// </summary>
public bool lophms()
{
for (int i = seyvvw.vgnykc(0); i < columns; i += seyvvw.vgnykc(1))
{
if (cells[i] == null)
{
return seyvvw.vgnykc(0) != 0;
}
}
return seyvvw.vgnykc(1) != 0;
}
public bool wlyurk()
{
return seyvvw.vgnykc(0) != 0;
}
public bool wlyuri(seytta berp)
{
try
{
return berp.ywbves(this);
}
catch (seytso)
{
return seyvvw.vgnykc(0) != 0;
}
}
/// <summary>
/// Each read returns a new empty list, so changes to it never reach the row.
/// </summary>
public ArrayList vnjkri => new ArrayList();
public int umbydf => columns;
public int umbydg
{
get
{
return alignment;
}
set
{
alignment = value;
}
}
public int vnjkrj => seyvvw.vgnykc(79);
}
}
