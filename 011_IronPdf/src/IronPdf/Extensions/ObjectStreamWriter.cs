using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Collects objects into object streams and writes those streams,
	///   chaining them together when more than one stream is needed.
	/// </summary>
	internal class ObjectStreamWriter
	{
		/// <summary>
		/// The writer the streams are written with.
		/// </summary>
		private readonly lmbtmw writer;

		/// <summary>
		/// Reference to the outermost object stream.
		/// </summary>
		private lmbtkx rootReference;

		/// <summary>
		/// Maximum number of elements in one object stream.
		/// </summary>
		private int maxElements = lmbyhb.ykscjw(13);

		/// <summary>
		/// References of the objects held in the streams.
		/// </summary>
		private readonly ArrayList objects = new ArrayList();

		/// <summary>
		/// References of the object streams.
		/// </summary>
		private readonly ArrayList streamReferences = new ArrayList();

		/// <summary>
		/// Initializes a new instance of the ObjectStreamWriter class.
		/// </summary>
		/// <param name="writer">necessary for creating the streams.</param>
		internal ObjectStreamWriter(lmbtmw writer)
		{
			this.writer = writer;
		}

		/// <summary>
		/// Writes an object into the current object stream.
		/// </summary>
		/// <param name="dictionary">the object to write.</param>
		internal void WriteObject(lmbtkg dictionary)
		{
			// A new stream reference is reserved each time the object count reaches a multiple of
			// the element limit, so every stream holds at most that many objects.
			int position = objects.Count % maxElements;
			if (position == 0)
			{
				streamReferences.Add(writer.phiurd);
			}

			lmbtkx streamReference = (lmbtkx)streamReferences[streamReferences.Count - lmbyhb.ykscjw(1)];
			// Each object records the stream that holds it.
			dictionary.tdputn(lmbtld.qauqkb, streamReference);
			lmbtkx objectReference = writer.phiurj;
			writer.qvexml(dictionary, objectReference);
			objects.Add(objectReference);
		}

		/// <summary>
		/// Adds an object reference.
		/// </summary>
		/// <param name="reference">the reference to add.</param>
		internal void AddObject(lmbtkx reference)
		{
			objects.Add(reference);
		}

		/// <summary>
		/// Adds an object reference to the current object stream.
		/// </summary>
		/// <param name="reference">the reference to add.</param>
		/// <returns>The reference of the stream that holds the object.</returns>
		internal lmbtkx AddObjectToStream(lmbtkx reference)
		{
			int position = objects.Count % maxElements;
			if (position == 0)
			{
				streamReferences.Add(writer.phiurd);
			}

			objects.Add(reference);
			return (lmbtkx)streamReferences[streamReferences.Count - lmbyhb.ykscjw(1)];
		}

		/// <summary>
		/// Reorders the objects.
		/// </summary>
		/// <param name="order">the one-based new position of every object.</param>
		/// <returns>The number of objects.</returns>
		internal int SortObjects(int[] order)
		{
			if (order == null)
			{
				return objects.Count;
			}

			// Reordering is allowed only while there is one stream, since objects already tied to
			// earlier streams cannot move between them.
			if (streamReferences.Count > lmbyhb.ykscjw(1))
			{
				throw new lmbtbf(lmbyha.ykscjw(309802));
			}

			if (order.Length != objects.Count)
			{
				throw new lmbtbf(lmbyha.ykscjw(309828));
			}

			int count = objects.Count;
			// The order must be a permutation: every position from one to the count, each used
			// exactly once.
			bool[] seen = new bool[count];
			for (int index = lmbyhb.ykscjw(0); index < count; index += lmbyhb.ykscjw(1))
			{
				int position = order[index];
				if (position < lmbyhb.ykscjw(1) || position > count)
				{
					throw new lmbtbf(string.Format(lmbyha.ykscjw(304535), count, position));
				}

				if (seen[position - lmbyhb.ykscjw(1)])
				{
					throw new lmbtbf(string.Format(lmbyha.ykscjw(304602), position));
				}

				seen[position - lmbyhb.ykscjw(1)] = lmbyhb.ykscjw(1) != 0;
			}

			// The objects are copied first, because the list is overwritten in place while it is
			// still being read.
			object[] original = objects.ToArray();
			for (int index = lmbyhb.ykscjw(0); index < count; index += lmbyhb.ykscjw(1))
			{
				objects[index] = original[order[index] - lmbyhb.ykscjw(1)];
			}

			return count;
		}

		/// <summary>
		/// Uses an already existing stream as the only object stream.
		/// </summary>
		/// <param name="reference">the reference of the stream.</param>
		internal void UseExistingStream(lmbtkx reference)
		{
			if (streamReferences.Count > lmbyhb.ykscjw(1))
			{
				throw new System.Exception(lmbyha.ykscjw(304407));
			}

			if (reference != null)
			{
				RootReference = reference;
				streamReferences.Clear();
				streamReferences.Add(reference);
			}

			// Once an existing stream is used, the element limit is raised, so later objects go
			// into that same stream.
			maxElements = lmbyhb.ykscjw(1778);
		}

		/// <summary>
		/// Writes the object streams.
		/// </summary>
		/// <returns>The reference of the outermost object stream.</returns>
		internal lmbtkx WriteObjectStreams()
		{
			// Writing with no objects throws rather than producing an empty stream.
			if (objects.Count == 0)
			{
				throw new IOException(lmbyha.ykscjw(304477));
			}

			int objectsPerStream = lmbyhb.ykscjw(1);
			ArrayList streamRefs = streamReferences;
			ArrayList members = objects;
			ArrayList parentRefs = new ArrayList();
			// The streams are built into a tree one level at a time. Each pass writes the streams
			// for the current members, then those streams become the members of a parent level,
			// until only one stream is left.
			while (true)
			{
				// This is the number of leaf objects under one full stream at the current level.
				objectsPerStream *= maxElements;
				int fullCount = maxElements;
				int lastCount = members.Count % maxElements;
				if (lastCount == 0)
				{
					lastCount = maxElements;
				}

				for (int index = lmbyhb.ykscjw(0); index < streamRefs.Count; index += lmbyhb.ykscjw(1))
				{
					int coveredCount = objectsPerStream;
					int memberCount;
					if (index == streamRefs.Count - lmbyhb.ykscjw(1))
					{
						memberCount = lastCount;
						// The last stream covers only the remainder. With a limit of 10 and 25
						// objects, the first level covers 10, 10 and 5.
						coveredCount = objects.Count % objectsPerStream;
						if (coveredCount == 0)
						{
							coveredCount = objectsPerStream;
						}
					}
					else
					{
						memberCount = fullCount;
					}

					lmbtkg stream = new lmbtkg(lmbtld.qaupsd);
					stream.tdputn(lmbtld.qaupze, new lmbtlg(coveredCount));
					lmbtjn memberArray = new lmbtjn();
					memberArray.dqbnnn.AddRange(members.GetRange(index * fullCount, memberCount));
					stream.tdputn(lmbtld.qauqgh, memberArray);
					// With more than one stream, each stream links to a parent, and a new parent
					// is reserved for every group of up to the limit. A lone stream gets the root
					// entry instead.
					if (streamRefs.Count > lmbyhb.ykscjw(1))
					{
						if (index % maxElements == 0)
						{
							parentRefs.Add(writer.phiurd);
						}

						stream.tdputn(lmbtld.qauqkb, (lmbtkx)parentRefs[index / maxElements]);
					}
					else
					{
						stream.tdputn(lmbtld.qauqfy, new lmbtmo(lmbtbe.pmfafr));
					}

					writer.qvexml(stream, (lmbtkx)streamRefs[index]);
				}

				// The loop ends when a level has exactly one stream, and that stream becomes the
				// root.
				if (streamRefs.Count == lmbyhb.ykscjw(1))
				{
					RootReference = (lmbtkx)streamRefs[lmbyhb.ykscjw(0)];
					return RootReference;
				}

				members = streamRefs;
				streamRefs = parentRefs;
				parentRefs = new ArrayList();
			}
		}

		/// <summary>
		/// Gets the reference of the outermost object stream.
		/// </summary>
		internal lmbtkx RootReference
		{
			get
			{
				return rootReference;
			}
			private set
			{
				rootReference = value;
			}
		}
	}
}
