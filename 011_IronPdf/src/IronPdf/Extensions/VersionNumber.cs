using System;
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
  /// <summary>
  /// Represents a version made of a major and a minor part.
  /// </summary>
  [DebuggerDisplay("{DebuggerDisplay}")]
  internal partial struct VersionNumber : IComparable
  {
    private readonly int major;
    private readonly ushort minor;

    /// <summary>Initializes a new instance of the <see cref="VersionNumber" /> struct.</summary>
    /// <param name="major">Major version.</param>
    public VersionNumber(int major)
    {
      this.major = major;
      this.minor = (ushort) dttmln.egwpxv(0);
    }

    /// <summary>Initializes a new instance of the <see cref="VersionNumber" /> struct.</summary>
    /// <param name="major">Major version.</param>
    /// <param name="minor">Minor version.</param>
    public VersionNumber(int major, int minor)
    {
      this.major = major;
      this.minor = (ushort) minor;
    }

    /// <summary>Gets the major version.</summary>
    /// <value>Major version.</value>
    public int Major => this.major;

    /// <summary>Gets the minor version.</summary>
    /// <value>Minor version.</value>
    public int Minor => (int) minor;

    /// <summary>Gets a value indicating whether this instance is undefined.</summary>
    /// <value><c>true</c> if this instance is undefined; otherwise, <c>false</c>.</value>
    public bool IsZero => this.major == dttmln.egwpxv(0);

    /// <summary>Gets the hash code.</summary>
    /// <returns>Returns a hash code for this instance.</returns>
    public override int GetHashCode() => this.major ^ (int) this.minor;

    /// <summary>Implements the op_Equality.</summary>
    /// <param name="left">The left.</param>
    /// <param name="right">The right.</param>
    /// <returns>The result of the operator.</returns>
    public static bool operator ==(VersionNumber left, VersionNumber right) => left.Equals((object) right);

    /// <summary>Implements the op_Inequality.</summary>
    /// <param name="left">The left.</param>
    /// <param name="right">The right.</param>
    /// <returns>The result of the operator.</returns>
    public static bool operator !=(VersionNumber left, VersionNumber right) => (left.Equals((object) right) ? 1 : 0) == dttmln.egwpxv(0);

    /// <summary>Converts to string.</summary>
    /// <returns>The converted object as string.</returns>
    public override string ToString() => this.major.ToString((IFormatProvider) CultureInfo.InvariantCulture) + dttmlo.bbcvlm("", 58091) + this.minor.ToString((IFormatProvider) CultureInfo.InvariantCulture);

    /// <summary>
    /// Gets an undefined version (where <see cref="IsZero" /> is <c>true</c>).
    /// </summary>
    public static VersionNumber Undefined => new VersionNumber();

    /// <summary>Gets the debugger display value.</summary>
    /// <value>The debugger display value.</value>
    internal string DebuggerDisplay => string.Format(dttmlo.bbcvlm("", 59122), (object) this.ToString());
  }
}
