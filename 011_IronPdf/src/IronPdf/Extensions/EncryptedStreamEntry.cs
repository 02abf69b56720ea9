/*
 * Holds one encrypted stream's source and number, both fixed at construction, plus a slot for its
 * decrypted bytes that the collection fills later.
 */
namespace IronPdf.Extensions
{
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp;


internal sealed class EncryptedStreamEntry
{
    /// <summary>
    /// Stays null until the bytes are first decrypted; the collection reads null as not yet done.
    /// </summary>
    private byte[] decryptedData;
    private readonly dquqkw source;
    private readonly int number;

    public EncryptedStreamEntry(dquqkw source, int number)
    {
        this.source = source;
        this.number = number;
    }

    protected internal byte[] DecryptedData
    {
        get
        {
            return this.decryptedData;
        }
        set
        {
            this.decryptedData = value;
        }
    }

    public dquqkw Source
    {
        get
        {
            return this.source;
        }
    }

    public int Number
    {
        get
        {
            return this.number;
        }
    }
}
}
