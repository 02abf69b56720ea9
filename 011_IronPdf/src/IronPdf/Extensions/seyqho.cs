/*
 * Loads an RSA private key in a fixed blob layout from one of several sources and turns it into an
 * RSA object. Keys can come from a machine-store key container, from a password-protected
 * certificate file or byte array, or from raw blob bytes or a raw blob file. Sources that are not
 * raw blobs are first exported with ExportCspBlob, and every path ends in wepdfi, which reads the
 * exponent, modulus, primes, CRT values and private exponent into fields. wepdfj then copies those
 * fields into RSAParameters and imports them into a new RSA instance.
 */
using System;
using System.IO;

namespace IronPdf.Extensions;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

internal sealed class seyqho {
    private byte[] unusedData;

    private byte[] exponent;

    private byte[] modulus;

    private byte[] p;

    private byte[] q;

    private byte[] dp;

    private byte[] dq;

    private byte[] inverseQ;

    private byte[] d;

    /// <summary>
    /// A non-empty container name takes priority, and the file name and password are then ignored.
    /// Any failure from either path is wrapped in one InvalidOperationException.
    /// </summary>
    public static seyqho wepdfd(string containerName, string fileName, string password) {
        try {
            if (!string.IsNullOrEmpty(containerName)) {
                return seyqho.wepdfg(containerName);
            }

            return seyqho.wepdfe(fileName, password);
        }
        catch (Exception ex) {
            throw new InvalidOperationException(seyqsz.gukloc(seyvvz.vgnykm("\u000b,\u0002)\u0004Ťâ\tćⲕ傣实搷昢毕\u0379͟ǏƇƨɣ˩\u0389ƅ˱̝Ő:_͈ͺϋП\u0488ӳԨ՛ֆހߔ࠶࠰ࠧࠛޱݠݡ1MY޺߰ା", 61700), seyvvw.vgnykc(1188)), ex);
        }
    }

    public static seyqho wepdfe(string fileName, string password) {
        if (string.IsNullOrEmpty(fileName)) {
            return null;
        }

        // With a password, the file is loaded as a certificate with its private key; without one,
        // the file is read directly as a raw blob.
        if (password != null) {
            X509Certificate2 x509Certificate2 = new();
            // Exportable marks the imported key as exportable, which is what allows ExportCspBlob
            // to read it out afterwards.
            x509Certificate2.Import(fileName, password, X509KeyStorageFlags.Exportable);
            // The as cast yields null for any key that is not an RSACryptoServiceProvider, such as
            // a non-RSA key or another RSA implementation, and that case is rejected with
            // ArgumentException.
            var rSACryptoServiceProvider = x509Certificate2.PrivateKey as RSACryptoServiceProvider;
            if (rSACryptoServiceProvider == null) {
                throw new ArgumentException(seyqsz.gukloc(seyvvz.vgnykm("\t8\u0007:\u001e2\f𾰣\u001b4\u0005𾿌𾿗㿗*\n⣞戯release public key", 58986), seyvvw.vgnykc(1189)), seyqsz.gukloc(seyvvz.vgnykm("䋴╰━┠┚┡╼┥┛┕└┑\u2508┌└┕╵╌┎╻ⵔ䬋䬠⍝䎪䈵□═╪┞┰┚", 59552), seyvvw.vgnykc(1190)));
            }

            return new seyqho(rSACryptoServiceProvider.ExportCspBlob(seyvvw.vgnykc(1) != 0));
        }

        return new seyqho(fileName);
    }

    /// <summary>
    /// Mirrors wepdfe for in-memory data, with null or empty data giving null instead of an
    /// exception.
    /// </summary>
    public static seyqho wepdff(byte[] data, string password) {
        if (data == null || data.Length == 0) {
            return null;
        }

        if (password != null) {
            X509Certificate2 x509Certificate2 = new();
            x509Certificate2.Import(data, password, X509KeyStorageFlags.Exportable);
            var rSACryptoServiceProvider = x509Certificate2.PrivateKey as RSACryptoServiceProvider;
            if (rSACryptoServiceProvider == null) {
                throw new ArgumentException(seyqsz.gukloc(seyvvz.vgnykm("\t/\u0001\u001e\u001a';\u001b\u001c+㮆柰氦挎昁㯷攕\f<*looking for key file name in private key", 58942), seyvvw.vgnykc(1191)), seyqsz.gukloc(seyvvz.vgnykm("န⡛⡪⡪⡣⡩⡯⡞⡍⡯⡪⡯⡼⡛⡆⡟⡪⡜⡖⡉⡝⡨⡆⡭᠐⡟ⵉ伋㆔ඪ庉", 61654), seyvvw.vgnykc(1192)));
            }

            return new seyqho(rSACryptoServiceProvider.ExportCspBlob(seyvvw.vgnykc(1) != 0));
        }

        return new seyqho(data);
    }

    /// <summary>
    /// Only null gives null here. An empty name is passed on to the key container, although wepdfd
    /// never routes an empty name to this method.
    /// </summary>
    public static seyqho wepdfg(string containerName) {
        if (containerName == null) {
            return null;
        } else {
            return new seyqho(seyqho.OpenKeyContainer(containerName).ExportCspBlob(seyvvw.vgnykc(1) != 0));
        }
    }

    /// <summary>
    /// UseMachineKeyStore opens the container in the machine key store rather than the current
    /// user's store.
    /// </summary>
    private static RSACryptoServiceProvider OpenKeyContainer(string containerName) {
        CspParameters cspParams = (new(seyvvw.vgnykc(1)));
        cspParams.Flags = CspProviderFlags.UseMachineKeyStore;
        cspParams.KeyContainerName = containerName;
        cspParams.KeyNumber = seyvvw.vgnykc(6);
        return new(cspParams);
    }

    public seyqho() {

    }

    public seyqho(byte[] data) {
        this.wepdfi(new BinaryReader(new MemoryStream(data)));
    }

    /// <summary>
    /// The finally block closes the file even when parsing throws.
    /// </summary>
    public seyqho(string fileName) {
        FileStream file = File.OpenRead(fileName);
        try {
            this.wepdfi(new BinaryReader(file));
        }
        finally {
            if (file != null) {
                file.Dispose();
            }
        }
    }

    /// <summary>
    /// Fields are read strictly in stream order, so the sequence of reads below must match the blob
    /// layout exactly.
    /// </summary>
    public void wepdfi(BinaryReader reader) {
        try {
            this.unusedData = null;

            if (reader.ReadByte() != seyvvw.vgnykc(35)) {
                throw new InvalidOperationException(seyqsz.gukloc(seyvvz.vgnykm("", 61571), seyvvw.vgnykc(1193)));
            }

            if (reader.ReadByte() != seyvvw.vgnykc(6)) {
                throw new InvalidOperationException(seyqsz.gukloc(seyvvz.vgnykm("\u0018\u0010\u001dF6\u001f\u0010$\u0014D;+'\u0007＊Ỽ槨歹㿹䏓㓕灓⻗汵⸌겚dx퉸♜∌㶊ꔱ䜢\uf318Ʀƙɣź\u0388ΌҐԄ؈ך٬ث۞", 57791), seyvvw.vgnykc(1194)));
            }

            reader.ReadUInt16();
            // The algorithm id in the key header must equal the value that seyqhn also requires.
            if ((int)reader.ReadUInt32() != seyvvw.vgnykc(1183)) {
                throw new InvalidOperationException(seyqsz.gukloc(seyvvz.vgnykm("ƫƇƍĊŁ\u009fơ̩̺̝𾱦틗ꋉ톍⩙畯伱ܱϏΉ\u038c̥͔̈́̏´³Ǭǅ8C\u007fղذڦوܽ\u076c߿{|\u0001~љ؆ֆ؀؆त̢ǉǐƳտǂˆ̆%5?B\u0005\u0002\u0010\u0222Ѓؔܡܤ۔ߜ!/", 62482), seyvvw.vgnykc(1195)));
            }

            if ((int)reader.ReadUInt32() != seyvvw.vgnykc(1196)) {
                throw new InvalidOperationException(seyqsz.gukloc(seyvvz.vgnykm("ӀӐӎӣҹҟҥҒҋ҇لՠՙթՌӟو\u092a᳨㧺⇴⃼⃱㼏㣾㿾䃬䉤侢素俚㳒⦐⒘Ջ\u0557Ցӄ\u04d8\u04df\u0488ҁԖԖӕԮդե?4qȣɝɠq\u0007qnT`Ј䣰㣶䇲䊡䊗䍱䎝䌚䐅䌍䐅䍬㷰䕺⊲ン∏╷⓵αؐՋ}\u007f{\u000b\u000e\u0002\u0007\u0001׉փҶҧҕљѪ\u04c8ϧЩ\u0510Ϝΰۗ\u0740ூ⿤ർய௳൜൰ܹݠݰސ໏OdШ", 59205), seyvvw.vgnykc(1197)));
            }

            uint bitLength = reader.ReadUInt32();
            this.exponent = seyqhp.euvshw(reader, seyvvw.vgnykc(2));
            // The modulus and d use the full byte length, while p, q, dp, dq and inverseQ use the
            // half length. This matches RSAParameters, where those five values are half the
            // modulus size.
            int fullLength = (int)(bitLength / (uint)seyvvw.vgnykc(8));
            int halfLength = (int)(bitLength / (uint)seyvvw.vgnykc(37));
            this.modulus = seyqhp.euvshw(reader, fullLength);
            this.p = seyqhp.euvshw(reader, halfLength);
            this.q = seyqhp.euvshw(reader, halfLength);
            this.dp = seyqhp.euvshw(reader, halfLength);
            this.dq = seyqhp.euvshw(reader, halfLength);
            this.inverseQ = seyqhp.euvshw(reader, halfLength);
            this.d = seyqhp.euvshw(reader, fullLength);
        }
        catch (IOException ex) {
            throw new InvalidOperationException(seyqsz.gukloc(seyvvz.vgnykm("́͏͍͢͜͠͡ٳ۸ܢ۶ۯؖۺ۬ۓݤ߼ࡕ࢐ࠌ࠹\u082c༤\u0ef9ཪྩྍྥྫྂྡྷྀྉྌ3UQ`WH^WMMP]FPAU[C;;@7\u0005\u0019\u0004:5AB\u0006\u0013]mўǗˑ˿̻ǰǹʪȕȒʧɍɃ˙ʽį͢ϲΫ۷\u070e\u0786ݴވܸ݉ߋޔޚ%-;2(>\u000f\u000b\u0017\u0010)1#ߨܻڿײۣܹܬחՐ԰\u05fc", 62696), seyvvw.vgnykc(1198)), ex);
        }
    }

    public RSA wepdfj() {
        RSAParameters rSAParams = default(RSAParameters);
        rSAParams.P = this.p;
        rSAParams.Exponent = this.exponent;
        rSAParams.InverseQ = this.inverseQ;
        rSAParams.Q = this.q;
        rSAParams.DP = this.dp;
        rSAParams.D = this.d;
        rSAParams.DQ = this.dq;
        rSAParams.Modulus = this.modulus;

        // The fields are assigned as stored, so their lengths must already fit what
        // ImportParameters accepts.
        RSA rSA = RSA.Create();
        try {
            rSA.ImportParameters(rSAParams);
            return rSA;
        }
        catch {
            ((IDisposable)rSA).Dispose();
            throw;
        }
    }
}
