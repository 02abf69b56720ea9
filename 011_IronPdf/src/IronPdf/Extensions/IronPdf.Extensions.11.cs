/*
 * Holds a named option with up to three string values and two on/off flags, builds its text form
 * only when asked and caches it, and parses that form back through OptionSpec.Parse.
 * PrefixedOptionSpec splits a leading prefix off at the first separator and hands the remainder to
 * the same parser. BlockCipherEncryption runs a block cipher engine with padding over raw bytes,
 * UTF-8 strings, Base64 or a caller-supplied encoder's format, building a new cipher for each
 * call. CryptoRandom is a System.Random whose overridden members draw their bytes from a separate
 * source instead of the base generator.
 */
namespace IronPdf.Extensions {

internal sealed class OptionSpec {
private string name;
public string Name {
get { return name; }
// Every setter clears cachedText so the next read of Text rebuilds the string; a new settable
// field must do the same or Text goes stale.
set { name = value; cachedText = null; } }

private string secondaryValue;
public string SecondaryValue {
get { return secondaryValue; }
set { secondaryValue = value; cachedText = null; } }

private string primaryValue;
public string PrimaryValue {
get { return primaryValue; }
set { primaryValue = value; cachedText = null; } }

private string tertiaryValue;
public string TertiaryValue {
get { return tertiaryValue; }
set { tertiaryValue = value; cachedText = null; } }

private bool firstFlag;
/// <summary>
/// The flags are write-only, so their state can be seen only through Text.
/// </summary>
public bool FirstFlag
{ set { firstFlag = value; cachedText = null; } }

private bool secondFlag;
public bool SecondFlag
{ set { secondFlag = value; cachedText = null; } }

private string cachedText;
public string Text {
get {
// The cached string is reused until a setter clears it; otherwise the name comes first, then each
// value behind its own fixed marker, then a fixed suffix for each flag that is set.
if (cachedText != null)
return cachedText;

System.Text.StringBuilder builder = new System.Text.StringBuilder();
builder.Append(name);
// The primary value is written only when non-empty, while the secondary and tertiary values are
// written whenever they are non-null.
if (!string.IsNullOrEmpty(primaryValue))
{
builder.Append(esyqgv.jnswvf(esyylf.vnctqi(110508),esyylg.vnctql(1757)));
builder.Append(esyqgv.jnswvf(esyylf.vnctqi(110507),esyylg.vnctql(1758)));
builder.Append(primaryValue);
}
if (secondaryValue != null)
{
builder.Append(esyqgv.jnswvf(esyylf.vnctqi(110508),esyylg.vnctql(1757)));
builder.Append(esyqgv.jnswvf(esyylf.vnctqi(110412),esyylg.vnctql(1759)));
// A secondary value set to the empty string still appears, with a fixed substitute written in
// place of the empty text.
builder.Append(secondaryValue.Length == 0 ? esyqgv.jnswvf(esyylf.vnctqi(110437),esyylg.vnctql(1760)) : secondaryValue);
}
if (tertiaryValue != null)
{
builder.Append(esyqgv.jnswvf(esyylf.vnctqi(110508),esyylg.vnctql(1757)));
builder.Append(esyqgv.jnswvf(esyylf.vnctqi(110355),esyylg.vnctql(1761)));
builder.Append(tertiaryValue.Length == 0 ? esyqgv.jnswvf(esyylf.vnctqi(110369),esyylg.vnctql(1762)) : tertiaryValue);
}
if (firstFlag)
builder.Append(esyqgv.jnswvf(esyylf.vnctqi(109782),esyylg.vnctql(1763)));
if (secondFlag)
builder.Append(esyqgv.jnswvf(esyylf.vnctqi(109805),esyylg.vnctql(1764)));

return cachedText = builder.ToString();
}
}

public static OptionSpec Parse(string text) {
// Null input throws ArgumentNullException and empty input throws ArgumentException; otherwise the
// first piece becomes the name and later pieces are read as key-value pairs.
if (text == null)
throw new System.ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(109658),esyylg.vnctql(1765)));

int length = text.Length;

if (length == 0)
throw new System.ArgumentException(esyqgv.jnswvf(esyylf.vnctqi(109683),esyylg.vnctql(1766)));

OptionSpec result = new OptionSpec();

string[] parts;
string part, key, value;

// Parse until we run out of parameters
parts = text.Split((char)esyylg.vnctql(43));

// The loop starts at index 0, so the first piece is always taken as the name.
for (int index = 0; index < parts.Length; index += esyylg.vnctql(2))
{
part = parts[index].Trim();

if (index == 0)
result.Name = part;

else
{
string[] pair;
pair = part.Split((char)esyylg.vnctql(108));
// A piece that does not split into exactly the expected number of parts aborts the whole parse
// with ArgumentException.
if (pair.Length != esyylg.vnctql(4))
throw new System.ArgumentException(esyqgv.jnswvf(esyylf.vnctqi(110021),esyylg.vnctql(1767)));

// Keys are lowercased with the invariant culture, so case is ignored when matching; a key that
// matches none of the branches below is skipped without error.
key = pair[esyylg.vnctql(0)].ToLowerInvariant();
if (key == null)
// Unlikely to happen
continue;

if (key == esyqgv.jnswvf(esyylf.vnctqi(109966),esyylg.vnctql(1768)))
result.PrimaryValue = pair[esyylg.vnctql(2)];

else if (key == esyqgv.jnswvf(esyylf.vnctqi(109988),esyylg.vnctql(1769)) || key == esyqgv.jnswvf(esyylf.vnctqi(109906),esyylg.vnctql(1770)))
result.SecondaryValue = pair[esyylg.vnctql(2)];

else if (key == esyqgv.jnswvf(esyylf.vnctqi(109899),esyylg.vnctql(1543)))
result.TertiaryValue = pair[esyylg.vnctql(2)];

else if (key == esyqgv.jnswvf(esyylf.vnctqi(109854),esyylg.vnctql(1771)))
{
value = pair[esyylg.vnctql(2)];
// The flag becomes true only when the value equals a fixed word, ignoring case; any other value,
// including an empty one, sets it false.
result.FirstFlag = esyqgv.jnswvf(esyylf.vnctqi(107205),esyylg.vnctql(1773)).Equals(value, System.StringComparison.OrdinalIgnoreCase);
}
else if (key == esyqgv.jnswvf(esyylf.vnctqi(109883),esyylg.vnctql(1772)))
{
string flagValue;
flagValue = pair[esyylg.vnctql(2)];
result.SecondFlag = esyqgv.jnswvf(esyylf.vnctqi(107215),esyylg.vnctql(1774)).Equals(flagValue, System.StringComparison.OrdinalIgnoreCase);
}
}
}

return result;
}
/// <summary>
/// Leaves name null so that Parse can fill it through the Name setter.
/// </summary>
internal OptionSpec(){}


public OptionSpec(string name)
{
if (name == null)
throw new System.ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(107154),esyylg.vnctql(1775)));

this.name = name;
}




public OptionSpec(string name, string primaryValue)
{
if (name == null)
throw new System.ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(107143),esyylg.vnctql(1776)));

this.name = name;
// Only name is checked; primaryValue may be null, and Text then leaves it out.
this.primaryValue = primaryValue;
}




public override string ToString()
{
return this.Text;
}
}


internal sealed class PrefixedOptionSpec {
private string prefix;
public string Prefix
{ set { prefix = value; cachedText = null; } }

private OptionSpec spec;
public OptionSpec Spec {
get { return spec; }
set { spec = value; cachedText = null; } }

private string cachedText;
public static PrefixedOptionSpec Parse(string text) {
if (text == null)
throw new System.ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(107188),esyylg.vnctql(1777)));

if (text.Length == 0)
throw new System.ArgumentException(esyqgv.jnswvf(esyylf.vnctqi(107124),esyylg.vnctql(1778)));

PrefixedOptionSpec result = new PrefixedOptionSpec();

int separatorIndex= text.IndexOf((char)esyylg.vnctql(43));
// Input with no separator throws ArgumentException rather than producing a spec without a prefix.
if (separatorIndex== -1)
throw new System.ArgumentException(esyqgv.jnswvf(esyylf.vnctqi(107467),esyylg.vnctql(1779)));

result.Prefix = text.Substring(0, separatorIndex).Trim();
// Errors from parsing the remainder, such as an empty string or a malformed pair, pass straight
// out of this method.
result.Spec = OptionSpec.Parse(text.Substring(separatorIndex + esyylg.vnctql(2)));

return result;
}
internal PrefixedOptionSpec(){}
}

internal sealed class BlockCipherEncryption {
private readonly System.Text.Encoding encoding;
private readonly esyqaq engine;
private esyqbz cipher;
private esyqby padding;
public BlockCipherEncryption() {
// All string overloads encode plain text as UTF-8 and decode decrypted bytes as UTF-8.
encoding = System.Text.Encoding.UTF8;
engine = new esyqcd();
padding = new esyqca();
}
public string EncryptToBase64(string plainText, byte[] key) {
return System.Convert.ToBase64String(this.Process(true, encoding.GetBytes(plainText),key));
}

public string EncryptToString(string plainText, byte[] key, esypww encoder) {
byte[] input = encoding.GetBytes(plainText);
byte[] output= this.Process(true,input,key);
// The text form of the cipher bytes comes from the supplied encoder instead of Base64.
return encoder.spafyd(output);
}

public byte[] Encrypt(byte[] input, byte[] key) {
return this.Process(true,input,key);
}

public string DecryptFromBase64(string cipherText, byte[] key) {
byte[] output= this.Process(false, System.Convert.FromBase64String(cipherText), key);
return encoding.GetString(output, 0, output.Length);
}

public string DecryptFromString(string cipherText, byte[] key, esypww encoder) {
byte[] input;
input = encoder.spafyc(cipherText);
byte[] output;
output= this.Process(false, input, key);
return encoding.GetString(output, 0, output.Length);
}

public byte[] Decrypt(byte[] input, byte[] key) {
return this.Process(false, input, key);
}

private byte[] Process(bool forEncryption, byte[] input, byte[] key) {
byte[] output;
try {
// A new cipher wrapper is built from the shared engine and initialized with the key on every call,
// using padding whenever a padding object is set.
this.cipher = (this.padding == null) ? new esyqbz(this.engine) : new esyqbz(this.engine, this.padding);
this.cipher.vaaane(forEncryption, new esyqbo(key));

output = this.cipher.vaaano(input);

return output;
}
catch (esyqan exception)
{
// Failures from the cipher library surface as InvalidOperationException carrying only the message;
// the original exception is not attached as the inner exception.
throw new System.InvalidOperationException(exception.Message);
}
}
}



internal sealed class CryptoRandom : System.Random {
private esyqai source = new esyqai();
private byte[] buffer = new byte[esyylg.vnctql(1)];

public CryptoRandom() {
}
public override int Next() {
// Fills the shared buffer from the source, reads an Int32 at a fixed offset and masks it with a
// constant.
this.source.NextBytes(this.buffer);
return(System.BitConverter.ToInt32(this.buffer, esyylg.vnctql(0)) & esyylg.vnctql(1179));
}
public override int Next(int maxValue) {
// A negative maxValue throws; otherwise the work passes to the two-argument overload, which this
// class does not override.
if (maxValue < esyylg.vnctql(0))
throw new System.ArgumentOutOfRangeException(esyqgv.jnswvf(esyylf.vnctqi(107346),esyylg.vnctql(1780)));

return this.Next(esyylg.vnctql(0), maxValue);
}

public override double NextDouble() {
this.source.NextBytes(this.buffer);
// Scales an unsigned 32-bit value read from the buffer by a fixed divisor.
return System.BitConverter.ToUInt32(this.buffer, esyylg.vnctql(0)) / esyylg.vnctqo(31);
}

public override void NextBytes(byte[] buffer)
{
if (buffer == null)
throw new System.ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(107372),esyylg.vnctql(1782)));

// Fills the caller's whole buffer straight from the source, bypassing the shared buffer.
this.source.NextBytes(buffer);
}
}
}
