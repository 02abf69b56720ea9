/*
 * Reads a PDF document's outline tree into a tree of OutlineItem nodes, which can then be
 * flattened into a PdfOutline or printed to the console. The constructor calls GenerateBookmarks,
 * which finds the first outline dictionary in the catalog and passes it to BookMark. BookMark
 * walks sibling links in a loop and recurses into child dictionaries, resolving each entry to a
 * page index and adding it through Append on the root. mVisitedModules is shared across the whole
 * walk, and the item counter is static, so it is shared by every OutlineItem instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
	internal class PdfOutliner : IDisposable
	{
		#region nested types 

		/// <summary>
		/// One node of the outline tree; the root has IndentLevel 0, and each child sits one level
		/// deeper than its parent.
		/// </summary>
		internal class OutlineItem
		{
			internal List<OutlineItem> Children;
			/// <summary>
			/// Reset to zero when a level-0 node is built or the root is cleared, and incremented
			/// for each other node, so it counts the nodes created since the last reset in any
			/// tree.
			/// </summary>
			static int mOutlineItemCount = 0;
			internal int IndentLevel;
			internal int PageIndex;
			internal string Destination, Title;
			OutlineItem mParent;
			OutlineItem mPreviousSibling;
			OutlineItem mNextSibling;

			/// <summary>
			/// Depth-first and pre-order, so the flat list keeps the tree order; a blank root is
			/// skipped, and one is subtracted so top-level items get level 0.
			/// </summary>
			internal void AppendBookmarks(List<PdfBookMark> Marks)
			{
				if (IndentLevel != 0 || !string.IsNullOrWhiteSpace(Title))
				{
					Marks.Add(new PdfBookMark() { IndentLevel = IndentLevel - 1, Destination = Destination, PageIndex = PageIndex, Text = Title });
				}
				foreach (OutlineItem mOutlineItem in Children)
				{
					mOutlineItem.AppendBookmarks(Marks);
				}
			}
			internal void WriteBookmarks()
			{
				if (IndentLevel != 0 || !string.IsNullOrWhiteSpace(Title))
				{
					var indent = new string('-', IndentLevel);
					System.Console.WriteLine(indent + Title + " [PageIndex = " + PageIndex.ToString() + ", Destination = " + Destination + "]");
				}
				foreach (OutlineItem mOutlineItem in Children)
				{
					mOutlineItem.WriteBookmarks();
				}
			}
			/// <summary>
			/// One-based form of the zero-based PageIndex.
			/// </summary>
			internal int GetPageIndex
			{
				get
				{
					return PageIndex + 1;
				}
			}
			internal OutlineItem(int IndentLevel)
			{
				this.IndentLevel = IndentLevel;
				Children = new List<OutlineItem>();
				if (IndentLevel == 0)
				{
					mOutlineItemCount = 0;
				}
				else
				{
					mOutlineItemCount++;
				}
			}

			internal void Clear()
			{
				if (IndentLevel != 0)
				{
					throw new Exception("Root node cannot be cleared");
				}
				Children.Clear();
				Children = new List<OutlineItem>();
				mOutlineItemCount = 0;
			}
			internal int ItemCount
			{
				get
				{
					return mOutlineItemCount;
				}
			}
			/// <summary>
			/// Adds the node to the last child at each depth until it reaches the requested level;
			/// for example, Append(t, p, 1) on the root goes to the root's last child (level 1),
			/// which adds a level-2 node. Returns the shared static count.
			/// </summary>
			internal int Append(string Text, int PageID, int IndentLevel)
			{
				OutlineItem mNewOutlineItem = default(OutlineItem); 
				if (IndentLevel == this.IndentLevel)
				{
					Children.Add(new OutlineItem(this.IndentLevel + 1));
					mNewOutlineItem = Children[Children.Count - 1];
					// Character 160 is the non-breaking space; two further string-table strings
					// are also stripped from the title.
					mNewOutlineItem.Title = Text.Replace(((char)160).ToString(), string.Empty);
					mNewOutlineItem.Title = mNewOutlineItem.Title.Replace(StringTable.Get("", 61841), string.Empty);
					mNewOutlineItem.Title = mNewOutlineItem.Title.Replace(StringTable.Get("", 57847), string.Empty);
					mNewOutlineItem.PageIndex = PageID;
					mNewOutlineItem.mParent = this;
					// Links the new node to the previous last child so siblings form a doubly
					// linked chain.
					if (Children.Count > 1)
					{
						mNewOutlineItem.mPreviousSibling = Children[Children.Count - 2];
					}
					if (mNewOutlineItem.mPreviousSibling != null)
					{
						mNewOutlineItem.mPreviousSibling.mNextSibling = mNewOutlineItem;
					}
				}
				else
				{
					// Going deeper requires an existing last child to descend into.
					if (Children.Count == 0)
					{
						throw new Exception("Add can only be called on root node.");
					}
					Children[Children.Count - 1].Append(Text, PageID, IndentLevel);
				}
				return ItemCount;
			}
		}
		#endregion
		int[] ModuleIds;
		public InternalPdfDocument Document;
		public void Dispose()
		{
		}
		public PdfOutline PdfOutline(PdfDocument d)
		{
			List<PdfBookMark> mPdfBookMarks = new List<PdfBookMark>();
			mBookmarks.AppendBookmarks(mPdfBookMarks);
			return new PdfOutline(mPdfBookMarks, d);
		}
		public void ReadOutline()
		{
			mBookmarks.WriteBookmarks();
		}
		internal OutlineItem mBookmarks = new OutlineItem(0);
		/// <summary>
		/// Holds the dictionaries already visited during one walk, so cyclic or shared sibling or
		/// child links end the walk instead of looping forever.
		/// </summary>
		readonly List<PdfDictionaryObject> mVisitedModules = new List<PdfDictionaryObject>();

		internal PdfOutliner(InternalPdfDocument doc)
		{
			this.Document = doc;
			this.GenerateBookmarks();
		}
		internal int GenerateBookmarks()
		{
			int mPageOffset = 0;
			int mIndentLevel = 0;
			PdfDictionaryObject mOutlines = (PdfDictionaryObject)((PdfDictionaryObject)Document.Structure.Catalog).Entries.Get(StringTable.Get("", 58470));
			if (mOutlines == null)
			{
				return 0;
			}
			PdfDictionaryObject mFirst = (PdfDictionaryObject)mOutlines.Entries.Get(StringTable.Get("", 58156));
			if (mFirst == null)
			{
				return 0;
			}
			mVisitedModules.Clear();
			// Returns the number of items added at every depth.
			return BookMark(ref mBookmarks, mPageOffset, mIndentLevel, mFirst, 0);
		}

		int BookMark(ref OutlineItem Root, int PageOffset, int IndentLevel, PdfDictionaryObject First, int recursion = 0)
		{
			int mCountModulesOut = 0;
			PdfDictionaryObject mModule = First;
			// Follows the sibling chain; a repeated dictionary or a missing title ends this level
			// and skips its remaining siblings.
			while (mModule != null)
			{
				if (mVisitedModules.Any(v => ReferenceEquals(v, mModule)))
				{
					return mCountModulesOut;
				}
				mVisitedModules.Add(mModule);
				int mCountModulesAdded = 0;
				string mTitle = mModule.Entries.GetString(StringTable.Get("", 61896));
				if (mTitle == null)
				{
					return mCountModulesOut;
				}
				// The destination is looked up in three places in turn: a direct entry, an entry
				// inside an action dictionary, and finally a named-destination lookup.
				PdfObjectBase mDestination = mModule.Entries.Get(StringTable.Get("", 58484));
				if (mDestination == null)
				{
					PdfDictionaryObject mAction = (PdfDictionaryObject)mModule.Entries.Get(StringTable.Get("", 63081));
					if (mAction != null)
					{
						mDestination = (PdfArrayObject)mAction.Entries.Get(StringTable.Get("", 59992));
					}
				}
				if (mDestination == null)
				{
					mDestination = NamedDestination(mModule);
				}
				if (mDestination != null)
				{
					PdfReferenceObject mPageReference = null;
					PdfArrayObject mDestinationArray = mDestination as PdfArrayObject;
					if (mDestinationArray != null)
					{
						mPageReference = mDestinationArray.Items[0] as PdfReferenceObject;
					}
					if (mPageReference != null)
					{
						int mPageindex = -1;
						// The first destination element must be the same reference object held in
						// the page list; otherwise the index stays -1 and a message is printed.
						for (int p = 0; p < Document.Structure.Pages.Items.Count; p++)
						{
							if (ReferenceEquals(Document.Structure.Pages.Items[p], mPageReference))
							{
								mPageindex = p;
								break;
							}
						}
						bool mInclude = false;
						if (ModuleIds == null)
						{
							mInclude = true;
						}
						else
						{
							// When ModuleIds is set, the page index is replaced by its position in
							// that array; for example, with ModuleIds {4, 7}, page 7 becomes 1,
							// and pages not in the array are left out.
							for (int q = 0; q < ModuleIds.Length; q++)
							{
								if (ModuleIds[q] == mPageindex)
								{
									mPageindex = q;
									mInclude = true;
									break;
								}
							}
						}
						if (mPageindex == -1)
						{
							System.Console.WriteLine(string.Format(StringTable.Get("", 57944), mTitle, mPageReference.ObjectNumber));
						}
						if (mPageindex != -1 && mInclude)
						{
							Root.Append(mTitle, mPageindex + PageOffset, IndentLevel);
							mCountModulesOut += 1;
							mCountModulesAdded = 1;
						}
					}
				}
				PdfDictionaryObject mChild = (PdfDictionaryObject)mModule.Entries.Get(StringTable.Get("", 59756));
				// Children are walked only if their parent was added, so they always land exactly
				// one level deeper and are never attached to an unrelated node.
				if (mChild != null && mCountModulesAdded > 0)
				{
					mCountModulesOut += BookMark(ref Root, PageOffset, IndentLevel + mCountModulesAdded, mChild, recursion + 1);
				}
				mModule = (PdfDictionaryObject)mModule.Entries.Get(StringTable.Get("", 60997));
			}
			return mCountModulesOut;
		} 
		/// <summary>
		/// Resolves a name stored on the item by searching a tree of arrays reached from the
		/// catalog; in each matching array, the element after the name is dereferenced. Any
		/// exception during the search gives null.
		/// </summary>
		PdfObjectBase NamedDestination(PdfDictionaryObject m)
		{
			try
			{
				string x2 = m.Entries.GetString(StringTable.Get("", 62625));
				if (x2 == null)
				{
					return null;
				}
				PdfDictionaryObject m1 = ((PdfDictionaryObject)Document.Structure.Catalog).Entries.GetDictionary(StringTable.Get("", 61125));
				PdfDictionaryObject m2 = (m1 != null) ? m1.Entries.GetDictionary(StringTable.Get("", 61900)) : null;
				PdfArrayObject m3 = (m2 != null) ? m2.Entries.GetArray(StringTable.Get("", 57432)) : null;
				for (int n = 0; m3 != null && n < m3.Items.Count; n++)
				{
					PdfDictionaryObject m4 = (PdfDictionaryObject)((PdfReferenceObject)m3.Items[n]).Target;
					PdfArrayObject m5 = m4.Entries.GetArray(StringTable.Get("", 61125));
					if (m5 != null)
					{
						for (int i = 0; i < m5.Items.Count; i++)
						{
							if (m5.Items[i].ToString() == x2)
							{
								return ((PdfDictionaryObject)((PdfReferenceObject)m5.Items[i + 1]).Target).Entries.Get(StringTable.Get("", 61765));
							}
						}
						// A node with its own name array is not searched through its kids array.
						continue;
					}
					PdfArrayObject m6 = m4.Entries.GetArray(StringTable.Get("", 57432));
					for (int i = 0; i < m6.Items.Count; i++)
					{
						PdfArrayObject z = ((PdfDictionaryObject)((PdfReferenceObject)m6.Items[i]).Target).Entries.GetArray(StringTable.Get("", 61125));
						for (int h = 0; h < z.Items.Count; h++)
						{
							if (z.Items[h].ToString() == x2)
							{
								return ((PdfDictionaryObject)((PdfReferenceObject)z.Items[h + 1]).Target).Entries.Get(StringTable.Get("", 61765));
							}
						}
					}
				}
			}
			catch
			{
			}
			return null;
		}
	}
}
