/*
 * Reads, checks and writes RSA key blobs. PublicKeyInfo parses a public blob, checking header
 * constants as it goes, and Encode writes the same fields back in the same order. PrivateKeyInfo
 * loads a private blob in one of three ways: from a named key container, through an
 * X509Certificate2 import when a password is given, or as raw blob bytes or a raw blob file. Every
 * path ends in Read, which fills the component fields that ToRsa then copies into an RSA instance.
 * Header mismatches and truncated input surface as InvalidOperationException.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace IronPdf.Extensions {

/// <summary>
/// Represents an RSA public key blob preceded by its signature and hash
/// algorithm header.
/// </summary>
internal sealed class PublicKeyInfo {
#region Properties

/// <summary>
/// Kept only so Encode can rebuild the header. Read never checks signatureAlgorithm, but Encode
/// rejects any value other than the constant Read checks in the inner header.
/// </summary>
uint signatureAlgorithm;
uint hashAlgorithm;

/// <summary>
/// Gets the modulus of this instance.
/// </summary>
public byte[] Modulus {
get { return modulus; }
}

byte[] modulus;

/// <summary>
/// Gets the public exponent of this instance.
/// </summary>
public byte[] Exponent {
get { return exponent; }
}

byte[] exponent;
#endregion

#region Constructors
/// <summary>
/// Initializes a new instance of the <i>PublicKeyInfo</i> class using
/// the byte array of a public key blob.
/// </summary>
/// <param name="data">
/// The public key blob, including its algorithm header.
/// </param>
public PublicKeyInfo() { }

/// <summary>
/// The blob is parsed at once, so a malformed blob throws from the constructor rather than later.
/// </summary>
public PublicKeyInfo(System.Byte[] data) {
Read(new System.IO.BinaryReader(new System.IO.MemoryStream(data)));
}
private void Read(System.IO.BinaryReader reader) {
try {
signatureAlgorithm = reader.ReadUInt32();
hashAlgorithm = reader.ReadUInt32();
// The stored blob length is discarded. Component sizes come only from the bit length read below.
reader.ReadInt32();
if ((reader.ReadByte()) != vswqqf.ymnhmm(5)) {
throw new System.InvalidOperationException(vswlnh.clrklj((vswqqi.ymnhmw("", 57415)), vswqqf.ymnhmm(897)));
}
if ((reader.ReadByte()) != vswqqf.ymnhmm(6)) {
throw new System.InvalidOperationException(vswlnh.clrklj((vswqqi.ymnhmw("", 59463)), vswqqf.ymnhmm(1175)));
}
// This field is skipped on read, and Encode always writes the same constant value for it.
reader.ReadUInt16();
if ((reader.ReadUInt32()) != vswqqf.ymnhmm(1176)) {
throw new System.InvalidOperationException(vswlnh.clrklj((vswqqi.ymnhmw("", 61746)), vswqqf.ymnhmm(758)));
}
if ((reader.ReadUInt32()) != vswqqf.ymnhmm(1177)) {
throw new System.InvalidOperationException(vswlnh.clrklj((vswqqi.ymnhmw("", 59109)), vswqqf.ymnhmm(1178)));
}
{
uint length = reader.ReadUInt32();
exponent = vswlbx.ivvmvn(reader, (vswqqf.ymnhmm(2)));
// The modulus byte count is the bit length divided by the same factor that Encode multiplies by,
// so an encode/read round trip keeps the modulus length. The exponent width is fixed and does not
// depend on the key size.
modulus = vswlbx.ivvmvn(reader, (Int32)(length / (vswqqf.ymnhmm(8))));
}
} catch (System.IO.IOException x) {
throw new System.InvalidOperationException(vswlnh.clrklj((vswqqi.ymnhmw("", 60874)), vswqqf.ymnhmm(1179)), x);
}
}
#endregion

#region Encoding Methods
public System.Byte[] Encode() {
return Encode(signatureAlgorithm, hashAlgorithm, modulus, exponent);
}

/// <summary>
/// Fields are written in exactly the order Read consumes them. The inner algorithm field repeats
/// signatureAlgorithm, which is why only the checked constant is accepted.
/// </summary>
internal static System.Byte[] Encode(uint signatureAlgorithm, uint hashAlgorithm, System.Byte[] modulus, System.Byte[] exponent) {
if (signatureAlgorithm != vswqqf.ymnhmm(1176)) {
throw new System.ArgumentException(vswlnh.clrklj((vswqqi.ymnhmw("", 62305)), vswqqf.ymnhmm(1180)));
}
var output = new System.IO.MemoryStream();
System.IO.BinaryWriter writer = new System.IO.BinaryWriter(output);

writer.Write(signatureAlgorithm);

writer.Write(hashAlgorithm);

// Size of the key blob that follows
writer.Write(vswqqf.ymnhmm(49) + modulus.Length);

writer.Write((System.Byte)(vswqqf.ymnhmm(5)));

writer.Write((System.Byte)(vswqqf.ymnhmm(6)));

writer.Write((ushort)vswqqf.ymnhmm(0));

writer.Write(signatureAlgorithm);

writer.Write(vswqqf.ymnhmm(1177));

// Key size in bits
writer.Write(modulus.Length * vswqqf.ymnhmm(8));

// Read takes the exponent as a fixed-width field, so the exponent passed here must have that width
// or the modulus will be read from the wrong offset.
vswlbx.ivvmvo(writer, exponent);

vswlbx.ivvmvo(writer, modulus);
return output.ToArray();
}
#endregion

/// <summary>
/// Built from Encode, so it throws the same ArgumentException when signatureAlgorithm fails
/// Encode's check.
/// </summary>
public override string ToString() {
return vswlbx.ivvmvl(Encode(), vswqqf.ymnhmm(0) != 0);
}
}


/// <summary>
/// Represents an RSA private key blob.
/// </summary>
internal sealed class PrivateKeyInfo {
/// <summary>
/// Filled by Read in blob order. ToRsa maps each field to the matching RSAParameters member.
/// </summary>
byte[] exponent;
byte[] modulus;
byte[] prime1;
byte[] prime2;
byte[] exponent1;
byte[] exponent2;
byte[] coefficient;
byte[] privateExponent;

#region Certificate Parsing Methods

/// <summary>
/// A non-empty container name takes precedence and the file is ignored. When both inputs are empty,
/// null passes through unwrapped. Every other failure is wrapped in InvalidOperationException.
/// </summary>
public static PrivateKeyInfo Load(System.String keyContainer, System.String fileName, System.String password) {
try {
if (!System.String.IsNullOrEmpty(keyContainer)) {
return FromContainer(keyContainer);
}
else {
return FromFile(fileName, password);
}
} catch (System.Exception x) {
throw new System.InvalidOperationException(vswlnh.clrklj((vswqqi.ymnhmw("", 58111)), vswqqf.ymnhmm(1181)), x);
}
}

/// <summary>
/// A non-null password, even an empty one, selects the certificate import path. A null password
/// treats the file as a raw private blob.
/// </summary>
public static PrivateKeyInfo FromFile(System.String fileName, System.String password) {
if (System.String.IsNullOrEmpty(fileName)) {
return null;
}
if (password != null) {
System.Security.Cryptography.X509Certificates.X509Certificate2 pkcs8_container = new System.Security.Cryptography.X509Certificates.X509Certificate2();
pkcs8_container.Import(fileName, password, (System.Security.Cryptography.X509Certificates.X509KeyStorageFlags)(vswqqf.ymnhmm(2)));
System.Security.Cryptography.RSACryptoServiceProvider privateKey = pkcs8_container.PrivateKey as System.Security.Cryptography.RSACryptoServiceProvider;
// This is reached when the certificate has no private key or the key is not an
// RSACryptoServiceProvider.
if (privateKey == null) {
throw new System.ArgumentException(vswlnh.clrklj((vswqqi.ymnhmw("", 59460)), vswqqf.ymnhmm(1182)), (vswlnh.clrklj((vswqqi.ymnhmw("", 60586)), vswqqf.ymnhmm(1183))));
}
return (new PrivateKeyInfo(privateKey.ExportCspBlob((vswqqf.ymnhmm(1) != 0))));
}
else {
return new PrivateKeyInfo(fileName);
}
}

public static PrivateKeyInfo FromBytes(System.Byte[] data, System.String password) {
if (data == null || data.Length == 0) {
return null;
}
if (password != null) {
System.Security.Cryptography.X509Certificates.X509Certificate2 pkcs8_container = new System.Security.Cryptography.X509Certificates.X509Certificate2();
pkcs8_container.Import(data, password, (System.Security.Cryptography.X509Certificates.X509KeyStorageFlags)(vswqqf.ymnhmm(2)));
System.Security.Cryptography.RSACryptoServiceProvider privateKey = pkcs8_container.PrivateKey as System.Security.Cryptography.RSACryptoServiceProvider;
if (privateKey == null) {
throw new System.ArgumentException(vswlnh.clrklj((vswqqi.ymnhmw("", 60024)), vswqqf.ymnhmm(1184)), (vswlnh.clrklj((vswqqi.ymnhmw("", 57846)), vswqqf.ymnhmm(1185))));
}
return (new PrivateKeyInfo(privateKey.ExportCspBlob((vswqqf.ymnhmm(1) != 0))));
}
else {
return new PrivateKeyInfo(data);
}
}

/// <summary>
/// Only null returns null here. An empty name still opens a container, which is why Load filters
/// empty names first.
/// </summary>
public static PrivateKeyInfo FromContainer(System.String keyContainer) {
if (keyContainer == null) {
return null;
}
return new PrivateKeyInfo((OpenContainer(keyContainer)).ExportCspBlob((vswqqf.ymnhmm(1) != 0)));
}

static System.Security.Cryptography.RSACryptoServiceProvider OpenContainer(System.String keyContainer) {
return new System.Security.Cryptography.RSACryptoServiceProvider(new System.Security.Cryptography.CspParameters((vswqqf.ymnhmm(1))) {Flags = (System.Security.Cryptography.CspProviderFlags)(vswqqf.ymnhmm(1)), KeyContainerName = keyContainer, KeyNumber = (vswqqf.ymnhmm(6))});
}
#endregion

#region Constructors
public PrivateKeyInfo() { }

public PrivateKeyInfo(System.Byte[] data) {
Read(new System.IO.BinaryReader(new System.IO.MemoryStream(data)));
}

public PrivateKeyInfo(System.String fileName) {
// The stream is disposed once Read returns or throws.
using (System.IO.FileStream stream = System.IO.File.OpenRead(fileName)) {
Read(new System.IO.BinaryReader(stream));
}
}

/// <summary>
/// Unlike the public blob, this one starts directly at the type byte, with no leading algorithm or
/// length fields.
/// </summary>
public void Read(System.IO.BinaryReader reader) {
try {
if ((reader.ReadByte()) != vswqqf.ymnhmm(35)) {
throw new System.InvalidOperationException(vswlnh.clrklj((vswqqi.ymnhmw("", 59182)), vswqqf.ymnhmm(1186)));
}
if ((reader.ReadByte()) != vswqqf.ymnhmm(6)) {
throw new System.InvalidOperationException(vswlnh.clrklj((vswqqi.ymnhmw("", 57370)), vswqqf.ymnhmm(1187)));
}
reader.ReadUInt16();
if ((reader.ReadUInt32()) != vswqqf.ymnhmm(1176)) {
throw new System.InvalidOperationException(vswlnh.clrklj((vswqqi.ymnhmw("", 62480)), vswqqf.ymnhmm(1188)));
}
if ((reader.ReadUInt32()) != vswqqf.ymnhmm(1189)) {
throw new System.InvalidOperationException(vswlnh.clrklj((vswqqi.ymnhmw("", 58528)), vswqqf.ymnhmm(1190)));
}
{
uint bitLength = reader.ReadUInt32();
exponent = vswlbx.ivvmvn(reader, (vswqqf.ymnhmm(2)));
int length = (Int32)(bitLength / (vswqqf.ymnhmm(8)));
// The five CRT values use half_length, which is derived with a different divisor than length.
// Reads must stay in this order, because each field starts where the previous one ended.
int half_length = (Int32)(bitLength / (vswqqf.ymnhmm(37)));
modulus = vswlbx.ivvmvn(reader, length);
prime1 = vswlbx.ivvmvn(reader, half_length);
prime2 = vswlbx.ivvmvn(reader, half_length);
exponent1 = vswlbx.ivvmvn(reader, half_length);
exponent2 = vswlbx.ivvmvn(reader, half_length);
coefficient = vswlbx.ivvmvn(reader, half_length);
privateExponent = vswlbx.ivvmvn(reader, length);
}
} catch (System.IO.IOException x) {
throw new System.InvalidOperationException(vswlnh.clrklj((vswqqi.ymnhmw("", 57856)), vswqqf.ymnhmm(1191)), x);
}
}
#endregion

/// <summary>
/// The caller owns the returned RSA and must dispose it. If the import fails, the instance is
/// disposed here before the exception is rethrown.
/// </summary>
public System.Security.Cryptography.RSA ToRsa() {
var parameters = new System.Security.Cryptography.RSAParameters();
parameters.Modulus = modulus;
parameters.Exponent = exponent;
parameters.P = prime1;
parameters.Q = prime2;
parameters.DP = exponent1;
parameters.DQ = exponent2;
parameters.InverseQ = coefficient;
parameters.D = privateExponent;
var rsa = System.Security.Cryptography.RSA.Create();
try {
rsa.ImportParameters(parameters);
} catch {
rsa.Dispose();
throw;
}
return rsa;
}


}
}
