/*
 * Holds descriptive data for one piece of evidence (id, version, culture, name, location and a
 * byte token) as plain settable properties, with a copy constructor that duplicates another
 * instance.
 */
#region using
using System;
#endregion
namespace IronPdf.Extensions
{
    internal sealed class EvidenceInfo
    {
        #region Fields
        private string id;
        private string version;
        private string culture;
        private string name;
        private string location;
        private byte[] token;
        #endregion

        #region Properties
        public string Id { get { return id; } set { id = value; } }
        public string Version { get { return version; } set { version = value; } }
        public string Culture { get { return culture; } set { culture = value; } }
        public string Name { get { return name; } set { name = value; } }
        public string Location { get { return location; } set { location = value; } }
        /// <summary>
        /// The getter and setter pass the array itself, so holders of the same array see each
        /// other's byte changes; only the copy constructor makes a separate array.
        /// </summary>
        public byte[] Token { get { return token; } set { token = value; } }
        #endregion

        #region Constructors
        public EvidenceInfo() { }

        /// <summary>
        /// Creates a copy of the given instance, including its own copy of the token.
        /// </summary>
        public EvidenceInfo(EvidenceInfo other)
        {
            // A null source is rejected before any of its fields are read.
            if (other == null)
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 62013), curcik.emplcv(372)));

            id = other.Id;
            version = other.Version;
            culture = other.Culture;
            name = other.Name;
            location = other.Location;

            // A null token stays null in the copy; otherwise Clone gives a new array, so later
            // byte writes on either instance leave the other untouched.
            if (other.Token != null)
                token = (byte[])other.Token.Clone();
        }
        #endregion
    }
}
