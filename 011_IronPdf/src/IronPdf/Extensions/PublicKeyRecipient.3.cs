/*
 * Holds one recipient's certificate and permission value, both fixed at construction, plus a byte
 * array slot that PublicKeySecurityHandler.GetEncodedRecipient fills on first request and returns
 * afterwards.
 */
namespace IronPdf.Extensions
{
    sealed class PublicKeyRecipient{private byte[] cms;private readonly cuqxll certificate;private readonly int permission;
        public PublicKeyRecipient(cuqxll certificate,int permission){this.certificate=certificate;this.permission=permission;}
        protected internal byte[] Cms{get{return cms;}set{cms=value;}}
        public cuqxll Certificate{get{return certificate;}}
        public int Permission{get{return permission;}}}}
