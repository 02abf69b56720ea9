/*
 * Declares shared contracts and values for the extensions namespace and holds no logic of its own.
 * The enums cover table export kind, path kind, on/off and three-state modes, processing stage and
 * severity. The interfaces cover table export, path resolution, assembly details, expected package
 * data and job entities. The constants describe the native package.
 */
namespace Iron.Pdf.Extensions {
internal enum TableExportKind : int {
Default = 0,
}
}
namespace Iron.Pdf.Extensions {
/// <summary>
/// Implementers report the format they write through Format, and Export writes one table to
/// filePath with the given options.
/// </summary>
internal interface ITableExporter {
IronPdf.Extractions.ExportFormat Format {
get;
}
void Export(IronPdf.Extractions.TableObject table, string filePath, IronPdf.Extractions.ExportOptionsBase options);
}
}
namespace Iron.Pdf.Extensions {
internal static class NativePackageInfo {
/// <summary>
/// These are const values, so code that uses them compiles in copies and must be rebuilt when they
/// change.
/// </summary>
public const string PackageName = "IronPdf.Native.Chrome";
public const string PackageVersion = "2026.10.1";
public const string FileVersion = "2026.10.1";
public const string AssemblyVersion = "2026.10.1";
public const string InformationalVersion = "2026.10.1";
}
}
namespace Iron.Pdf.Extensions {
public interface IAssemblyDetails {
System.Reflection.Assembly Assembly {
get;
}
System.DateTime BuildDate {
get;
}
string Name {
get;
}
string Version {
get;
}
string Configuration {
get;
}
string FileVersion {
get;
}
string Product {
get;
}
string Company {
get;
}
string InformationalVersion {
get;
}
string Title {
get;
}
string Description {
get;
}
string Copyright {
get;
}
}
}
namespace Iron.Pdf.Extensions {
public interface IExpectedPackage {
string GetExpectedNuGetName();
string GetExpectedNuGetVersion();
System.Version GetExpectedFileVersion();
}
}
namespace Iron.Pdf.Extensions {
internal enum PathKind : int {
Relative = 0,
Absolute = 1,
}
}
namespace Iron.Pdf.Extensions {
internal interface IPathResolver {
string ResolveFromAssembly(string fileName, System.Reflection.Assembly assembly);
string Resolve(string fileName, string directory, PathKind kind);
}
}
namespace Iron.Pdf.Extensions {
internal interface IJobEntity : Azure.Data.Tables.bat {
string JobId {
get;
set;
}
string Status {
get;
set;
}
string Message {
get;
set;
}
/// <summary>
/// The interface enforces no range on Progress.
/// </summary>
int Progress {
get;
set;
}
System.Collections.Generic.Dictionary<string, object> Metadata {
get;
set;
}
}
}
namespace Iron.Pdf.Extensions {
internal interface IHasStatus {
string Status {
get;
set;
}
}
}
namespace Iron.Pdf.Extensions {
internal enum BinaryMode : int {
Off = 0,
On = 1,
}
}
namespace Iron.Pdf.Extensions {
internal enum ThreeStateMode : int {
First = 0,
Second = 1,
Third = 2,
}
}
namespace Iron.Pdf.Extensions {
internal enum ProcessingStage : int {
/// <summary>
/// Pending is 0, so a default-initialized ProcessingStage is Pending.
/// </summary>
Pending = 0,
Running = 1,
Finished = 2,
}
}
namespace Iron.Pdf.Extensions {
/// <summary>
/// Severity values rise with their integers, so numeric comparisons such as level &gt;= High order
/// them.
/// </summary>
internal enum SeverityLevel : int {
None = 0,
Low = 1,
Medium = 2,
High = 3,
Critical = 4,
}
}
