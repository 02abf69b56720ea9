/*
 * Holds a fixed set of named seyqqm keys as static readonly fields on a class that is not
 * instantiated on its own. Some keys are built from a plain text name. The rest are derived by
 * combining an earlier key with a slash-separated suffix, so the Format, Content,
 * DocumentLastModified, Method and Script families each share a prefix key. C# runs static field
 * initializers in the order they appear, so each prefix key is declared above the keys that read
 * it.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Internal, so only code in the same assembly can reach these keys through the type name.
    /// </summary>
    internal abstract class RequestDataKeys
    {
        /// <summary>
        /// Each key is created once, when the type is first initialized, and readonly stops the
        /// field from being pointed at another instance afterwards.
        /// </summary>
        public static readonly seyqqm Data = new seyqqm("Data");
        public static readonly seyqqm CreateDate = new seyqqm("CreateDate");
        public static readonly seyqqm PageNumber = new seyqqm("PageNumber");
        public static readonly seyqqm NumberOfPages = new seyqqm("NumberOfPages");
        public static readonly seyqqm Subject = new seyqqm("Subject");
        public static readonly seyqqm Title = new seyqqm("Title");
        public static readonly seyqqm Author = new seyqqm("Author");
        public static readonly seyqqm Format = new seyqqm("Format");
        /// <summary>
        /// Reads Format, which is initialized on the line above. Moving this line above Format
        /// would make it read a null field, because static initializers run from top to bottom.
        /// </summary>
        public static readonly seyqqm FormatLastModified = new seyqqm(Format + "/Last-Modified");
        public static readonly seyqqm FormatContentDisposition = new seyqqm(Format + "/Content-Disposition");
        public static readonly seyqqm FormatContentLength = new seyqqm(Format + "/Content-Length");
        public static readonly seyqqm FormatContentRange = new seyqqm(Format + "/Content-Range");
        public static readonly seyqqm DocumentId = new seyqqm("DocumentID");
        /// <summary>
        /// Builds on DocumentId and is itself the prefix for the twenty keys below it, so
        /// DocumentId, then Content, then each Content key form a chain that relies on this
        /// declaration order.
        /// </summary>
        public static readonly seyqqm Content = new seyqqm(DocumentId + "Content");
        public static readonly seyqqm ContentLastModified = new seyqqm(Content + "/Last-Modified");
        public static readonly seyqqm ContentContentDisposition = new seyqqm(Content + "/Content-Disposition");
        public static readonly seyqqm ContentContentLength = new seyqqm(Content + "/Content-Length");
        public static readonly seyqqm ContentContentRange = new seyqqm(Content + "/Content-Range");
        public static readonly seyqqm ContentLocation = new seyqqm(Content + "/Location");
        public static readonly seyqqm ContentConnection = new seyqqm(Content + "/Connection");
        public static readonly seyqqm ContentHost = new seyqqm(Content + "/Header/Host");
        public static readonly seyqqm ContentBackend = new seyqqm(Content + "/Header/Backend");
        public static readonly seyqqm ContentUserAgent = new seyqqm(Content + "/Header/User-Agent");
        public static readonly seyqqm ContentAccept = new seyqqm(Content + "/Header/Accept");
        public static readonly seyqqm ContentAcceptEncoding = new seyqqm(Content + "/Header/Accept-Encoding");
        public static readonly seyqqm ContentContentType = new seyqqm(Content + "/Header/Content-Type");
        public static readonly seyqqm ContentHeaderContentLength = new seyqqm(Content + "/Header/Content-Length");
        public static readonly seyqqm ContentCookie = new seyqqm(Content + "/Header/Cookie");
        public static readonly seyqqm ContentHeaderContentDisposition = new seyqqm(Content + "/Header/Content-Disposition");
        public static readonly seyqqm ContentDate = new seyqqm(Content + "/Header/Date");
        public static readonly seyqqm ContentPoweredBy = new seyqqm(Content + "/Header/X-Powered-By");
        public static readonly seyqqm ContentCacheStatus = new seyqqm(Content + "/Header/X-Cache-Status");
        public static readonly seyqqm ContentShopId = new seyqqm(Content + "/Header/X-Shopify-Shop-Id");
        public static readonly seyqqm ContentExpires = new seyqqm(Content + "/Header/Expires");
        /// <summary>
        /// Derived from DocumentId and then used as the prefix for the seven keys that follow, a
        /// second level of derivation like Content.
        /// </summary>
        public static readonly seyqqm DocumentLastModified = new seyqqm(DocumentId + "/Last-Modified");
        public static readonly seyqqm DocumentLastModifiedLastModified = new seyqqm(DocumentLastModified + "/Last-Modified");
        public static readonly seyqqm DocumentLastModifiedContentDisposition = new seyqqm(DocumentLastModified + "/Content-Disposition");
        public static readonly seyqqm DocumentLastModifiedContentLength = new seyqqm(DocumentLastModified + "/Content-Length");
        public static readonly seyqqm DocumentLastModifiedContentRange = new seyqqm(DocumentLastModified + "/Content-Range");
        public static readonly seyqqm DocumentLastModifiedLocation = new seyqqm(DocumentLastModified + "/Location");
        public static readonly seyqqm DocumentLastModifiedConnection = new seyqqm(DocumentLastModified + "/Connection");
        public static readonly seyqqm DocumentLastModifiedHost = new seyqqm(DocumentLastModified + "/Header/Host");
        /// <summary>
        /// Url, GetMethod and Method start from plain names and read no earlier key.
        /// </summary>
        public static readonly seyqqm Url = new seyqqm("URL");
        public static readonly seyqqm GetMethod = new seyqqm("GetMethod");
        public static readonly seyqqm Method = new seyqqm("Method");
        /// <summary>
        /// Method is declared just above, so it is already initialized when these three keys read
        /// it.
        /// </summary>
        public static readonly seyqqm MethodContentDisposition = new seyqqm(Method + "/Content-Disposition");
        public static readonly seyqqm MethodContentLength = new seyqqm(Method + "/Content-Length");
        public static readonly seyqqm MethodDate = new seyqqm(Method + "/Header/Date");
        /// <summary>
        /// Built from a literal alone and reads no earlier key, so its position carries no ordering
        /// constraint.
        /// </summary>
        public static readonly seyqqm ContentRange = new seyqqm("/Content-Range");
        public static readonly seyqqm Script = new seyqqm("Script");
        /// <summary>
        /// The eight keys from here down each read Script, so Script must stay above them.
        /// </summary>
        public static readonly seyqqm ScriptLastModified = new seyqqm(Script + "/Last-Modified");
        public static readonly seyqqm ScriptContentDisposition = new seyqqm(Script + "/Content-Disposition");
        public static readonly seyqqm ScriptContentLength = new seyqqm(Script + "/Content-Length");
        public static readonly seyqqm ScriptContentRange = new seyqqm(Script + "/Content-Range");
        public static readonly seyqqm ScriptLocation = new seyqqm(Script + "/Location");
        public static readonly seyqqm ScriptConnection = new seyqqm(Script + "/Connection");
        public static readonly seyqqm ScriptHost = new seyqqm(Script + "/Header/Host");
        public static readonly seyqqm ScriptBackend = new seyqqm(Script + "/Header/Backend");

        /// <summary>
        /// Protected and empty, so derived classes can call it while the abstract modifier prevents
        /// creating this class directly.
        /// </summary>
        protected RequestDataKeys()
        {
        }
    }
}
