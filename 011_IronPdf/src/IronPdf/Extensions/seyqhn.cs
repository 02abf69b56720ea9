/*
 * Parses and rebuilds a fixed-layout public-key blob holding two algorithm ids, checked header
 * bytes, a bit length, an exponent and a modulus. The byte-array constructor fills the four fields
 * through ReadBlob, and gvndeg feeds the same fields back into the static gvndeh to write the
 * layout again. ReadBlob and gvndeh must keep the same field order and the same length rule for
 * the modulus. ToString hands the rebuilt bytes to seyqhp.euvshu for formatting.
 */
namespace IronPdf.Extensions;
using System;
using System.IO;

internal sealed class seyqhn {
    private uint signatureAlgorithm;

    private uint hashAlgorithm;

    private byte[] modulus;

    private byte[] publicExponent;



    public byte[] hmuowg => modulus;

    public byte[] hmuowh => publicExponent;

    public seyqhn() {

    }

    /// <summary>
    /// Parsing happens at once, so a blob that fails a header check or ends early throws here and
    /// no instance is returned.
    /// </summary>
    public seyqhn(byte[] data) {
        this.ReadBlob(new BinaryReader(new MemoryStream(data)));
    }

    private void ReadBlob(BinaryReader reader) {
        try {
            this.signatureAlgorithm = reader.ReadUInt32();
            this.hashAlgorithm = reader.ReadUInt32();
            // This length field is read and skipped, not checked; gvndeh writes it from the
            // modulus length.
            reader.ReadInt32();
            if (reader.ReadByte() != seyvvw.vgnykc(5)) {
                throw new InvalidOperationException(seyqsz.gukloc(seyvvz.vgnykm("", 60359), seyvvw.vgnykc(904)));
            }

            if (reader.ReadByte() != seyvvw.vgnykc(6)) {
                throw new InvalidOperationException(seyqsz.gukloc(seyvvz.vgnykm("", 59127), seyvvw.vgnykc(1182)));
            }

            reader.ReadUInt16();
            // The algorithm id repeated inside the key header must match this value, which is also
            // the only id gvndeh accepts, so blobs written by gvndeh pass here.
            if ((int)reader.ReadUInt32() != seyvvw.vgnykc(1183)) {
                throw new InvalidOperationException(seyqsz.gukloc(seyvvz.vgnykm("\rƲ\b͡Ά\u033a̠ǽ\bˉȉƆŷƨʠͨ Ϭ̫̦̾]p4{K͏ȃƳʼˢ̫Ьӯȧɽʳˈ͖ɮǯȔɉɇ\\u cΰðƺʭ˂̚Ϟ̬Ǭȯɷ̺~ę̔ۅ2``t\u0014ƬυǗ̗ɻ˘ɻ[ǢȖ˱ʦʫ", 57440), seyvvw.vgnykc(765)));
            }

            if ((int)reader.ReadUInt32() != seyvvw.vgnykc(1184)) {
                throw new InvalidOperationException(seyqsz.gukloc(seyvvz.vgnykm("\0Ʈ\u0379ͱςώ˩\b˄ɄƁŮƦʜͮϪˍ%*ñƷ˨̯˰ҽȜȵɦơͭѰȸɪʼ˟ͷǽˣЅƪסͪ\u0383΁žȃȡŔΡʩͿϔ͗ωˈ-»߈5Vv$̾ɠࣸमɵͶɯϪɑ˒˜ǲŬʠȷǰȃͭҡϦǜ˶ͥლ^1s70>▒৩Ȫ࣊אϢשПˑˈɸ˳ʒǣʎɥ̰̪׿", 60316), seyvvw.vgnykc(1185)));
            }

            // The modulus byte count comes from this bit length divided by a constant, and gvndeh
            // writes the bit length as modulus.Length times that same constant, so the two stay in
            // step. The exponent always takes a fixed width.
            uint bitLength = reader.ReadUInt32();
            this.publicExponent = seyqhp.euvshw(reader, seyvvw.vgnykc(2));
            this.modulus = seyqhp.euvshw(reader, (int)(bitLength / (uint)seyvvw.vgnykc(8)));
        }
        catch (IOException ex) {
            throw new InvalidOperationException(seyqsz.gukloc(seyvvz.vgnykm("$ĪɗĪƣ\b\u03a1ء˳Ǝ҈܎Ӆɞ́(ΨˤШӋӺԿ\u05fa֟Ւ؋ף٪٨܏ۗݡ\u06fe޾^4KG\u07fb3\u0012FF)¤ܪâٰ\u032dͿJ$،܊ֶۣG¤Ω\u06deЗײ?x}\u0005:BȠڢȬڨӏ&Ԧմ؆ٓ۱\u07b7߽D࠴ࡠ\u00008T\u0019\u0015@;`࠵ਜ਼\u0019*2x+\b\u000b\u000e:Ћࡡࢻࡏ#Ї\u07fcނ\u083dࢶ>7\u0013KHKWࣂƮΜϢ̐Ԁ۲ࢣ\u088eޞ\u07be\u07b1§࡬⬬⬩⍲", 62160), seyvvw.vgnykc(1186)), ex);
        }
    }

    public byte[] gvndeg() {
        return seyqhn.gvndeh(this.signatureAlgorithm, this.hashAlgorithm, this.modulus, this.publicExponent);
    }

    /// <summary>
    /// Writes the layout that ReadBlob expects, and throws ArgumentException before writing
    /// anything when the algorithm id is not the one accepted.
    /// </summary>
    internal static byte[] gvndeh(uint signatureAlgorithm, uint hashAlgorithm, byte[] modulus, byte[] exponent) {
        if (signatureAlgorithm != seyvvw.vgnykc(1183)) {
            throw new ArgumentException(seyqsz.gukloc(seyvvz.vgnykm("\b\u009e¤ Ãŧ˜ßǦ\u0007ϓ ͚͠Ұĩ̡ϥʧØ¨ẮЩБϰҖԊԗԈ؃֥ۛۓܻ\u06ef\u070c޳࠙aX\u007fEHNQ\u0007JS\u001eꜫᕓᜱᜠᘑᛏ䝜䙗Ąԉ¤ѣҬϰˊˉʦ̀ԋ؆ؾ\u05fdڂܓ\u0733޺Y\u0011\u0015p܅ļϪѲȑ̑אɔ΅܂ݡܳߦ\b", 57903), seyvvw.vgnykc(1187)));
        }

        MemoryStream memoryStream = new();
        BinaryWriter binaryWriter = (new(memoryStream));
        binaryWriter.Write(signatureAlgorithm);

        binaryWriter.Write(hashAlgorithm);

        binaryWriter.Write(seyvvw.vgnykc(49) + modulus.Length);

        binaryWriter.Write((byte)seyvvw.vgnykc(5));
        binaryWriter.Write((byte)seyvvw.vgnykc(6));
        binaryWriter.Write((ushort)seyvvw.vgnykc(0));

        // The id is written a second time, into the key header, where ReadBlob checks it against
        // the same value.
        binaryWriter.Write(signatureAlgorithm);

        binaryWriter.Write((uint)seyvvw.vgnykc(1184));

        binaryWriter.Write(modulus.Length * seyvvw.vgnykc(8));

        seyqhp.euvshx(binaryWriter, exponent);

        seyqhp.euvshx(binaryWriter, modulus);

        return memoryStream.ToArray();
    }

    public override string ToString() {
        return seyqhp.euvshu(this.gvndeg(), seyvvw.vgnykc(0) != 0);
    }
}
