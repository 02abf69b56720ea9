/*
 * Keeps a tree of fvebov nodes addressed by segmented paths and guards every walk with one
 * ReaderWriterLock. Lookups walk from rootNode with FindDeepest under a read lock. When segments
 * are missing, oqrvho switches to a write lock, walks again and creates the children mgomnb
 * allows. Removals and changes notify subscribers through two events, and removal raises its event
 * only after the lock is released.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace IronPdf.Extensions;

internal sealed class fvebxb : fvebwu
{
	/// <summary>
	/// The acquire helpers throw if the calling thread already holds either lock, so no method may
	/// call another locking method while holding one.
	/// </summary>
	private ReaderWriterLock syncLock = new ReaderWriterLock();

	/// <summary>
	/// Picks the factory oqrvho uses for new children: fvebsp when true, fvebtp otherwise.
	/// </summary>
	private bool createExtendedNodes;

	private fvebwr context;

	private fvebvr source;

	private fvebov rootNode;

	private readonly fvebpi settings;

	private fvebwz changedHandlers;

	private fvebwz removedHandlers;

	internal fvebwr neubhz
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

	internal fvebvr neubia
	{
		get
		{
			return source;
		}
		private set
		{
			source = value;
		}
	}

	internal fvebov neubib
	{
		get
		{
			return rootNode;
		}
		private set
		{
			rootNode = value;
		}
	}

	internal fvebpi neubic
	{
		get
		{
			return settings;
		}
	}

	public event fvebwz lqnghc
	{
		add
		{
			// Lock-free add: combine onto a snapshot and publish it with CompareExchange, retrying
			// if another thread changed the list in between.
			fvebwz current = changedHandlers;
			fvebwz previous;
			do
			{
				previous = current;
				fvebwz combined = (fvebwz)Delegate.Combine(previous, value);
				current = Interlocked.CompareExchange(ref changedHandlers, combined, previous);
			}
			while (current != previous);
		}
		remove
		{
			fvebwz current = changedHandlers;
			fvebwz previous;
			do
			{
				previous = current;
				fvebwz remaining = (fvebwz)Delegate.Remove(previous, value);
				current = Interlocked.CompareExchange(ref changedHandlers, remaining, previous);
			}
			while (current != previous);
		}
	}

	public event fvebwz lqnghd
	{
		add
		{
			// Same compare-and-retry loop as lqnghc, applied to the removal handlers.
			fvebwz current = removedHandlers;
			fvebwz previous;
			do
			{
				previous = current;
				fvebwz combined = (fvebwz)Delegate.Combine(previous, value);
				current = Interlocked.CompareExchange(ref removedHandlers, combined, previous);
			}
			while (current != previous);
		}
		remove
		{
			fvebwz current = removedHandlers;
			fvebwz previous;
			do
			{
				previous = current;
				fvebwz remaining = (fvebwz)Delegate.Remove(previous, value);
				current = Interlocked.CompareExchange(ref removedHandlers, remaining, previous);
			}
			while (current != previous);
		}
	}

	bool fvebwu.skfssk => createExtendedNodes;

	internal fvebxb()
	{
	}

	internal fvebxb(fvebpi bisr, fvebvr biss)
	{
		settings = bisr;
		neubia = biss;
	}

	public object oqrvhl(string cpwo, string cpwp)
	{
		return ((fvebov)oqrvhn(cpwp)).mgomnm(cpwo);
	}

	public string oqrvhm(string cpwr)
	{
		return oqrvhn(cpwr)?.pxcgcq;
	}

	/// <summary>
	/// Starts from the node oqrvho returns, which may have just been created. Climbs while the
	/// current node's pxcgcf is true and stops before a parent whose pxcgbx is true.
	/// </summary>
	public fvebwt oqrvhn(string cpwt)
	{
		fvebov node = (fvebov)oqrvho(cpwt);
		while (node.pxcgcf)
		{
			fvebov parent = node.pxcgbw;
			if (parent.pxcgbx)
			{
				break;
			}
			node = parent;
		}
		return node;
	}

	public fvebwt oqrvho(string cpwv)
	{
		// Paths that fvebph.qdwmdn rejects fail before any lock is taken.
		if (!fvebph.qdwmdn(cpwv))
		{
			throw fvebrn.igayfv(fvedlo.igfdbp(681902));
		}
		string[] segments = fvebph.qdwmdp(cpwv);
		try
		{
			// Fast path under the shared lock: return when the whole path exists or when mgomnb
			// refuses the first missing segment, since nothing would be created.
			AcquireReadLock();
			FindDeepest(segments, out int foundCount, out fvebov found);
			if (foundCount == segments.Length || !found.mgomnb(segments[foundCount]))
			{
				return found;
			}
		}
		finally
		{
			// The read lock must be gone before the write lock is taken, because AcquireWriteLock
			// throws while a reader lock is held.
			ReleaseReadLock();
		}
		try
		{
			AcquireWriteLock();
			// Walk again, since other threads may have changed the tree between the two locks.
			FindDeepest(segments, out var index, out var node);
			if (index == segments.Length)
			{
				return node;
			}
			// Rebuilds the path of the deepest found node from the matched segments; for segments
			// a, b, c with two found, it joins a and b.
			string path = string.Join(fvedlo.igfdbp(681915), segments, 0, index);
			fvebov child;
			// Creates one child per segment until the path is complete or mgomnb refuses a name.
			// The node returned can therefore stop short of the full path.
			for (; index < segments.Length && node.mgomnb(segments[index]); node = child)
			{
				string name = segments[index];
				path = fvebph.qdwmdo(path, name);
				child = (createExtendedNodes ? fvebsp.Create(this, node, path, null) : ((fvebov)fvebtp.Create(this, node, path)));
				node.mgommz(name, child);
				index++;
			}
			return node;
		}
		finally
		{
			ReleaseWriteLock();
		}
	}

	public void oqrvhp(string cpwx)
	{
		RemoveNode(cpwx, null);
	}

	private void AcquireReadLock()
	{
		if (syncLock.IsReaderLockHeld)
		{
			throw fvebrn.igayfz(fvedlo.igfdbp(681913));
		}
		if (syncLock.IsWriterLockHeld)
		{
			throw fvebrn.igayfz(fvedlo.igfdbp(681777));
		}
		// A timeout of -1 waits indefinitely.
		syncLock.AcquireReaderLock(-1);
	}

	private void ReleaseReadLock()
	{
		// Releases only when held, so the finally blocks do not fail if acquisition threw before
		// the lock was taken.
		if (syncLock.IsReaderLockHeld)
		{
			syncLock.ReleaseReaderLock();
		}
	}

	private void AcquireWriteLock()
	{
		if (syncLock.IsReaderLockHeld)
		{
			throw fvebrn.igayfz(fvedlo.igfdbp(681641));
		}
		if (syncLock.IsWriterLockHeld)
		{
			throw fvebrn.igayfz(fvedlo.igfdbp(681504));
		}
		syncLock.AcquireWriterLock(-1);
	}

	private void ReleaseWriteLock()
	{
		if (syncLock.IsWriterLockHeld)
		{
			syncLock.ReleaseWriterLock();
		}
	}

	/// <summary>
	/// foundCount ends as the number of segments matched, and deepest as the last matched node,
	/// which is the root when none match. Callers must hold a lock.
	/// </summary>
	private void FindDeepest(string[] segments, out int foundCount, out fvebov deepest)
	{
		deepest = neubib;
		for (foundCount = 0; foundCount < segments.Length; foundCount++)
		{
			fvebov child = deepest.mgommy(segments[foundCount]);
			if (child == null)
			{
				break;
			}
			deepest = child;
		}
	}

	private void RemoveNode(string path, fvebov expected)
	{
		if (!fvebph.qdwmdn(path))
		{
			throw fvebrn.igayfv(fvedlo.igfdbp(681439));
		}
		string[] segments = fvebph.qdwmdp(path);
		fvebov node;
		try
		{
			AcquireWriteLock();
			FindDeepest(segments, out int index, out node);
			// A path that does not fully exist is ignored without error.
			if (index != segments.Length)
			{
				return;
			}
			// When a specific node is expected, skip the removal if a different node now occupies
			// its path.
			if (expected != null && expected != node)
			{
				return;
			}
			node.pxcgbw.mgomna(segments[segments.Length - 1]);
		}
		finally
		{
			ReleaseWriteLock();
		}
		// The event and mgomnc run after the write lock is released, so handlers can call back
		// into the tree without the re-entrance checks throwing.
		OnRemoved(new fvebwy(path));
		node.mgomnc();
	}

	public void oqrvhf(fvebov bisy)
	{
		// Removes by the node's own path, but only if that node is still the one stored there.
		RemoveNode(bisy.pxcgcq, bisy);
	}

	/// <summary>
	/// Calls mgommx only while bisz is still the node at its path; stale nodes are ignored.
	/// </summary>
	public void oqrvhg(fvebov bisz, string bita, bool bitb)
	{
		string[] segments = fvebph.qdwmdp(bisz.pxcgcq);
		try
		{
			AcquireReadLock();
			FindDeepest(segments, out var index, out var node);
			if (index == segments.Length && bisz == node)
			{
				node.mgommx(bita, bitb);
			}
		}
		finally
		{
			ReleaseReadLock();
		}
	}

	private void OnRemoved(fvebwy args)
	{
		// Snapshot the delegate so a concurrent unsubscribe cannot null it between the check and
		// the call.
		fvebwz handlers = removedHandlers;
		if (handlers != null)
		{
			handlers(this, args);
		}
	}

	internal void oqrvhi(string bitd)
	{
		OnChanged(new fvebwy(bitd));
	}

	private void OnChanged(fvebwy args)
	{
		fvebwz handlers = changedHandlers;
		if (handlers != null)
		{
			handlers(this, args);
		}
	}
}
