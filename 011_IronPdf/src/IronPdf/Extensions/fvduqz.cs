/*
 * Decrypts encrypted XML elements in place and returns the containing XmlDocument as its output.
 * For each node, three child elements are found through the namespace manager and parsed into a
 * method, key info and cipher data. The cipher bytes go through the provider's mriuvq, and the
 * decrypted text is parsed back into the tree in place of the node. wysbux returns the containing
 * document, and its typed overload accepts only XmlDocument or a subclass.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml;

namespace IronPdf.Extensions
{
	internal sealed class fvduqz : fvduqr
	{
		private Type[] inputTypes;

		private Type[] outputTypes;

		private XmlNamespaceManager namespaceManager;

		private XmlDocument containingDocument;

		public override Type[] wgnxhd
		{
			get
			{
				return inputTypes;
			}
		}

		public override Type[] wgnxhe
		{
			get
			{
				return outputTypes;
			}
		}

		private void DecryptElements(XmlNodeList nodes, fvdura provider)
		{
			int count = nodes.Count;
			// The count is read once before the loop, so the number of passes is fixed at the
			// list's starting length.
			for (int i = 0; i < count; i++)
			{
				XmlElement methodElement = nodes[i].SelectSingleNode(fvdvhf.lgbvvv(fvedlo.igfdbp(71164), fvedlp.igfdbs(1130)), namespaceManager) as XmlElement;
				XmlElement keyInfoElement = nodes[i].SelectSingleNode(fvdvhf.lgbvvv(fvedlo.igfdbp(71030), fvedlp.igfdbs(1131)), namespaceManager) as XmlElement;
				XmlElement cipherDataElement = nodes[i].SelectSingleNode(fvdvhf.lgbvvv(fvedlo.igfdbp(71256), fvedlp.igfdbs(1129)), namespaceManager) as XmlElement;
				// A node missing any of the three parts is left as it is and skipped, without
				// raising an error.
				if (methodElement == null || keyInfoElement == null || cipherDataElement == null)
				{
					continue;
				}
				fvdupu method = new fvdupu();
				method.acqdau(methodElement);
				fvduqa keyInfo = new fvduqa();
				keyInfo.ivsuxw(keyInfoElement);
				fvdupk cipherData = new fvdupk();
				cipherData.seecuq(cipherDataElement);
				MemoryStream cipherStream = null;
				Stream stream = null;
				StreamReader streamReader = null;
				try
				{
					cipherStream = new MemoryStream(cipherData.nfhbfw);
					stream = provider.mriuvq(method, keyInfo, cipherStream);
					// A null or empty result from the provider counts as failure, so a node is
					// never replaced with empty content.
					if (stream == null || stream.Length == 0)
					{
						throw new CryptographicException(fvduom.dmaamn("[DecryptionFailure: the encrypted resource could not be decrypted.]"));
					}
					streamReader = new StreamReader(stream);
					string xml = streamReader.ReadToEnd();
					// Only the encrypted element is replaced, so any siblings of the encrypted
					// element are kept. Below the document the text is parsed inside a stand-in
					// copy of the parent, so namespaces declared above the element stay in scope.
					XmlNode encryptedNode = nodes[i];
					XmlNode parent = encryptedNode.ParentNode;
					if (parent.NodeType == XmlNodeType.Document)
					{
						parent.InnerXml = xml;
					}
					else
					{
						XmlNode holder = parent.OwnerDocument.CreateElement(parent.Prefix, parent.LocalName, parent.NamespaceURI);
						parent.AppendChild(holder);
						holder.InnerXml = xml;
						parent.RemoveChild(holder);
						// The holder is detached before its children move, so it never stays in
						// the tree. Each InsertBefore takes the holder's current first child,
						// which keeps the decrypted nodes in their order ahead of the encrypted
						// node.
						while (holder.FirstChild != null)
						{
							parent.InsertBefore(holder.FirstChild, encryptedNode);
						}
						parent.RemoveChild(encryptedNode);
					}
				}
				finally
				{
					// These closes run even when decryption throws.
					if (cipherStream != null)
					{
						cipherStream.Close();
					}
					if (stream != null)
					{
						stream.Close();
					}
					if (streamReader != null)
					{
						streamReader.Close();
					}
				}
			}
		}

		protected override XmlNodeList wysbuu()
		{
			// Always returns null; no nodes are selected here.
			XmlNodeList result = null;
			return result;
		}

		public override object wysbux()
		{
			return containingDocument;
		}

		public override object wysbux(Type outputType)
		{
			// outputType must be XmlDocument itself or a derived type; null or any other type
			// raises ArgumentException.
			if (outputType == null || (outputType != typeof(XmlDocument) && !outputType.IsSubclassOf(typeof(XmlDocument))))
			{
				throw new ArgumentException(fvduom.dmaamn("Argument not handled."), "xslToHandleOn");
			}
			object result = wysbux();
			return result;
		}

		/// <summary>
		/// The given node list is ignored, so calls have no effect.
		/// </summary>
		public override void wysbut(XmlNodeList bzzn)
		{
		}
	}
}
