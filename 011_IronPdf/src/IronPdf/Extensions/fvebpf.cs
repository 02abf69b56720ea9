/*
 * Collects configuration vocabulary: string constants for the uri section and its attribute names,
 * enums for where definitions are allowed, collection types, property options, save modes, user
 * levels and override modes, plus an application settings provider interface.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class CommonConfigurationStrings
    {
        internal const string UriSectionName = "uri";

        internal const string IriParsing = "iriParsing";

        internal const string Idn = "idn";

        internal const string Enabled = "enabled";

        internal const string SchemeSettings = "schemeSettings";

        internal const string SchemeName = "name";

        internal const string GenericUriParserOptions = "genericUriParserOptions";
    }

    /// <summary>
    /// Values step by 100 from MachineOnly at 0 to Everywhere at 300, so each later member is
    /// numerically larger than the ones before it.
    /// </summary>
    internal enum ConfigurationAllowDefinition
    {
        MachineOnly,
        MachineToWebRoot = 100,
        MachineToApplication = 200,
        Everywhere = 300
    }

    internal enum ConfigurationAllowExeDefinition
    {
        MachineOnly,
        MachineToApplication = 100,
        MachineToRoamingUser = 200,
        MachineToLocalUser = 300
    }

    internal enum ConfigurationElementCollectionType
    {
        BasicMap,
        AddRemoveClearMap,
        BasicMapAlternate,
        AddRemoveClearMapAlternate
    }

    /// <summary>
    /// Each option occupies its own bit, so IsRequired | IsKey is 6 and HasFlag tests a single
    /// option.
    /// </summary>
    [Flags]
    internal enum ConfigurationPropertyOptions
    {
        None = 0,
        IsDefaultCollection = 1,
        IsRequired = 2,
        IsKey = 4,
        IsTypeStringTransformationRequired = 8,
        IsAssemblyStringTransformationRequired = 0x10,
        IsVersionCheckRequired = 0x20
    }

    internal enum ConfigurationSaveMode
    {
        Modified,
        Minimal,
        Full
    }

    /// <summary>
    /// None is 0 with the per-user levels at 10 and 20, leaving gaps between named values.
    /// </summary>
    internal enum ConfigurationUserLevel
    {
        None,
        PerUserRoaming = 10,
        PerUserRoamingAndLocal = 20
    }

    /// <summary>
    /// Four single-bit flags; their union, 0xF, has no name of its own.
    /// </summary>
    [Flags]
    internal enum SectionOptionFlags
    {
        None = 0,
        Bit0 = 1,
        Bit1 = 2,
        Bit2 = 4,
        Bit3 = 8
    }

    internal enum OverrideMode
    {
        Inherit,
        Allow,
        Deny
    }

    /// <summary>
    /// Reset and Upgrade take a context, Upgrade also a property collection; GetPreviousVersion
    /// returns a value for one property.
    /// </summary>
    internal interface IApplicationSettingsProvider
    {
        fvebwc GetPreviousVersion(fvebug context, fvebwb property);

        void Reset(fvebug context);

        void Upgrade(fvebug context, fvebuo properties);

    }
}
