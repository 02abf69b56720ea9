/*
 * Keeps a tree of lmbwkh nodes addressed by split paths, guarded by one ReaderWriterLock that no
 * thread may take twice. Lookups search under the read lock first. They take the write lock only
 * when missing children must be created, and repeat the search because the tree may change between
 * the two locks. Removal detaches a node under the write lock, then raises the removed event and
 * calls the node's iearel outside the lock. Changed and removed handlers live in delegate fields
 * that are updated without locks.
 */
using System;
using System.Threading;

namespace IronPdf.Extensions
{
	internal sealed partial class lmbwsn : lmbwsg
	{
		private ReaderWriterLock _lock;

		private bool _useExtendedNodes;

		private lmbwsd _context;

		private lmbwrd _options;

		private lmbwkh _root;

		private readonly lmbwku _host;

		private lmbwsl _changedHandlers;

		private lmbwsl _removedHandlers;

		internal lmbwsn()
		{
			Initialize();
		}

		internal lmbwsn(lmbwku host, lmbwrd options)
		{
			Initialize();
			_host = host;
			Options = options;
		}

		internal lmbwsd Context
		{
			get
			{
				return _context;
			}
			private set
			{
				_context = value;
			}
		}

		internal lmbwrd Options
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

		internal lmbwkh Root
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

		internal lmbwku Host
		{
			get
			{
				return _host;
			}
		}

		/// <summary>
		/// Handlers are added and removed with a compare-and-swap loop: if another thread replaced
		/// the delegate after it was read, the combine is retried against the newer value, so no
		/// concurrent subscription is lost.
		/// </summary>
		public event lmbwsl vcnkty
		{
			add
			{
				lmbwsl current = _changedHandlers;
				lmbwsl original;
				do
				{
					original = current;
					lmbwsl combined = (lmbwsl)Delegate.Combine(original, value);
					current = Interlocked.CompareExchange(ref _changedHandlers, combined, original);
				}
				while (current != original);
			}
			remove
			{
				lmbwsl current = _changedHandlers;
				lmbwsl original;
				do
				{
					original = current;
					lmbwsl combined = (lmbwsl)Delegate.Remove(original, value);
					current = Interlocked.CompareExchange(ref _changedHandlers, combined, original);
				}
				while (current != original);
			}
		}

		/// <summary>
		/// Same lock-free pattern as vcnkty, over the handler list that Remove raises.
		/// </summary>
		public event lmbwsl vcnktz
		{
			add
			{
				lmbwsl current = _removedHandlers;
				lmbwsl original;
				do
				{
					original = current;
					lmbwsl combined = (lmbwsl)Delegate.Combine(original, value);
					current = Interlocked.CompareExchange(ref _removedHandlers, combined, original);
				}
				while (current != original);
			}
			remove
			{
				lmbwsl current = _removedHandlers;
				lmbwsl original;
				do
				{
					original = current;
					lmbwsl combined = (lmbwsl)Delegate.Remove(original, value);
					current = Interlocked.CompareExchange(ref _removedHandlers, combined, original);
				}
				while (current != original);
			}
		}

		bool lmbwsg.kggdsk
		{
			get
			{
				return _useExtendedNodes;
			}
		}

		public object owbpuk(string name, string path)
		{
			lmbwkh node = (lmbwkh)owbpum(path);
			return node.ijkfin(name);
		}

		/// <summary>
		/// Returns null only when owbpum yields null; otherwise returns the node's bciiwj.
		/// </summary>
		public string owbpul(string path)
		{
			lmbwsf node = owbpum(path);
			if (node != null)
			{
				return node.bciiwj;
			}
			return null;
		}

		/// <summary>
		/// Gets or creates the node for path, then climbs while the node's agptrd is set, stopping
		/// below any parent whose agptqz is set, so the result may be an ancestor of the requested
		/// node.
		/// </summary>
		public lmbwsf owbpum(string path)
		{
			lmbwkh node = (lmbwkh)owbpun(path);
			while (node.agptrd)
			{
				lmbwkh parent = node.agptqx;
				if (parent.agptqz)
				{
					break;
				}
				node = parent;
			}
			return node;
		}

		public lmbwsf owbpun(string path)
		{
			if (!lmbwkt.bptvxo(path))
			{
				throw lmbwmz.yxgxxl(lmbyha.ykscjw(454392));
			}
			string[] parts = lmbwkt.axbs(path);
			try
			{
				AcquireReaderLock();
				int index;
				lmbwkh node;
				FindDeepest(parts, out index, out node);
				// Returns early when the whole path exists, or when the deepest node rejects the
				// first missing part in iearek, so no writer lock is taken.
				if (index == parts.Length || !node.iearek(parts[index]))
				{
					return node;
				}
			}
			finally
			{
				ReleaseReaderLock();
			}
			// The read lock was released, so another thread may have added or removed nodes; the
			// search is repeated under the writer lock before anything is created.
			try
			{
				AcquireWriterLock();
				int index;
				lmbwkh node;
				FindDeepest(parts, out index, out node);
				if (index == parts.Length)
				{
					return node;
				}
				// Rebuilds the path of the deepest existing node from the first index parts, so
				// each new child gets its full path.
				string currentPath = string.Join(lmbyha.ykscjw(454349), parts, 0, index);
				// Creates one child per missing part and stops at the first part iearek rejects;
				// e.g. parts a/b/c with only a present adds b, then c, and returns c.
				while (index < parts.Length && node.iearek(parts[index]))
				{
					string name = parts[index];
					currentPath = lmbwkt.bptvxo(currentPath, name);
					lmbwkh child = _useExtendedNodes ? lmbwob.Create(this, node, currentPath, null) : (lmbwkh)lmbwpb.Create(this, node, currentPath);
					node.iearei(name, child);
					index++;
					node = child;
				}
				return node;
			}
			finally
			{
				ReleaseWriterLock();
			}
		}

		public void owbpuo(string path)
		{
			Remove(path, null);
		}

		/// <summary>
		/// Throws if this thread already holds either lock, so these helpers are not reentrant; a
		/// timeout of -1 waits indefinitely.
		/// </summary>
		private void AcquireReaderLock()
		{
			if (_lock.IsReaderLockHeld)
			{
				throw lmbwmz.axdu(lmbyha.ykscjw(454347));
			}
			if (_lock.IsWriterLockHeld)
			{
				throw lmbwmz.axdu(lmbyha.ykscjw(454259));
			}
			_lock.AcquireReaderLock(-1);
		}

		/// <summary>
		/// Releasing is skipped when this thread does not hold the lock.
		/// </summary>
		private void ReleaseReaderLock()
		{
			if (_lock.IsReaderLockHeld)
			{
				_lock.ReleaseReaderLock();
			}
		}

		private void AcquireWriterLock()
		{
			if (_lock.IsReaderLockHeld)
			{
				throw lmbwmz.axdu(lmbyha.ykscjw(453115));
			}
			if (_lock.IsWriterLockHeld)
			{
				throw lmbwmz.axdu(lmbyha.ykscjw(452962));
			}
			_lock.AcquireWriterLock(-1);
		}

		private void ReleaseWriterLock()
		{
			if (_lock.IsWriterLockHeld)
			{
				_lock.ReleaseWriterLock();
			}
		}

		/// <summary>
		/// Walks from Root while each part names an existing child; index ends at the first missing
		/// part or at parts.Length. E.g. with a and a/b present, parts [a,b,c] give index 2 and
		/// node b.
		/// </summary>
		private void FindDeepest(string[] parts, out int index, out lmbwkh node)
		{
			node = Root;
			index = 0;
			while (index < parts.Length)
			{
				lmbwkh child = node.ieareh(parts[index]);
				if (child == null)
				{
					return;
				}
				node = child;
				index++;
			}
		}

		/// <summary>
		/// When expectedNode is given, removal happens only if that exact instance still sits at
		/// path; a missing path or a different node returns silently.
		/// </summary>
		private void Remove(string path, lmbwkh expectedNode)
		{
			if (!lmbwkt.bptvxo(path))
			{
				throw lmbwmz.yxgxxl(lmbyha.ykscjw(452841));
			}
			string[] parts = lmbwkt.axbs(path);
			lmbwkh node;
			try
			{
				AcquireWriterLock();
				int index;
				FindDeepest(parts, out index, out node);
				if (index != parts.Length)
				{
					return;
				}
				if (expectedNode != null && expectedNode != node)
				{
					return;
				}
				node.agptqx.iearej(parts[parts.Length - 1]);
			}
			finally
			{
				ReleaseWriterLock();
			}
			// The event and iearel run after the writer lock is released, so handlers can call
			// back into this tree without tripping the reentrancy checks.
			OnRemoved(new lmbwsk(path));
			node.iearel();
		}

		public void kukmkw(lmbwkh node)
		{
			Remove(node.bciiwj, node);
		}

		/// <summary>
		/// Applies ieareg only if node is still the one found at its own path, so detached or
		/// replaced nodes are skipped.
		/// </summary>
		public void kukmkw(lmbwkh node, string name, bool state)
		{
			string[] parts = lmbwkt.axbs(node.bciiwj);
			try
			{
				AcquireReaderLock();
				int index;
				lmbwkh found;
				FindDeepest(parts, out index, out found);
				if (index == parts.Length && node == found)
				{
					found.ieareg(name, state);
				}
			}
			finally
			{
				ReleaseReaderLock();
			}
		}

		private void OnRemoved(lmbwsk args)
		{
			// Copying the field to a local keeps a handler removed concurrently from turning the
			// invocation into a null call.
			lmbwsl handlers = _removedHandlers;
			if (handlers != null)
			{
				handlers(this, args);
			}
		}

		internal void RaiseChanged(string path)
		{
			OnChanged(new lmbwsk(path));
		}

		private void OnChanged(lmbwsk args)
		{
			lmbwsl handlers = _changedHandlers;
			if (handlers != null)
			{
				handlers(this, args);
			}
		}
	}
}
