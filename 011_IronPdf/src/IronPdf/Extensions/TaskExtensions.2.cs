/*
 * Fluent extension methods that configure a PdfTask and move its settings into and out of a
 * TaskDocument. Each task setter checks its receiver for null, changes the task's lists or option
 * objects, and returns the same instance typed as T so calls can be chained. Render, page,
 * background, stamp and authentication settings live in TaskOption objects inside Options.
 * GetOrAddOption finds or creates one option object per type, so repeated setters update that one
 * object. CreateDocument resolves a document factory for the task's runtime type and imports the
 * task; the signing, verifying, loading and saving helpers then work on that document.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
namespace IronPdf.Extensions {
internal static class TaskExtensions {
/// <summary>
/// Only entry left in Licenses after UseDefaultLicense clears the list.
/// </summary>
private const string DefaultLicense = "default";
/// <summary>
/// Marker that UseDefaultHttpHeaders installs on its own and that AddHttpHeaders removes before
/// adding explicit headers, so the marker and explicit headers are not kept together.
/// </summary>
private const string DefaultHttpHeader = "user-agent:";
/// <summary>
/// Prefix handed to IdGenerator.Create, with length 5, for ids of post variables built by
/// AddHttpPost.
/// </summary>
private const string HttpPostVariableIdPrefix = "post";
/// <summary>
/// Prefix handed to IdGenerator.Create, with length 5, for ids of options created by
/// GetOrAddOption.
/// </summary>
private const string OptionIdPrefix = "option";
/// <summary>
/// Joins page range strings, e.g. "1-3" and "5" become "1-3,5".
/// </summary>
private const string PageRangeSeparator = ",";

/// <summary>
/// Discards every license already present, so a later SetLicense call appends after the default
/// entry rather than replacing it.
/// </summary>
public static T UseDefaultLicense<T>(this T pdfCreateTask) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
pdfCreateTask.Licenses.Clear();
pdfCreateTask.Licenses.Add(DefaultLicense);
return pdfCreateTask;}

/// <summary>
/// Always appends the assembly full name to Licenses. Package is replaced only when an
/// AssemblyProductAttribute exists; otherwise the method returns with Package untouched. Attributes
/// are read without inheritance, only the first of each kind is used, and Version or Description
/// stay unset when their attribute is absent.
/// </summary>
public static T SetLicense<T>(this T pdfCreateTask, System.Reflection.Assembly nugetPackageAssembly) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
if (nugetPackageAssembly == null) {throw new ArgumentNullException(nameof(nugetPackageAssembly));}
pdfCreateTask.Licenses.Add(nugetPackageAssembly.FullName);
var productAttributes = (AssemblyProductAttribute[])nugetPackageAssembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
if (productAttributes == null || productAttributes.Length == 0) {return pdfCreateTask;}
var packageInfo = new PackageInfo();
packageInfo.Name = productAttributes[0].Product;
var versionAttributes = (AssemblyFileVersionAttribute[])nugetPackageAssembly.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false);
if (versionAttributes != null && versionAttributes.Length != 0) {packageInfo.Version = versionAttributes[0].Version;}
var descriptionAttributes = (AssemblyDescriptionAttribute[])nugetPackageAssembly.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
if (descriptionAttributes != null && descriptionAttributes.Length != 0) {packageInfo.Description = descriptionAttributes[0].Description;}
pdfCreateTask.Package = packageInfo;
return pdfCreateTask;}

/// <summary>
/// Checking the key is left to LicenseKey.Create; the resulting KeyString, not the raw argument, is
/// appended, and repeated calls add repeated entries.
/// </summary>
public static T SetLicense<T> (this T pdfCreateTask, string licenseKey) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
LicenseKey license = LicenseKey.Create(licenseKey);
pdfCreateTask.Licenses.Add(license.KeyString);
return pdfCreateTask;}

public static T SetId<T>(this T pdfCreateTask, string id) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
if (id == null) {throw new ArgumentNullException(nameof(id));}
pdfCreateTask.Id = id;
return pdfCreateTask;}

/// <summary>
/// Length passed to IdGenerator is the prefix length plus five, e.g. prefix "job" gives 8 and the
/// default empty prefix gives 5.
/// </summary>
public static T GenerateId<T>(this T pdfCreateTask, string prefix = "") where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
if (prefix == null) {throw new ArgumentNullException(nameof(prefix));}
pdfCreateTask.Id = IdGenerator.Create(prefix, prefix.Length + 5);
return pdfCreateTask;}

public static T SetHeader<T>(this T pdfCreateTask, string HTML) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
if (HTML == null) {throw new ArgumentNullException(nameof(HTML));}
pdfCreateTask.Header = HTML;
return pdfCreateTask;}

/// <summary>
/// Null is accepted and clears the stored date; SetModifiedDate and SetExpiryDate below work the
/// same way.
/// </summary>
public static T SetCreateDate<T>(this T pdfCreateTask, DateTime? DateTime) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
pdfCreateTask.CreateDate = DateTime;
return pdfCreateTask;}

public static T SetModifiedDate<T>(this T pdfCreateTask, DateTime? DateTime) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
pdfCreateTask.ModifiedDate = DateTime;
return pdfCreateTask;}

public static T SetExpiryDate<T>(this T pdfCreateTask, DateTime? DateTime) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
pdfCreateTask.ExpiryDate = DateTime;
return pdfCreateTask;}

/// <summary>
/// InputFile is created only when missing, but all five fields are then overwritten, so omitted
/// optional arguments reset earlier values to null instead of keeping them.
/// </summary>
public static T SetInputHtmlFileName<T>(this T pdfCreateTask, string filename, string folderPath = null, string htmlContent = null, string encoding = null, byte[] imageContent = null) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
if (filename == null) {throw new ArgumentNullException(nameof(filename));}
var inputFile = pdfCreateTask.InputFile;
if (inputFile == null) {pdfCreateTask.InputFile = new PdfInputFile();}
pdfCreateTask.InputFile.Name = filename;
pdfCreateTask.InputFile.Directory = folderPath;
pdfCreateTask.InputFile.Encoding = encoding;
pdfCreateTask.InputFile.HtmlContent = htmlContent;
pdfCreateTask.InputFile.ImageContent = imageContent;
return pdfCreateTask;}

/// <summary>
/// An existing PackageInfo is reused, yet every field is overwritten, so any optional argument left
/// out becomes null.
/// </summary>
public static T SetPackageInfo<T>(this T pdfCreateTask, string name, string version = null, string description = null, string authors = null, string copyright = null) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
if (name == null) {throw new ArgumentNullException(nameof(name));}
var packageInfo = pdfCreateTask.Package;
if (packageInfo == null) {packageInfo = new PackageInfo(); pdfCreateTask.Package = packageInfo;}
packageInfo.Name = name;
packageInfo.Version = version;
packageInfo.Description = description;
packageInfo.Authors = authors;
packageInfo.Copyright = copyright;
return pdfCreateTask;}

public static T UseDefaultHttpHeaders<T>(this T pdfCreateTask) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
// Clearing first makes the default marker the only header, whatever was added before.
pdfCreateTask.HttpHeaders.Clear();
pdfCreateTask.HttpHeaders.Add(DefaultHttpHeader);
return pdfCreateTask;}

/// <summary>
/// Explicit headers replace the default marker. Headers already present, and repeats within the
/// array itself, are skipped silently. An empty array only removes the marker.
/// </summary>
public static T AddHttpHeaders<T>(this T pdfCreateTask, params string[] headers) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
if (headers == null) {throw new ArgumentNullException(nameof(headers));}
pdfCreateTask.HttpHeaders.Remove(DefaultHttpHeader);
foreach (var header in headers) {
if (!pdfCreateTask.HttpHeaders.Contains(header)) {pdfCreateTask.HttpHeaders.Add(header);}}
return pdfCreateTask;}

public static T AddCookie<T>(this T pdfCreateTask, string name, string value) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
if (name == null) {throw new ArgumentNullException(nameof(name));}
// Names are matched with ordinary string equality, so matching is case-sensitive. A clash throws
// before anything is added, leaving the jar unchanged.
var existing = pdfCreateTask.CookieJar.FirstOrDefault(m => m.Name == name);
if (existing != null) {throw new InvalidOperationException("MUST NOT send a set-cookie2 header with a Name that has already been received from the server for this request-URI's host.");}
pdfCreateTask.CookieJar.Add(new PdfCookie(name, value));
return pdfCreateTask;}

/// <summary>
/// Pairs are checked one at a time, so a clash part way through throws after earlier pairs have
/// already been added. Dictionary keys are unique, so clashes can only come from cookies already in
/// the jar.
/// </summary>
public static T AddCookies<T>(this T pdfCreateTask, IDictionary<string, string> keyValueStore) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
if (keyValueStore == null) {throw new ArgumentNullException(nameof(keyValueStore));}
foreach (var pair in keyValueStore) {
var existing = pdfCreateTask.CookieJar.FirstOrDefault(m => m.Name == pair.Key);
if (existing != null) {throw new InvalidOperationException("MUST NOT send a set-cookie2 header with a Name that has already been received from the server for this request-URI's host.");}
pdfCreateTask.CookieJar.Add(new PdfCookie(pair.Key, pair.Value));}
return pdfCreateTask;}

/// <summary>
/// Each cookie is added before the next is checked, so two cookies with the same name in one call
/// also clash, and the earlier ones stay in the jar after the throw.
/// </summary>
public static T AddCookies<T>(this T pdfCreateTask, params PdfCookie[] pdfCookies) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
if (pdfCookies == null) {throw new ArgumentNullException(nameof(pdfCookies));}
foreach (var cookie in pdfCookies) {
var existing = pdfCreateTask.CookieJar.FirstOrDefault(m => m.Name == cookie.Name);
if (existing != null) {throw new InvalidOperationException("MUST NOT send a set-cookie2 header with a Name that has already been received from the server for this request-URI's host.");}
pdfCreateTask.CookieJar.Add(cookie);}
return pdfCreateTask;}

public static T AddHttpPost<T>(this T pdfCreateTask, string name, string value, byte[] content, DateTime? expires = null, byte[] metadata = null) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
if (name == null) {throw new ArgumentNullException(nameof(name));}
// Duplicate names are rejected before the variable is built, so a failing call adds nothing.
var existing = pdfCreateTask.HttpPostVariables.FirstOrDefault(m => m.Name == name);
if (existing != null) {throw new InvalidOperationException("You cannot post 2 variables with the same name.");}
var variable = new PdfHttpPostVariable(name);
variable.Value = value;
// The variable is added before its remaining fields are set; the list holds the same reference, so
// the later assignments still show through it.
pdfCreateTask.HttpPostVariables.Add(variable);
variable.Content = content;
variable.Expires = expires;
variable.Metadata = metadata;
variable.Id = IdGenerator.Create(HttpPostVariableIdPrefix, 5);
return pdfCreateTask;}

/// <summary>
/// The supplied variable is stored as given; unlike the name-based overload, no Id is generated for
/// it.
/// </summary>
public static T AddHttpPost<T>(this T pdfCreateTask, PdfHttpPostVariable pdfHttpPostVariable) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
if (pdfHttpPostVariable == null) {throw new ArgumentNullException(nameof(pdfHttpPostVariable));}
var existing = pdfCreateTask.HttpPostVariables.FirstOrDefault(m => m.Name == pdfHttpPostVariable.Name);
if (existing != null) {throw new InvalidOperationException("You cannot post 2 variables with the same name.");}
pdfCreateTask.HttpPostVariables.Add(pdfHttpPostVariable);
return pdfCreateTask;}

/// <summary>
/// Checked and added one at a time, so a duplicate part way through throws after earlier variables
/// were added; duplicates within the array clash too.
/// </summary>
public static T AddHttpPost<T>(this T pdfCreateTask, params PdfHttpPostVariable[] pdfHttpPostVariables) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
if (pdfHttpPostVariables == null) {throw new ArgumentNullException(nameof(pdfHttpPostVariables));}
foreach (var variable in pdfHttpPostVariables) {
var existing = pdfCreateTask.HttpPostVariables.FirstOrDefault(m => m.Name == variable.Name);
if (existing != null) {throw new InvalidOperationException("You cannot post 2 variables with the same name.");}
pdfCreateTask.HttpPostVariables.Add(variable);}
return pdfCreateTask;}

/// <summary>
/// Duplicates are matched by Name and raise ArgumentException, unlike the InvalidOperationException
/// used for cookies and post variables. GetOrAddOption matches by type, so if a second option of
/// the same type is added under another name, the setters keep using the first one.
/// </summary>
public static T AddOptions<T>(this T pdfCreateTask, params TaskOption[] options) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
if (options == null) {throw new ArgumentNullException(nameof(options));}
foreach (var option in options) {
var existing = pdfCreateTask.Options.FirstOrDefault(m => m.Name == option.Name);
if (existing != null) {throw new ArgumentException("You cannot add 2 options with the same name.");}
pdfCreateTask.Options.Add(option);}
return pdfCreateTask;}

public static T SetStamp<T>(this T pdfCreateTask, string text, string style = "", DateTime? expires = null) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
if (text == null) {throw new ArgumentNullException(nameof(text));}
// All calls share one StampOption; each call overwrites text, style and expiry, and style falls
// back to an empty string.
var stamp = pdfCreateTask.GetOrAddOption<StampOption>();
stamp.Text = text;
stamp.Style = style;
stamp.Expires = expires;
return pdfCreateTask;}

public static T SetTimeout<T>(this T pdfCreateTask, int? timeoutInSeconds) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
// A lifted comparison with null is false, so null passes this check; zero is accepted.
if (timeoutInSeconds < 0) {throw new ArgumentOutOfRangeException(nameof(timeoutInSeconds));}
// Null leaves any earlier timeout in place and creates no RenderOptions.
if (timeoutInSeconds == null){}else{pdfCreateTask.GetOrAddOption<RenderOptions>().Timeout = timeoutInSeconds;}
return pdfCreateTask;}

public static T SetRenderDelay<T>(this T pdfCreateTask, TimeSpan? renderDelay) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
// No range check: a negative TimeSpan is stored as given, and null changes nothing.
if (renderDelay == null){}else{pdfCreateTask.GetOrAddOption<RenderOptions>().RenderDelay = renderDelay;}
return pdfCreateTask;}

public static T SetRenderDPI<T>(this T pdfCreateTask, int? DPI) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
// Accepts 1 and up; 0 or a negative value throws, and null passes because the lifted comparison is
// false.
if (DPI < 1) {throw new ArgumentOutOfRangeException(nameof(DPI));}
if (DPI == null){}else{pdfCreateTask.GetOrAddOption<RenderOptions>().RenderDpi = DPI;}
return pdfCreateTask;}

public static T SetMinFrameRate<T>(this T pdfCreateTask, int? minFPS) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
// Same range rule as SetRenderDPI: values below 1 throw, and null leaves any earlier frame rate
// and the options untouched.
if (minFPS < 1) {throw new ArgumentOutOfRangeException(nameof(minFPS));}
if (minFPS == null){}else{pdfCreateTask.GetOrAddOption<RenderOptions>().MinFrameRate = minFPS;}
return pdfCreateTask;}

public static T SetBackgroundImage<T>(this T pdfCreateTask, string filePath) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
if (filePath == null) {throw new ArgumentNullException(nameof(filePath));}
// The path is only stored; this method does not check that the file exists.
pdfCreateTask.GetOrAddOption<BackgroundOptions>().ImagePath = filePath;
return pdfCreateTask;}

public static T SetOrientation<T>(this T pdfCreateTask, string orientation) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
if (orientation == null) {throw new ArgumentNullException(nameof(orientation));}
// The orientation text is stored as given, with no check of its value.
pdfCreateTask.GetOrAddOption<PageOptions>().Orientation = orientation;
return pdfCreateTask;}

public static T DisablePrintBackground<T>(this T pdfCreateTask) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
// Nothing in these extensions sets this back to true.
pdfCreateTask.GetOrAddOption<PageOptions>().PrintBackground = false;
return pdfCreateTask;}

public static T SetPageRanges<T>(this T pdfCreateTask, params string[] pageRanges) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
if (pageRanges == null) {throw new ArgumentNullException(nameof(pageRanges));}
// PageOptions is created even for an empty array, yet an empty array leaves any earlier PageRanges
// value in place.
var pageOptions = pdfCreateTask.GetOrAddOption<PageOptions>();
if (pageRanges.Length != 0) {pageOptions.PageRanges = string.Join(PageRangeSeparator, pageRanges);}
return pdfCreateTask;}

/// <summary>
/// Overwrites the target with the source's id, dates, header, input file, licenses, package,
/// cookies, post variables and options. Lists are cleared before refilling, so nothing from the
/// target's old entries survives.
/// </summary>
public static T CopyFrom<T>(this T pdfCreateTask, T source) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
if (source == null) {throw new ArgumentNullException(nameof(source));}
pdfCreateTask.Id = source.Id;
pdfCreateTask.CreateDate = source.CreateDate;
pdfCreateTask.ModifiedDate = source.ModifiedDate;
pdfCreateTask.Header = source.Header;
// A null InputFile in the source clears the target's rather than keeping it; otherwise a new
// instance is built with the copy constructor, as for Package, cookies and post variables.
if (source.InputFile == null) {pdfCreateTask.InputFile = null;} else {pdfCreateTask.InputFile = new PdfInputFile(source.InputFile);}
pdfCreateTask.Licenses.Clear();
foreach (var license in source.Licenses) {pdfCreateTask.Licenses.Add(license);}
if (source.Package == null) {pdfCreateTask.Package = null;} else {pdfCreateTask.Package = new PackageInfo(source.Package);}
pdfCreateTask.CookieJar.Clear();
foreach (var cookie in source.CookieJar) {pdfCreateTask.CookieJar.Add(new PdfCookie(cookie));}
pdfCreateTask.HttpPostVariables.Clear();
foreach (var variable in source.HttpPostVariables) {pdfCreateTask.HttpPostVariables.Add(new PdfHttpPostVariable(variable));}
pdfCreateTask.Options.Clear();
// Each option goes through ObjectCloner typed as TaskOption, so the target gets new option
// instances, not the source's.
foreach (var option in source.Options) {pdfCreateTask.Options.Add(ObjectCloner.Clone<TaskOption>(option));}
return pdfCreateTask;}

/// <summary>
/// userName is not checked for null, and an omitted password overwrites any earlier one with null.
/// </summary>
public static T SetAuthentication<T>(this T pdfCreateTask, string userName, string password = null) where T : PdfTask {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
var authentication = pdfCreateTask.GetOrAddOption<AuthenticationOptions>();
authentication.UserName = userName;
authentication.Password = password;
return pdfCreateTask;}

/// <summary>
/// Only a SerializableTaskDocument can be turned into text; format is passed through unchanged, and
/// any other document type throws ArgumentException.
/// </summary>
public static string ToText(this TaskDocument document, string format = "") {
if (document == null) {throw new ArgumentNullException(nameof(document));}
if (document is SerializableTaskDocument) {return ((SerializableTaskDocument)document).Serialize(format);}
throw new ArgumentException("The document cannot be written as text.", nameof(document));}

/// <summary>
/// Goes through CreateDocument, so the task is imported before the key is attached and Sign runs;
/// signingKey is not checked for null here.
/// </summary>
public static TaskDocument CreateSignedDocument(this PdfTask pdfCreateTask, ISigningKey signingKey) {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
TaskDocument document = CreateDocument(pdfCreateTask);
document.SigningKey = signingKey;
document.Sign();
return document;}

public static TaskDocument CreateSignedDocument(this PdfTask pdfCreateTask, string privateKey, string password) {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
if (privateKey == null) {throw new ArgumentNullException(nameof(privateKey));}
// Empty strings are rejected as well as null; the ArgumentException message is just the parameter
// name.
if (privateKey.Length == 0) {throw new ArgumentException(nameof(privateKey));}
if (password == null) {throw new ArgumentNullException(nameof(password));}
if (password.Length == 0) {throw new ArgumentException(nameof(password));}
SigningKey signingKey = SigningKey.Create(privateKey, password);
return CreateSignedDocument(pdfCreateTask, signingKey);}

/// <summary>
/// When Verify returns false the method throws and the document is not returned.
/// </summary>
public static TaskDocument CreateVerifiedDocument(this PdfTask pdfCreateTask, ISigningKey signingKey) {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
TaskDocument document = CreateDocument(pdfCreateTask);
document.SigningKey = signingKey;
if (!document.Verify()) {throw new ArgumentException("The document signature is not valid.");}
return document;}

public static TaskDocument CreateVerifiedDocument(this PdfTask pdfCreateTask, string publicKey) {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
if (publicKey == null) {throw new ArgumentNullException(nameof(publicKey));}
if (publicKey.Length == 0) {throw new ArgumentException(nameof(publicKey));}
// A verification key is built from the public key alone, with null as its password.
SigningKey signingKey = SigningKey.Create(publicKey, null);
return CreateVerifiedDocument(pdfCreateTask, signingKey);}

public static TaskDocument CreateDocument(this PdfTask pdfCreateTask) {
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
// The generic factory type is closed over the task's runtime type, so a subclass instance resolves
// the factory registered for that subclass, not for PdfTask.
Type factoryType = typeof(TaskDocumentFactory<>).MakeGenericType(new Type[] { pdfCreateTask.GetType() });
object factory = ServiceContainer.Instance.Resolve(factoryType);
if (factory == null) {throw new InvalidOperationException("No document factory is registered for this task type.");}
// The resolved factory's ITaskDocumentFactory mapping supplies the interface type whose methods
// are searched next.
Type factoryInterface = factory.GetType().GetInterfaceMap(typeof(ITaskDocumentFactory)).InterfaceType;
if (factoryInterface == null) {throw new InvalidOperationException("The document factory does not implement the expected interface.");}
// The creation method is taken as the first method GetMethods returns on that interface and is
// invoked with no arguments, so it must take no parameters.
MethodInfo createMethod = factoryInterface.GetMethods().FirstOrDefault();
if (createMethod == null) {throw new InvalidOperationException("The document factory has no creation method.");}
var document = (TaskDocument)createMethod.Invoke(factory, null);
// Import runs only on a non-null document; a null result is passed back to the caller.
if (document != null) {document.Import(pdfCreateTask);}
return document;}

/// <summary>
/// Returns the same document typed as T so chains keep the concrete document type; ExportTask does
/// the same for the opposite direction.
/// </summary>
public static T ImportTask<T>(this T document, PdfTask pdfCreateTask) where T : TaskDocument {
if (document == null) {throw new ArgumentNullException(nameof(document));}
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
document.Import(pdfCreateTask);
return document;}

public static T ExportTask<T>(this T document, PdfTask pdfCreateTask) where T : TaskDocument {
if (document == null) {throw new ArgumentNullException(nameof(document));}
if (pdfCreateTask == null) {throw new ArgumentNullException(nameof(pdfCreateTask));}
document.Export(pdfCreateTask);
return document;}

/// <summary>
/// Replaces any key already set and signs again with the new one.
/// </summary>
public static TaskDocument SignWith(this TaskDocument document, ISigningKey signingKey) {
if (document == null) {throw new ArgumentNullException(nameof(document));}
if (signingKey == null) {throw new ArgumentNullException(nameof(signingKey));}
document.SigningKey = signingKey;
document.Sign();
return document;}

/// <summary>
/// Same empty and null checks as CreateSignedDocument, then the new key replaces any previous one
/// before signing.
/// </summary>
public static TaskDocument SignWith(this TaskDocument document, string privateKey, string password) {
if (document == null) {throw new ArgumentNullException(nameof(document));}
if (privateKey == null) {throw new ArgumentNullException(nameof(privateKey));}
if (privateKey.Length == 0) {throw new ArgumentException(nameof(privateKey));}
if (password == null) {throw new ArgumentNullException(nameof(password));}
if (password.Length == 0) {throw new ArgumentException(nameof(password));}
document.SigningKey = SigningKey.Create(privateKey, password);
document.Sign();
return document;}

public static TaskDocument EnsureValid(this TaskDocument document) {
if (document == null) {throw new ArgumentNullException(nameof(document));}
// Checked first so Verify is never asked to run without a key; both failures raise
// ArgumentException.
if (document.SigningKey == null) {throw new ArgumentException("No signing key has been set.");}
if (!document.Verify()) {throw new ArgumentException("The document signature is not valid.");}
return document;}

public static TaskDocument LoadFrom(this TaskDocument document, string filePath) {
if (document == null) {throw new ArgumentNullException(nameof(document));}
if (filePath == null) {throw new ArgumentNullException(nameof(filePath));}
// Opens an existing file read-only with FileShare.None, so other handles cannot open it while Load
// runs; a missing file makes FileStream throw. The stream is disposed once Load returns.
using (var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.None)) {document.Load(stream);}
return document;}

public static T SaveTo<T>(this T document, string filePath) where T : TaskDocument {
if (document == null) {throw new ArgumentNullException(nameof(document));}
if (filePath == null) {throw new ArgumentNullException(nameof(filePath));}
// FileMode.Create makes a new file or truncates an existing one before Save writes to it.
using (var stream = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.None)) {document.Save(stream);}
return document;}

/// <summary>
/// OfType also matches subclasses of TOption, and only the first match is used. When none exists, a
/// new instance gets an id with the option prefix and is added. The returned reference is the
/// stored object, so callers' assignments change the task directly.
/// </summary>
private static TOption GetOrAddOption<TOption>(this PdfTask pdfCreateTask) where TOption : TaskOption, new() {
TOption option = pdfCreateTask.Options.OfType<TOption>().FirstOrDefault();
if (option == null) {
option = Activator.CreateInstance<TOption>();
option.Id = IdGenerator.Create(OptionIdPrefix, 5);
pdfCreateTask.Options.Add(option);}
return option;}
}
}
