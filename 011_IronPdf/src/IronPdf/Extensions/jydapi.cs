/*
 * Holds its own copy of a key slice and applies that key before each data transformation.
 */
using System;
namespace IronPdf.Extensions
{
internal partial class jydapi : jydapc
{
private readonly byte[] state = new byte[jydelg.pobmof(16)];

private byte[] key;

public void rtgmct(byte[] source, int offset, int length)
{
// A fresh array, so later writes to source leave the stored key unchanged.
key = new byte[length];
Array.Copy(source, offset, key, jydelg.pobmof(0), length);
}

public byte[] rtgmcu(byte[] data, bool flag)
{
// Uses the key stored by the last rtgmct call.
awlj(key);
return qyrcai(data);
}

public jydapa jykysc
{
	get
	{
		return (jydapa)jydelg.pobmof(2);
	}
}
}
}
