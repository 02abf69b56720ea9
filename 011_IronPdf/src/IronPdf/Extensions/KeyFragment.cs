/*
 * Holds a key fragment's info, device id and key id, and tests a KeyFragmentInfo against whichever
 * of them are set. The two ids are cloned whenever they are stored or read, so callers never hold
 * this instance's own id objects. Info is stored and returned by reference. Clone builds a copy
 * through the private constructor.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class KeyFragment : KeyFragmentContract, ICloneable
    {
        private KeyFragmentInfo info;
        private UUID2 deviceId;
        private UUID2 keyId;

        /// <summary>
        /// Null passes through unchanged, and any other id is replaced by its clone.
        /// </summary>
        private static UUID2 GetClonedUUID(UUID2 id)
        {
            if (!(id == null))
                return (UUID2)id.Clone();
            return id;
        }

        public KeyFragment()
        {
        }

        private KeyFragment(KeyFragment that)
        {
            // The copy shares the source's Info object, while the id getters hand back clones, so
            // the copy's ids are separate objects.
            this.info = that.Info;
            this.deviceId = that.DeviceId;
            this.keyId = that.KeyId;
        }

        public KeyFragmentInfo Info
        {
            get
            {
                return this.info;
            }
            set
            {
                this.info = value;
            }
        }

        public UUID2 DeviceId
        {
            get
            {
                return KeyFragment.GetClonedUUID(this.deviceId);
            }
            set
            {
                this.deviceId = KeyFragment.GetClonedUUID(value);
            }
        }

        public UUID2 KeyId
        {
            get
            {
                return KeyFragment.GetClonedUUID(this.keyId);
            }
            set
            {
                this.keyId = KeyFragment.GetClonedUUID(value);
            }
        }

        /// <summary>
        /// Compares the set parts of this KeyFragment with another object
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>true if the set parts match, otherwise false</returns>
        public bool Matches(object obj)
        {
            if (obj == null)
                throw new ArgumentNullException(nameof(obj));
            if (!(obj is KeyFragmentInfo other))
                return false;
            // A null field skips its check, so a fragment with all three unset matches any
            // KeyFragmentInfo. With only keyId set, the result is whatever keyId.Matches returns
            // for other.KeyId.
            if (this.info != null && !this.info.Equals((object)other) || this.deviceId != null && !this.deviceId.Matches(other.DeviceId))
                return false;
            if (this.keyId != null)
                return this.keyId.Matches(other.KeyId);
            return true;
        }

        public object Clone()
        {
            return (object)new KeyFragment(this);
        }
    }
}
