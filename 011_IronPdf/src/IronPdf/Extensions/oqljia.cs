/*
 * Keeps a tree of nodes addressed by path strings and guards it with one ReaderWriterLock. Lookups
 * split a path into parts and walk down from Root. The walk is done first under a read lock, and
 * again under a write lock only when missing children have to be created. Removal detaches a node
 * under the write lock, then raises the removal event and calls witwul on the node after the lock
 * is released. The interface method sohyyl(options, useExtendedNodes) must run before any lookup,
 * because it creates both the lock and Root.
 */
using System.Threading;

namespace IronPdf.Extensions
{
	internal sealed class oqljia : oqljht
	{
		private ReaderWriterLock _lock;

		private bool _useExtendedNodes;

		private oqljhq _options;

		private oqljgq _owner;

		private oqlizu _root;

		private readonly oqljah _host;

		/// <summary>
		/// Raised by OnChanged, which only the internal sohyyl(string path) calls.
		/// </summary>
		public event oqljhy xqvtup;

		/// <summary>
		/// Raised by RemoveNode after a node has been detached and the write lock released.
		/// </summary>
		public event oqljhy xqvtuq;

		internal oqljhq Options
		{
			get
			{
				return _options;
			}
			private set
			{
				_options = value;
			}
		}

		internal oqljgq Owner
		{
			get
			{
				return _owner;
			}
			private set
			{
				_owner = value;
			}
		}

		internal oqlizu Root
		{
			get
			{
				return _root;
			}
			private set
			{
				_root = value;
			}
		}

		internal oqljah Host
		{
			get
			{
				return _host;
			}
		}

		internal oqljia()
		{
		}

		internal oqljia(oqljah host, oqljgq owner)
		{
			_host = host;
			Owner = owner;
		}

		void oqljht.sohyyl(oqljhq options, bool useExtendedNodes)
		{
			Options = options;
			// The lock is created here and not in a constructor, so every locked method depends on
			// this call having run first.
			_lock = new ReaderWriterLock();
			_useExtendedNodes = useExtendedNodes;
			if (_useExtendedNodes)
			{
				// The root's path is the empty string; sohyyo relies on this to stop climbing.
				Root = (oqlizu)oqljdo.Create(this, null, string.Empty, null);
				return;
			}
			Root = (oqlizu)oqljeo.Create(this, null, string.Empty);
		}

		bool oqljht.mqioqc
		{
			get
			{
				return _useExtendedNodes;
			}
		}

		public object sohyym(string key, string path)
		{
			oqlizu node = (oqlizu)sohyyo(path);
			return node.xyslog(key);
		}

		public string sohyyn(string path)
		{
			oqljhs node = sohyyo(path);
			// Returns null instead of throwing when no node is found.
			if (node == null)
			{
				return null;
			}
			return node.fjukrl;
		}

		public oqljhs sohyyo(string path)
		{
			oqlizu node = (oqlizu)sohyyp(path);
			// Climbs from the resolved node while fjukrp holds, stopping below the root, whose
			// fjukrl path is empty.
			while (node.fjukrp)
			{
				oqlizu parent = node.fjukrj;
				if (string.IsNullOrEmpty(parent.fjukrl))
				{
					break;
				}
				node = parent;
			}
			return node;
		}

		public oqljhs sohyyp(string path)
		{
			// Invalid paths are rejected before any lock is taken.
			if (!oqljag.gfaenf(path))
			{
				throw oqljcm.wguxmu(oqlkwk.mkhgyn(449688));
			}
			string[] parts = oqljag.awkg(path);
			int index;
			oqlizu node;
			try
			{
				AcquireReadLock();
				FindDeepest(parts, out index, out node);
				// If every part exists, or witwuk refuses the next part, the deepest existing node
				// is returned and nothing is created.
				if (index == parts.Length || !node.witwuk(parts[index]))
				{
					return node;
				}
			}
			finally
			{
				ReleaseReadLock();
			}
			try
			{
				AcquireWriteLock();
				// Walks again under the write lock, because another thread may have added nodes
				// between the two locks.
				FindDeepest(parts, out index, out node);
				if (index == parts.Length)
				{
					return node;
				}
				// Rebuilds the path of the deepest existing node; for example, with three parts of
				// which two exist, the first two are joined.
				string nodePath = string.Join(oqlkwk.mkhgyn(449677), parts, 0, index);
				while (index < parts.Length && node.witwuk(parts[index]))
				{
					string name = parts[index];
					nodePath = oqljag.gfaenf(nodePath, name);
					oqlizu child = _useExtendedNodes ? (oqlizu)oqljdo.Create(this, node, nodePath, null) : (oqlizu)oqljeo.Create(this, node, nodePath);
					node.witwui(name, child);
					index++;
					node = child;
				}
				return node;
			}
			finally
			{
				ReleaseWriteLock();
			}
		}

		public void sohyyq(string path)
		{
			RemoveNode(path, null);
		}

		private void AcquireReadLock()
		{
			if (_lock.IsReaderLockHeld)
			{
				throw oqljcm.awlp(oqlkwk.mkhgyn(449679));
			}
			if (_lock.IsWriterLockHeld)
			{
				throw oqljcm.awlp(oqlkwk.mkhgyn(449815));
			}
			// A timeout of -1 waits indefinitely. Both checks above make the lock non-reentrant: a
			// thread already holding it throws instead of nesting.
			_lock.AcquireReaderLock(-1);
		}

		private void ReleaseReadLock()
		{
			// Guarded so the finally blocks are harmless when acquisition threw before the lock
			// was taken.
			if (_lock.IsReaderLockHeld)
			{
				_lock.ReleaseReaderLock();
			}
		}

		private void AcquireWriteLock()
		{
			if (_lock.IsReaderLockHeld)
			{
				throw oqljcm.awlp(oqlkwk.mkhgyn(449951));
			}
			if (_lock.IsWriterLockHeld)
			{
				throw oqljcm.awlp(oqlkwk.mkhgyn(450086));
			}
			_lock.AcquireWriterLock(-1);
		}

		private void ReleaseWriteLock()
		{
			if (_lock.IsWriterLockHeld)
			{
				_lock.ReleaseWriterLock();
			}
		}

		private void FindDeepest(string[] parts, out int index, out oqlizu node)
		{
			node = Root;
			index = 0;
			while (index < parts.Length)
			{
				oqlizu child = node.witwuh(parts[index]);
				if (child == null)
				{
					// On return, index is the first part with no child, and node is its parent.
					return;
				}
				node = child;
				index++;
			}
		}

		private void RemoveNode(string path, oqlizu expected)
		{
			if (!oqljag.gfaenf(path))
			{
				throw oqljcm.wguxmu(oqlkwk.mkhgyn(450217));
			}
			string[] parts = oqljag.awkg(path);
			int index;
			oqlizu node;
			try
			{
				AcquireWriteLock();
				FindDeepest(parts, out index, out node);
				if (index != parts.Length)
				{
					// A path that does not fully exist is ignored silently.
					return;
				}
				if (expected != null && expected != node)
				{
					return;
				}
				node.fjukrj.witwuj(parts[parts.Length - 1]);
			}
			finally
			{
				ReleaseWriteLock();
			}
			// Runs outside the lock, so handlers can call back into lookups without hitting the
			// re-entry checks.
			OnRemoved(new oqljhx(path));
			node.witwul();
		}

		public void sohyyl(oqlizu node)
		{
			RemoveNode(node.fjukrl, node);
		}

		public void sohyyl(oqlizu node, string name, bool value)
		{
			string[] parts = oqljag.awkg(node.fjukrl);
			int index;
			oqlizu found;
			try
			{
				AcquireReadLock();
				FindDeepest(parts, out index, out found);
				// Applies only if this node is still the one stored at its path.
				if (index != parts.Length || node != found)
				{
					return;
				}
				found.witwug(name, value);
			}
			finally
			{
				ReleaseReadLock();
			}
		}

		private void OnRemoved(oqljhx args)
		{
			xqvtuq?.Invoke(this, args);
		}

		internal void sohyyl(string path)
		{
			OnChanged(new oqljhx(path));
		}

		private void OnChanged(oqljhx args)
		{
			xqvtup?.Invoke(this, args);
		}
	}
}
