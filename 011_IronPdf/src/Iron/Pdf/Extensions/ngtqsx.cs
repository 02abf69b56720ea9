/*
 * Checks the loaded module's image against a stored value. dljbku walks the PE section table from
 * the module base and runs a four-word rolling mix over the sections chosen by the product of
 * their two name words. It compares the final state with a value read near the end of one of those
 * sections and calls ngtqhk.pklukl on a mismatch. It returns early when GetHINSTANCE yields -1.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
#pragma warning disable 1591
namespace Iron.Pdf.Extensions
{
internal class ngtqsx {
internal static unsafe void dljbku()
{
Module module = typeof(ngtqsx).Module;
byte* image = (byte*)(void*)Marshal.GetHINSTANCE(module);
if ((nint)image == -1)
{
return;
}
string fullyQualifiedName = module.FullyQualifiedName;
// A name starting with '<' selects the raw file offset (section[3]) instead of the virtual address
// (section[1]) to locate section data.
bool flatLayout = fullyQualifiedName.Length > 0 && fullyQualifiedName[0] == '<';
// Offset 60 of the image holds the offset of the NT headers.
byte* ntHeaders = image + *(uint*)(image + 60);
ushort sectionCount = *(ushort*)(ntHeaders + 6);
ushort optionalHeaderSize = *(ushort*)(ntHeaders + 20);
uint* section = (uint*)(ntHeaders + 24 + optionalHeaderSize);
uint state0 = 1594949732u;
uint state1 = 1601641647u;
uint state2 = 228912081u;
uint state3 = 364773751u;
uint stored = 0u;
unchecked
{
for (int sectionIndex = 0; sectionIndex < sectionCount; sectionIndex++)
{
// After the two name words the pointer moves 8 more words, 40 bytes in all, to the next section
// header.
uint nameKey = section[0] * section[1];
section += 2;
if (nameKey == 2381882584u || nameKey == 1118119882u)
{
uint wordCount = section[0] >> 2;
uint* data = (uint*)(image + (flatLayout ? section[3] : section[1]));
if (nameKey == 2381882584u)
{
// In this section the first two words are skipped and the last 59 are kept out of the mix. The
// last of those 59 becomes stored.
data += 2;
wordCount -= 2u;
wordCount -= 59u;
}
for (uint word = 0u; word < wordCount; word++)
{
uint value = *data++;
uint next = (state0 ^ value) + (state1 + state2) + state3;
state0 = state1;
state1 = state2;
state2 = state3;
state3 = next;
}
if (nameKey == 2381882584u)
{
for (uint word = 0u; word < 59u; word++)
{
stored = *data++;
}
}
}
section += 8;
}
}
if (stored != state3)
{
ngtqhk.pklukl();
}
}
}
}
