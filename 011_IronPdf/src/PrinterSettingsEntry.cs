/*
 * Gives this nt subtype value equality: two PrinterSettingsEntry objects are equal when their kvx
 * values are equal and kvp(other) returns true. The hash combines kvx's hash with the base hash by
 * XOR.
 */
using System.Drawing.Printing;
using IronPdf;
using IronPdf.Rendering;

#nullable disable

internal sealed class PrinterSettingsEntry : nt
{
    public kl Settings => kvx;

    public override bool Equals(object obj)
    {
        if (obj == this)
            return true;
        PrinterSettingsEntry other = obj as PrinterSettingsEntry;
        if (other == null)
            return false;
        return EqualsCore(other);
    }

    protected bool EqualsCore(PrinterSettingsEntry other)
    {
        if (kvx.Equals((object)other.kvx))
            return kvp(other);
        return false;
    }

    public override int GetHashCode()
    {
        return kvx.GetHashCode() ^ base.GetHashCode();
    }
}
