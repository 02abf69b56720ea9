/*
 * Holds four integers fixed at construction, plus two modes, three flags and an extra value that
 * can be changed afterwards. yvufcq writes them as labeled fields in a fixed order: valueA, index,
 * valueB, valueC, extraValue, then the mode and flag fragments. lmbtgh sets the first two flags
 * before calling yvufcq and reads the third.
 */
using System.IO;

namespace IronPdf.Extensions {
internal class lmbtgi : lmbtdy {
/// <summary>
/// Each group of three covers 0, 1 and 2, the values the two mode switches handle.
/// </summary>
public const int baybsl = 2;
public const int baybsm = 1;
public const int baybsn = 0;
public const int baybso = 1;
public const int baybsp = 0;
public const int baybsq = 2;
private readonly int _valueC;
private bool _firstFlag;
private bool _secondFlag;
private readonly int _valueA;
private readonly int _valueB;
private bool _thirdFlag;
private readonly int _index;
private int _extraValue;
private int _firstMode;
private int _secondMode;
public lmbtgi(int index, int valueA, int valueB, int valueC) {
_index = index;
_valueA = valueA;
_valueB = valueB;
_valueC = valueC;
}

/// <summary>
/// The ocubjg overloads touch different fields: the bool overload sets _firstFlag, the
/// parameterless one reads _thirdFlag, and the int overload sets _firstMode. The ocubjh and ocubji
/// overloads split the same way.
/// </summary>
protected internal void ocubjg(bool value) => _firstFlag = value;
protected internal void ocubjh(bool value) => _secondFlag = value;
public bool ocubjg() => _thirdFlag;
public void ocubji(bool value) => _thirdFlag = value;
public void ocubjg(int value) => _firstMode = value;
public void ocubjh(int value) => _secondMode = value;
public void ocubji(int value) => _extraValue = value;
public override void yvufcq(Stream output) {
byte[] bytes;
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279216)), lmbyhb.ykscjw(0), bytes.Length);
output.Write(bytes = ehkjty(_valueA), lmbyhb.ykscjw(0), bytes.Length);
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279276)), lmbyhb.ykscjw(0), bytes.Length);
output.Write(bytes = ehkjty(_index), lmbyhb.ykscjw(0), bytes.Length);
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279175)), lmbyhb.ykscjw(0), bytes.Length);
output.Write(bytes = ehkjty(_valueB), lmbyhb.ykscjw(0), bytes.Length);
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279191)), lmbyhb.ykscjw(0), bytes.Length);
output.Write(bytes = ehkjty(_valueC), lmbyhb.ykscjw(0), bytes.Length);
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279197)), lmbyhb.ykscjw(0), bytes.Length);
output.Write(bytes = ehkjty(_extraValue), lmbyhb.ykscjw(0), bytes.Length);
// A mode outside 0–2 writes nothing for that switch. An unset mode is 0 and writes the case 0
// fragment.
switch (_firstMode)
{
case 0: {
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279268)), lmbyhb.ykscjw(0), bytes.Length);
break;
}
case 1: {
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279289)), lmbyhb.ykscjw(0), bytes.Length);
break;
}
case 2: {
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279244)), lmbyhb.ykscjw(0), bytes.Length);
break;
}
}
if (_firstFlag)
	output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279263)), lmbyhb.ykscjw(0), bytes.Length);
switch (_secondMode)
{
case 0: {
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279250)), lmbyhb.ykscjw(0), bytes.Length);
break;
}
case 1: {
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279079)), lmbyhb.ykscjw(0), bytes.Length);
break;
}
case 2: {
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279098)), lmbyhb.ykscjw(0), bytes.Length);
break;
}
}
if (_secondFlag)
	output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279055)), lmbyhb.ykscjw(0), bytes.Length);
// One of two fragments is always written here, so the third flag is emitted whether it is true or
// false.
if (_thirdFlag)
	output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279042)), lmbyhb.ykscjw(0), bytes.Length);
else
	output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279061)), lmbyhb.ykscjw(0), bytes.Length);
} }
}
