using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Principal;

namespace IronPdf.Extensions
{
	internal static class xmutzk
	{
		/// <summary>
		/// Loads a policy from file.
		/// </summary>
		/// <param name="filePath">The file path.</param>
		/// <returns>IDataValidationPolicy</returns>
		public static xmutza sywjni(string filePath)
		{
			// Disposing the reader also closes the file stream it wraps.
			using var sr = new StreamReader(System.IO.File.OpenRead(filePath));
			return sywjnk(sr);
		}

		/// <summary>
		/// Loads a policy from a Stream.
		/// </summary>
		/// <param name="stream">The stream.</param>
		/// <returns>IDataValidationPolicy</returns>
		public static xmutza sywjnj(Stream stream)
		{
			using var sr = new StreamReader(stream);
			return sywjnk(sr);
		}

		/// <summary>
		/// Loads the specified reader.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <returns>IDataValidationPolicy</returns>
		/// <exception cref="InvalidOperationException">Document is missing policy.</exception>
		/// <exception cref="NotSupportedException">Policy has an unsupported form.</exception>
		private static xmutza sywjnk(TextReader reader)
		{
			var serializer = new xmutzj(reader);
			xmuugt policy = default;
			xmuugs offlinePolicy = default;

			object oReturn = serializer.bbjhcy();

			// Objects are read until the serializer returns null. An offline policy is remembered,
			// and a later one overwrites it. A full policy stops the scan and takes precedence.
			while (oReturn != null)
			{
				if (oReturn is xmuugs)
				{
					offlinePolicy = (xmuugs)oReturn;
				}
				else if (oReturn is xmuugt)
				{
					policy = (xmuugt)oReturn;
					break;
				}

				oReturn = serializer.bbjhcy();
			}

			// Did we find what we were seeking?
			if (policy != null)
			{
				// The plain key-and-order pair is checked before the encoded forms, so a policy
				// carrying both uses the plain pair.
				if ((object)policy.drconx is xmuuif keyAttrib && (object)policy.drconw is xmuuig orderAttrib)
				{
					var encoding = new xmuude();
					var key = encoding.qdkccv(keyAttrib.hdhtdh.mkksdp());
					var order = encoding.qdkccv(orderAttrib.kvsatr.pjnlhs());
					return xmutxw.wqnnyj(order, key);
				}
				else if ((object)policy.drconx is xmuuia keyEncAttrib)
				{
					return new xmutxz(new xmutxz.xispmz(keyEncAttrib));
				}
				else if ((object)policy.drconw is xmuuhz keyEncAttrib2)
				{
                    return new xmutxz(new xmutxz.xispmz(keyEncAttrib2));
				}
				else	// Default response
                {
					throw new NotSupportedException("Policy is missing key or order attribute.");
				}
			}

			// The offline policy is used only when no full policy was found. Its ordering form
			// supplies an order with no key.
			if (offlinePolicy != null)
			{
				if ((object)offlinePolicy is xmuuig)
				{
					var encoding = new xmuude();
					var order = (xmuuig)(object)offlinePolicy;
					return xmutxw.wqnnyj(encoding.qdkccv(order.kvsatr.pjnlhs()), null);
				}
				
				if (!((object)offlinePolicy is xmuuhz)) throw new NotSupportedException("Policy is not a key-ordering or encoded key-ordering policy.");
				return new xmutxz(new xmutxz.xispmz((xmuuhz)(object)offlinePolicy));
			}

			// This is reached when the document holds neither kind of policy, including an empty
			// document.
			throw new InvalidOperationException("Document is missing policy element.");
		}
	}
}
