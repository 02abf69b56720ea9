using Org.BouncyCastle.Cms;
using System.Collections;
using System.Collections.Generic;
using Org.BouncyCastle.Utilities;
using Org.BouncyCastle.Utilities.Collections;

namespace IronPdf.Extensions
{
    internal sealed class SignerInformationMap
	{
		private readonly IList all;
		private readonly IDictionary table = Platform.CreateHashtable();

		public SignerInformationMap(ICollection collection)
		{
			IList container;
            foreach (CmsTypedStreamWrapper recipient in collection)
            {
                var sid = recipient.RecipientId;

                container = (IList)table[sid];

                if (container is null)
                {
                    table[sid] = container = Platform.CreateArrayList(1);
                }

                container.Add(recipient);
            }

            all = Platform.CreateArrayList(collection);
		}

		public CmsTypedStreamWrapper this[RecipientID selector]
        {
            get
            {
                return GetFirstSigner(selector);
            }
        }

		/**
		 * Return the first object that matches the
		 * passed in selector. Null if there are no matches.
		 *
		 * @param selector to identify an entry
		 * @return a single object. Null if none matches.
		 */
		public CmsTypedStreamWrapper GetFirstSigner(RecipientID selector)
        {
            IList signerInformationList = (IList)table[selector];

            if (signerInformationList != null)
            {
                return (CmsTypedStreamWrapper)signerInformationList[0];
            }
            else
            {
                return null;
            }
        }

		/**
		 * Return the number of entries in the collection.
		 */
		public int Count
		{
			get { return all.Count; }
		}

		/**
		 * Return all entries in the collection 
		 */
		public ICollection GetSigners()
		{
			return Platform.CreateArrayList(all);
		}

		/**
		 * Return possible empty collection with entries matching the passed in id
		 *
		 * @param selector an id to select against.
		 * @return a collection of matching objects.
		 */
		public ICollection GetSigners(RecipientID selector)
		{
			IList signerInformationList = (IList)table[selector];

            if (signerInformationList != null)
            {
                return Platform.CreateArrayList(signerInformationList);
            }
            else
            {
                return Platform.CreateArrayList();
            }
        }
	}
}
