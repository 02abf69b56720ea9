/*
 * Keeps a tree of StoreNode objects under one root and finds, creates, updates and removes nodes
 * by path, guarded by a single ReaderWriterLock. Each lookup splits the path and walks down from
 * Root through FindDeepest. GetOrCreateNode adds missing children that their parent allows to be
 * auto-created. Initialize must run before any lookup, since it creates both the lock and the
 * root. Removals raise NodeRemoved only after the lock is released.
 */
using System;
using System.Threading;

namespace IronPdf.Extensions
{
	internal sealed class NodeStore : INodeStore
	{
		/// <summary>
		/// Created in Initialize rather than in either constructor; the Enter helpers refuse a
		/// second acquisition by a thread that already holds it.
		/// </summary>
		private ReaderWriterLock storeLock;

		/// <summary>
		/// Set once in Initialize; it decides whether the root and every auto-created child is an
		/// ExtendedStoreNode or a BasicStoreNode.
		/// </summary>
		private bool isExtended;

		private StoreHost host;

		private StoreContext context;

		private StoreNode root;

		private readonly StoreSettings settings;

		internal StoreHost Host
		{
			get
			{
				return host;
			}
			private set
			{
				host = value;
			}
		}

		internal StoreContext Context
		{
			get
			{
				return context;
			}
			private set
			{
				context = value;
			}
		}

		internal StoreNode Root
		{
			get
			{
				return root;
			}
			private set
			{
				root = value;
			}
		}

		internal StoreSettings Settings
		{
			get
			{
				return settings;
			}
		}

		public event StoreNodeEventHandler NodeChanged;

		public event StoreNodeEventHandler NodeRemoved;

		internal NodeStore()
		{
		}

		internal NodeStore(StoreSettings storeSettings, StoreContext storeContext)
		{
			settings = storeSettings;
			Context = storeContext;
		}

		/// <summary>
		/// The root gets an empty path, no parent and this store as owner.
		/// </summary>
		void INodeStore.Initialize(StoreHost storeHost, bool extended)
		{
			Host = storeHost;
			storeLock = new ReaderWriterLock();
			isExtended = extended;
			if (isExtended)
			{
				Root = ExtendedStoreNode.Create(this, null, string.Empty, null);
			}
			else
			{
				Root = (StoreNode)BasicStoreNode.Create(this, null, string.Empty);
			}
		}

		bool INodeStore.IsExtended
		{
			get
			{
				return isExtended;
			}
		}

		public object GetValue(string name, string path)
		{
			return ((StoreNode)ResolveNode(path)).GetValue(name);
		}

		public string GetResolvedPath(string path)
		{
			IStoreNode node = ResolveNode(path);
			if (node == null)
			{
				return null;
			}
			return node.Path;
		}

		/// <summary>
		/// Returns the node at the path or, while that node is marked inherited, its nearest
		/// non-inherited ancestor; the walk stops at a child of the root, which is returned even if
		/// it is inherited.
		/// </summary>
		public IStoreNode ResolveNode(string path)
		{
			StoreNode node = (StoreNode)GetOrCreateNode(path);
			while (node.IsInherited)
			{
				StoreNode parent = node.Parent;
				if (parent.IsRoot)
				{
					break;
				}
				node = parent;
			}
			return node;
		}

		public IStoreNode GetOrCreateNode(string path)
		{
			if (!StorePath.IsValid(path))
			{
				throw ErrorFactory.Argument(EncodedStrings.Get(657191));
			}
			string[] segments = StorePath.Split(path);
			int matched;
			StoreNode node;
			try
			{
				// First pass under the read lock returns the deepest match when every name already
				// exists or the next missing name may not be auto-created, so no write lock is
				// taken.
				EnterReadLock();
				FindDeepest(segments, out matched, out node);
				if (matched == segments.Length || !node.CanAutoCreate(segments[matched]))
				{
					return node;
				}
			}
			finally
			{
				ExitReadLock();
			}
			// The read lock is fully released before the write lock is taken, so another thread
			// may add nodes in between; the search is therefore repeated under the write lock.
			try
			{
				EnterWriteLock();
				FindDeepest(segments, out matched, out node);
				if (matched != segments.Length)
				{
					// Rebuilds the path of the deepest existing node so that each new child gets
					// its full path.
					string currentPath = string.Join(EncodedStrings.Get(657194), segments, 0, matched);
					// Example: if only the first name exists, matched is 2, and children are
					// created for the names at 2, 4, and so on, until one may not be auto-created;
					// the last node found or built is returned.
					while (matched < segments.Length && node.CanAutoCreate(segments[matched]))
					{
						string name = segments[matched];
						currentPath = StorePath.Combine(currentPath, name);
						StoreNode child = isExtended ? ExtendedStoreNode.Create(this, node, currentPath, null) : (StoreNode)BasicStoreNode.Create(this, node, currentPath);
						node.AddChild(name, child);
						// Names sit at every second index of the split array, as in FindDeepest.
						matched += 2;
						node = child;
					}
				}
				return node;
			}
			finally
			{
				ExitWriteLock();
			}
		}

		public void RemoveNode(string path)
		{
			RemoveNodeCore(path, null);
		}

		private void EnterReadLock()
		{
			// These checks turn nested use of the lock on one thread into an InvalidOperation
			// error.
			if (storeLock.IsReaderLockHeld)
			{
				throw ErrorFactory.InvalidOperation(EncodedStrings.Get(656596));
			}
			if (storeLock.IsWriterLockHeld)
			{
				throw ErrorFactory.InvalidOperation(EncodedStrings.Get(656556));
			}
			// A timeout of -1 waits indefinitely.
			storeLock.AcquireReaderLock(-1);
		}

		private void ExitReadLock()
		{
			// Release happens only when the lock is held, so a finally block is harmless if Enter
			// threw before acquiring.
			if (storeLock.IsReaderLockHeld)
			{
				storeLock.ReleaseReaderLock();
			}
		}

		private void EnterWriteLock()
		{
			if (storeLock.IsReaderLockHeld)
			{
				throw ErrorFactory.InvalidOperation(EncodedStrings.Get(656420));
			}
			if (storeLock.IsWriterLockHeld)
			{
				throw ErrorFactory.InvalidOperation(EncodedStrings.Get(656829));
			}
			storeLock.AcquireWriterLock(-1);
		}

		private void ExitWriteLock()
		{
			if (storeLock.IsWriterLockHeld)
			{
				storeLock.ReleaseWriterLock();
			}
		}

		/// <summary>
		/// On return, matched is the index of the first missing name, or segments.Length when all
		/// names exist, and node is the deepest existing node.
		/// </summary>
		private void FindDeepest(string[] segments, out int matched, out StoreNode node)
		{
			for (matched = 0, node = Root; matched < segments.Length; matched += 2)
			{
				StoreNode child = node.GetChild(segments[matched]);
				if (child == null)
				{
					break;
				}
				node = child;
			}
		}

		/// <summary>
		/// With expected null, whatever node is at the path is removed; otherwise only that exact
		/// instance is removed. A missing path or a different instance returns with no event.
		/// </summary>
		private void RemoveNodeCore(string path, StoreNode expected)
		{
			StoreNode node = null;
			if (!StorePath.IsValid(path))
			{
				throw ErrorFactory.Argument(EncodedStrings.Get(656694));
			}
			string[] segments = StorePath.Split(path);
			try
			{
				EnterWriteLock();
				FindDeepest(segments, out var matched, out node);
				if (matched != segments.Length || !(expected == null || (object)expected == node))
				{
					return;
				}
				node.Parent.RemoveChild(segments[segments.Length - 2]);
			}
			finally
			{
				ExitWriteLock();
			}
			// The event and the node's own callback run after the write lock is released, so they
			// do not trip the re-entry checks.
			OnNodeRemoved(new StoreNodeEventArgs(path));
			node.OnRemoved();
		}

		public void RemoveNode(StoreNode node)
		{
			RemoveNodeCore(node.Path, node);
		}

		/// <summary>
		/// Applies Update only if this instance is still attached at its own path; otherwise it
		/// does nothing. Only a read lock is held during the update.
		/// </summary>
		public void UpdateNode(StoreNode node, string value, bool flag)
		{
			string[] segments = StorePath.Split(node.Path);
			StoreNode found = null;
			try
			{
				EnterReadLock();
				FindDeepest(segments, out var matched, out found);
				if ((object)node != found || matched != segments.Length)
				{
					return;
				}
				found.Update(value, flag);
			}
			finally
			{
				ExitReadLock();
			}
		}

		private void OnNodeRemoved(StoreNodeEventArgs args)
		{
			// The delegate is copied so that an unsubscribe between the null check and the call
			// cannot produce a null invocation.
			StoreNodeEventHandler handler = NodeRemoved;
			if (handler == null)
			{
				return;
			}
			handler(this, args);
		}

		internal void NotifyNodeChanged(string path)
		{
			OnNodeChanged(new StoreNodeEventArgs(path));
		}

		private void OnNodeChanged(StoreNodeEventArgs args)
		{
			StoreNodeEventHandler handler = NodeChanged;
			if (handler == null)
			{
				return;
			}
			handler(this, args);
		}
	}
}
