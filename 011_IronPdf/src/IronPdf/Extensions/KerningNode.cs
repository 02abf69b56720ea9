using System;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a 'kern' node.
    /// </summary>
    internal sealed class KerningNode : FontTableNode, System.IEquatable<KerningNode>
    {
        private readonly string data;
        public KerningNode(string data) : this(data, FontNodeOptions.None)
        {
        }
        /// <summary>
        /// Data must not be null. An empty string is allowed.
        /// </summary>
        public KerningNode(string data, FontNodeOptions options) : base(FontTableType.Kerning,
        options)
        {
            if (data == null)
            {
                throw new System.ArgumentNullException(EncryptedStrings.Get(647115));
            }

            this.data = data;
        }

        public string Data
        {
            get
            {
                return data;
            }
        }

        /// <summary>
        /// Returns a value that indicates whether the other parameter is equal to this one.
        /// </summary>
        /// <param name="other">A node to compare with this node.</param>
        /// <returns>true if the current object is equal to the other parameter, otherwise false.</returns>
        public override bool Equals(FontTableNode other)
        {
            KerningNode node = other as KerningNode;
            if (node != null)
            {
                return Equals(node);
            }

            return false;
        }
        
        /// <summary>
        /// Returns a value that indicates whether the other parameter is equal to this one.
        /// </summary>
        /// <param name="other">A node to compare with this node.</param>
        /// <returns>true if the current object is equal to the other parameter, otherwise false.</returns>
        public bool Equals(KerningNode other)
        {
            if (other == null)
            {
                return false;
            }

            if ((object)this == (object)other)
            {
                return true;
            }

            if (base.Equals((FontTableNode)other))
            {
                // An ordinal comparison of the raw data string.
                return string.Equals(Data, other.Data);
            }

            return false;
        }
        
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            KerningNode node = obj as KerningNode;
            if (node != null)
            {
                return Equals(node);
            }

            return false;
        }
        
        /// <summary>
        /// Gets the hash code for this tag instance.
        /// </summary>
        /// <returns>The hash code for this tag instance.</returns>
        public override int GetHashCode()
        {
            return HashCodes.Combine<FontTableType, string>(TableType, Data);
        }
    }
}
