/*
 * Keeps a list of encrypted stream entries and decrypts each one only when it is first asked for.
 * The constructor builds a key once. GetData builds a key for one entry from a prefix of that key
 * plus four bytes taken from a value computed from the entry's number. It passes that key and the
 * entry's source to yexhrk, writes the result into memory and stores the bytes on the entry. Later
 * calls for the same entry return those stored bytes.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp;


internal sealed partial class EncryptedStreamCollection
{
    private const int DefaultSize = 20;
    /// <summary>
    /// Entries stay in the order they were added, so the index passed to GetData is the position
    /// from Add.
    /// </summary>
    private readonly ArrayList entries;
    private readonly byte[] key;

    public EncryptedStreamCollection()
    {
        this.key = dqutrr.ggfofw(dquyjj.rdaihh(55));
        this.entries = new ArrayList();
    }

    /// <summary>
    /// Reads the source's bytes into a document, sets up a cipher from the header with the source's
    /// values, and wraps the decrypted bytes with the header and body.
    /// </summary>
    private dqusqb DecryptStream(dquqkw source, byte[] streamKey)
    {
        dquscb reader = new dquscb(new MemoryStream(source.iojsrj()));
        dqusho document = dqusho.yuenon(reader.ppwvip());
        dqusfr header = document.lxhrpn.vjdnei;
        dquspw body = new dquspw(document.lxhrpj, document.lxhrph.nnccxc);
        dquqzm cipher = dquqqm.fxiotc(header.dlcdlt);
        cipher.uvjygk(dquyjj.rdaihh(1) != 0, source.iojsrs());
        byte[] buffer = new byte[dquyjj.rdaihh(2104)];
        int length = cipher.ykvsmv(streamKey, buffer, dquyjj.rdaihh(0));
        byte[] output = new byte[length];
        Array.Copy(buffer, dquyjj.rdaihh(0), output, dquyjj.rdaihh(0), length);
        dqusdy content = new dqusdy(output);
        return new dqusqb(new dqusql(body), header, content);
    }

    protected internal byte[] GetKey()
    {
        // Returns a copy, so a caller that changes the returned bytes leaves the stored key
        // unchanged.
        return (byte[]) this.key.Clone();
    }

    public void Add(EncryptedStreamEntry entry)
    {
        this.entries.Add(entry);
    }

    public byte[] GetData(int index)
    {
        EncryptedStreamEntry entry = (EncryptedStreamEntry) this.entries[index];
        byte[] data = entry.DecryptedData;
        // A null value means the entry has not been decrypted yet.
        if (data != null)
        {
            return data;
        }

        dquqkw source = entry.Source;
        int number = entry.Number;
        int check = dquyjj.rdaihh(3);
        int seed = ((number | (check == dquyjj.rdaihh(3) ? dquyjj.rdaihh(4843) : dquyjj.rdaihh(593))) & dquyjj.rdaihh(34)) + dquyjj.rdaihh(1);
        byte[] objectKey = new byte[dquyjj.rdaihh(87)];
        // A cast to byte keeps only the lowest 8 bits, so each of the four bytes holds a different
        // slice of seed.
        byte first = (byte) seed;
        byte second = (byte) (seed >> dquyjj.rdaihh(4));
        byte third = (byte) (seed >> dquyjj.rdaihh(35));
        byte fourth = (byte) (seed >> dquyjj.rdaihh(87));

        // Only this prefix comes from the shared key; the four assignments below fill the
        // remaining positions.
        Array.Copy(this.key, dquyjj.rdaihh(0), objectKey, dquyjj.rdaihh(0), dquyjj.rdaihh(55));
        objectKey[dquyjj.rdaihh(86)] = first;
        objectKey[dquyjj.rdaihh(85)] = second;
        objectKey[dquyjj.rdaihh(84)] = third;
        objectKey[dquyjj.rdaihh(55)] = fourth;

        dquscd decrypted = yexhrk(objectKey, source);
        MemoryStream output = new MemoryStream();
        new dqusea(output).dcyroh(decrypted);
        data = output.ToArray();
        // The result is stored on the entry, so the next call for this index returns early.
        entry.DecryptedData = data;
        return data;
    }

    public int GetCount()
    {
        return this.entries.Count;
    }
}
}
