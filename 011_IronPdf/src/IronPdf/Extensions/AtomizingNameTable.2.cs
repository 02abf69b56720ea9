/*
 * Delegates XmlNameTable atomization to a private NameTable and adds a get-or-add helper.
 */
using System.Xml;

namespace IronPdf.Extensions
{
internal sealed class AtomizingNameTable : XmlNameTable
{
    public override string Add(string array)
    {
        return this.innerTable.Add(array);
    }
    public override string Add(char[] array, int offset, int length)
    {
        return this.innerTable.Add(array,offset,length);
    }
    public override string Get(string array)
    {
        return this.innerTable.Get(array);
    }
    public override string Get(char[] array, int offset, int length)
    {
        return this.innerTable.Get(array,offset,length);
    }
    /// <summary>
    /// Returns the stored instance when Get finds one and otherwise adds the name, so equal names
    /// give one shared string reference.
    /// </summary>
    internal string GetOrAdd(string name)
    {
        string str1 = this.Get(name);
        if (str1 != null)
            return str1;
        return this.Add(name);
    }
    /// <summary>
    /// Each instance owns its own table, so atoms are not shared across instances.
    /// </summary>
    private NameTable innerTable = new NameTable();
};
}
