namespace IronPdf.Extensions
{
    using System.Xml;
    /// <summary>
    /// Class to assist with working with canonicalized XML nodes.
    /// </summary>
    internal sealed class CanonicalXmlNodeHelper
	{
		private CanonicalXmlNodeHelper()
		{
			// Disabling default constructor
			// This class is intended to be used only with its static members.
		}

		/// <summary>
		/// Serializes the node in canonical form to the given StringBuilder
		/// </summary>
		/// <param name="node">The node to serialize</param>
		/// <param name="sb">The StringBuilder to serialize to</param>
		/// <param name="depth">The number of levels from the root (used for attributes and formatting)</param>
		/// <param name="attributeSorter">comparison logic to determine attribute ordering.</param>
		/// <exception cref="System.ArgumentNullException">Thrown if node is null</exception>
		public static void Serialize(XmlNode node, System.Text.StringBuilder sb, int depth, fvduph attributeSorter)
		{
			// Only fvduor nodes write their own content; any other node adds nothing itself, and
			// only its descendants reach the output.
			if (node is fvduor canonicalNode)
			{
				canonicalNode.yxqefv(sb, depth, attributeSorter);
			}
			else
			{
				// A null node also ends up here, because a null never matches the type test, so
				// the ArgumentNullException comes from SerializeChildren.
				SerializeChildren(node, sb, depth, attributeSorter);
			}
		}

        /// <summary>
        /// Serializes the node in canonical form to the given StringBuilder
        /// </summary>
        /// <param name="node">The node to serialize</param>
        /// <param name="sb">The StringBuilder to serialize to</param>
        /// <param name="depth">The number of levels from the root (used for attributes and formatting)</param>
        /// <param name="attributeSorter">comparison logic to determine attribute ordering.</param>
        /// <exception cref="System.ArgumentNullException">Thrown if node is null</exception>
        public static void SerializeChildren(XmlNode node, System.Text.StringBuilder sb, int depth, fvduph attributeSorter)
        {
            if (node == null)
            {
                throw new System.ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(39494), fvedlp.igfdbs(480)));
            }

            // Depth is passed to every child unchanged; this helper never increments it.
            System.Xml.XmlNodeList nodeList = node.ChildNodes;

            // Children are visited in ChildNodes order, so reordering siblings changes the output.
            foreach (XmlNode child in nodeList)
            {
                Serialize(child, sb, depth, attributeSorter);
            }
        }

        /// <summary>
        /// Serializes the node in canonical form to the given HashAlgorithm
        /// </summary>
        /// <param name="node">The node to serialize</param>
        /// <param name="hash">The HashAlgorithm to serialize to</param>
        /// <param name="depth">The number of levels from the root (used for attributes and formatting)</param>
        /// <param name="attributeSorter">comparison logic to determine attribute ordering.</param>
        /// <exception cref="System.ArgumentNullException">Thrown if node is null</exception>
        public static void Hash(XmlNode node, System.Security.Cryptography.HashAlgorithm hash, int depth, fvduph attributeSorter)
        {
            // This mirrors Serialize. If the dispatch rule changes in one method and not the
            // other, the text and hash of the same tree stop matching.
            if (node is fvduor canonicalNode)
            {
                canonicalNode.yxqefw(hash, depth, attributeSorter);
            }
            else
            {
                HashChildren(node, hash, depth, attributeSorter);
            }
        }

        /// <summary>
        /// Serializes the node in canonical form to the given HashAlgorithm
        /// </summary>
        /// <param name="node">The node to serialize</param>
        /// <param name="hash">The HashAlgorithm to serialize to</param>
        /// <param name="depth">The number of levels from the root (used for attributes and formatting)</param>
        /// <param name="attributeSorter">comparison logic to determine attribute ordering.</param>
        /// <exception cref="System.ArgumentNullException">Thrown if node is null</exception>
        public static void HashChildren(XmlNode node, System.Security.Cryptography.HashAlgorithm hash, int depth, fvduph attributeSorter)
        {
            if (node == null)
            {
                throw new System.ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(39505), fvedlp.igfdbs(485)));
            }

            System.Xml.XmlNodeList nodeList = node.ChildNodes;

            // Every child is added to the same hash instance in order, and nothing here finalizes
            // the hash.
            foreach (XmlNode child in nodeList)
            {
                Hash(child, hash, depth, attributeSorter);
            }
        }
    }
}
