/*
 * Reads a status reply from JSON into a flag and a message, and separately maps integer codes to
 * negative result codes through a fixed table.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal class StatusResponse
    {
        private bool subStatus;

        private string message;

        /// <summary>
        /// The attribute pins the JSON key, so renaming the property still reads "SubStatus".
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("SubStatus")]
        public bool SubStatus
        {
            get
            {
                return subStatus;
            }
            set
            {
                subStatus = value;
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("Message")]
        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                message = value;
            }
        }

        /// <summary>
        /// Newtonsoft fills properties by their JSON keys; keys absent from the text leave
        /// SubStatus false and Message null.
        /// </summary>
        public static StatusResponse FromJson(string json)
        {
            return JsonConvert.DeserializeObject<StatusResponse>(json);
        }

        /// <summary>
        /// Codes are offset by 90 before lookup, so 97 hits case 7 and returns -62, while 90
        /// returns -14.
        /// </summary>
        internal static int MapCode(int code)
        {
            switch (code - 90)
            {
                case 7:
                    return -62;
                case 0:
                    return -14;
                case 5:
                    return -7;
                case 2:
                    return -13;
                case 10:
                    return -15;
                case 9:
                    return -11;
                case 12:
                    return -56;
                case 17:
                    return -8;
                case 15:
                    return -10;
                case 8:
                    return -3;
                // Any code outside the listed offsets, including every value below 90, falls
                // through to -1.
                default:
                    return -1;
            }
        }
    }
}
