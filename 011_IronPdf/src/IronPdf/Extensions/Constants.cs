/*
 * Defines a fixed set of hierarchical mail-status keys, each built by appending a dotted suffix to
 * an earlier key, so related outcomes share a common prefix. The root is MailMessage, and the
 * password, unknown, succeeded and mail groups each branch from it. The fields are static readonly
 * and run in textual order. A key used as a prefix must therefore be declared above the key that
 * uses it, or it would be read before it is set.
 */
namespace IronPdf.Extensions
{
    internal sealed class Constants
    {
        /// <summary>
        /// A private constructor stops anyone from creating an instance, since the class only holds
        /// static keys.
        /// </summary>
        private Constants()
        {
        }

        public static readonly KeyName MailMessage = new KeyName("System.Net.Mail.MailMessage");

        /// <summary>
        /// The suffix is appended to the MailMessage key, so this key sits one level below the
        /// root.
        /// </summary>
        public static readonly KeyName Login = new KeyName(MailMessage + ".login");

        public static readonly KeyName LoggedIn = new KeyName(MailMessage + ".IsLoggedIn");

        public static readonly KeyName NotLoggedIn = new KeyName(MailMessage + ".IsNotLoggedIn");

        public static readonly KeyName PasswordIncorrect = new KeyName(MailMessage + ".PasswordIsIncorrect");

        /// <summary>
        /// Keys nest two deep, for example ".UrlBlocked" appended to PasswordIncorrect, which in
        /// turn appends ".PasswordIsIncorrect" to MailMessage.
        /// </summary>
        public static readonly KeyName PasswordUrlBlocked = new KeyName(PasswordIncorrect + ".UrlBlocked");

        public static readonly KeyName PasswordUrlBad = new KeyName(PasswordIncorrect + ".UrlIsBad");

        public static readonly KeyName PasswordMailSent = new KeyName(PasswordIncorrect + ".MailIsSent");

        public static readonly KeyName Unknown = new KeyName(MailMessage + ".Unknown");

        public static readonly KeyName UnknownToBlocked = new KeyName(Unknown + ".ToBlocked");

        public static readonly KeyName UnknownUrlBlocked = new KeyName(Unknown + ".UrlBlocked");

        public static readonly KeyName Succeeded = new KeyName(MailMessage + ".Succeeded");

        public static readonly KeyName SucceededToBlocked = new KeyName(Succeeded + ".ToBlocked");

        /// <summary>
        /// The Mail keys below all extend this key, so changing its suffix changes every Mail key
        /// that follows.
        /// </summary>
        public static readonly KeyName Mail = new KeyName(SucceededToBlocked + ".ToBlocked");

        public static readonly KeyName MailToBlocked = new KeyName(Mail + ".ToBlocked");

        public static readonly KeyName MailUrlBlocked = new KeyName(Mail + ".UrlBlocked");

        public static readonly KeyName MailUrlBad = new KeyName(Mail + ".UrlIsBad");

        public static readonly KeyName MailSent = new KeyName(Mail + ".MailIsSent");

        public static readonly KeyName MailToInvalid = new KeyName(Mail + ".ToInvalid");

        public static readonly KeyName MailToUnavailable = new KeyName(Mail + ".ToUnavailable");

        public static readonly KeyName MailBounced = new KeyName(Mail + ".IsBounced");

        public static readonly KeyName MailContentBad = new KeyName(Mail + ".ContentIsBad");

        public static readonly KeyName MailTransferRejected = new KeyName(Mail + ".TransferIsRejected");

        public static readonly KeyName MailToExceeded = new KeyName(Mail + ".ToExceeded");

        public static readonly KeyName MailLocationZero = new KeyName(Mail + ".LocationIsZero");

        public static readonly KeyName MailProcessingError = new KeyName(Mail + ".ProcessingError");

        public static readonly KeyName MailNetworkError = new KeyName(Mail + ".NetworkError");

        public static readonly KeyName MailServerDown = new KeyName(Mail + ".ServerIsDown");

    }
}
