/*
 * Keeps a tree of nodes addressed by paths and guards it with one reader-writer lock. jgqkcw must
 * run first, because it creates the lock and an empty-path root. jgqkda splits a path into parts,
 * walks down from the root through FindDeepest and creates any missing children. Remove detaches a
 * node and then raises the removed event. Both events live in fields that are updated without
 * locks and are raised outside the tree lock.
 */
using System;
using System.Threading;

namespace IronPdf.Extensions
{
internal sealed class ofovrn : ofovrg
{
 private System.Threading.ReaderWriterLock rwLock;
 /// <summary>
 /// Set once in jgqkcw, it picks the node kind for the root and for every child that jgqkda
 /// creates.
 /// </summary>
 private bool alternateNodes;
 private ofovrd options;
 private ofovqd context;
 private ofovju root;
 private readonly ofovkh owner;
 private ofovrl changedHandlers;
 private ofovrl removedHandlers;

 internal ofovrn()
 {
 
 }

 internal ofovrn(ofovkh ownerValue, ofovqd contextValue)
 {
 owner = ownerValue;
 Context = contextValue;
 }

 internal ofovrd Options
 {
 get => options;
 private set => options = value;
 }

 internal ofovqd Context
 {
 get => context;
 private set => context = value;
 }

 internal ofovju Root
 {
 get => root;
 private set => root = value;
 }

 internal ofovkh Owner => owner;

 public event ofovrl thjyqd
 {
 add
 {
 // Lock-free subscribe combines the value with the current list and publishes it with
 // CompareExchange. If another thread changed the field in the meantime, the loop retries with
 // that thread's value so no update is lost.
 ofovrl previous;
 ofovrl current = changedHandlers;
 do
 {
 previous = current;
 ofovrl combined = (ofovrl)Delegate.Combine(previous, value);
 current = Interlocked.CompareExchange(ref changedHandlers, combined, previous);
 } while (previous != current);
 }
 remove
 {
 ofovrl previous;
 ofovrl current = changedHandlers;
 do
 {
 previous = current;
 ofovrl combined = (ofovrl)Delegate.Remove(previous, value);
 current = Interlocked.CompareExchange(ref changedHandlers, combined, previous);
 } while (previous != current);
 }
 }

 public event ofovrl thjyqe
 {
 add
 {
 ofovrl previous;
 ofovrl current = removedHandlers;
 do
 {
 previous = current;
 ofovrl combined = (ofovrl)Delegate.Combine(previous, value);
 current = Interlocked.CompareExchange(ref removedHandlers, combined, previous);
 } while (previous != current);
 }
 remove
 {
 ofovrl previous;
 ofovrl current = removedHandlers;
 do
 {
 previous = current;
 ofovrl combined = (ofovrl)Delegate.Remove(previous, value);
 current = Interlocked.CompareExchange(ref removedHandlers, combined, previous);
 } while (previous != current);
 }
 }

 void ofovrg.jgqkcw(ofovrd newOptions, bool alternate)
 {
 Options = newOptions;
 rwLock = new ReaderWriterLock();
 alternateNodes = alternate;
 Root = alternateNodes ? (ofovju)ofovng.Create(this, null, string.Empty, null) : (ofovju)ofovod.Create(this, null, string.Empty);
 }

 bool ofovrg.vsinfg => alternateNodes;

 public object jgqkcx(string name, string path) => ((ofovju)jgqkcz(path)).tuddxx(name);

 public string jgqkcy(string path)
 {
 ofovrf node = jgqkcz(path);
 return node != null ? node.kyhsxt : null;
 }

 /// <summary>
 /// Walks up from a node whose kyhsxx is true to its parent, stopping below the root, whose
 /// kyhsxt path is empty.
 /// </summary>
 public ofovrf jgqkcz(string path)
 {
 ofovju node = (ofovju)jgqkda(path);
 while (node.kyhsxx)
 {
 ofovju parent = node.kyhsxr;
 if (string.IsNullOrEmpty(parent.kyhsxt))
 {
 break;
 }
 node = parent;
 }
 return node;
 }

 public ofovrf jgqkda(string path)
 {
 if (!ofovkg.duwvle(path))
 {
 throw ofovme.vvsdnx(ofoxdf.ryfcoj(454275));
 }
 var parts = ofovkg.axcg(path);
 try
 {
 // The first pass runs under the read lock. If the whole path exists, or tuddxm rejects the next
 // part, nothing would be created, so the found node is returned without taking the write lock.
 AcquireReadLock();
 FindDeepest(parts, out int foundDepth, out var foundNode);
 if (foundDepth == parts.Length || !foundNode.tuddxm(parts[foundDepth]))
 {
 return foundNode;
 }
 }
 finally
 {
 ReleaseReadLock();
 }
 try
 {
 AcquireWriteLock();
 // The search is repeated because another thread may have built the path between releasing the
 // read lock and taking the write lock.
 FindDeepest(parts, out int depth, out var node);
 if (depth == parts.Length)
 {
 return node;
 }
 var currentPath = string.Join(ofoxdf.ryfcoj(454296), parts, 0, depth);
 // Take three parts where only the first exists: depth starts at 1, and the second and third
 // children are created in turn. If tuddxm rejects a part, the deepest node reached is returned.
 while (depth < parts.Length && node.tuddxm(parts[depth]))
 {
 var part = parts[depth];
 currentPath = ofovkg.duwvle(currentPath, part);
 var child = alternateNodes ? ofovng.Create(this, node, currentPath, null) : (ofovju)ofovod.Create(this, node, currentPath);
 node.tuddxk(part, child);
 depth++;
 node = child;
 }
 return node;
 }
 finally
 {
 ReleaseWriteLock();
 }
 }

 public void jgqkdb(string path) => Remove(path, null);

 private void AcquireReadLock()
 {
 // Nested acquisition on the same thread throws instead of recursing or upgrading. The -1 argument
 // waits without a timeout.
 var readerHeld = rwLock.IsReaderLockHeld;
 if (readerHeld)
 {
 throw ofovme.axei(ofoxdf.ryfcoj(454294));
 }
 if (rwLock.IsWriterLockHeld)
 {
 throw ofovme.axei(ofoxdf.ryfcoj(454174));
 }
 rwLock.AcquireReaderLock(-1);
 }

 private void ReleaseReadLock()
 {
 if (rwLock.IsReaderLockHeld)
 rwLock.ReleaseReaderLock();
 }

 private void AcquireWriteLock()
 {
 var readerHeld = rwLock.IsReaderLockHeld;
 if (readerHeld)
 {
 throw ofovme.axei(ofoxdf.ryfcoj(452998));
 }
 if (rwLock.IsWriterLockHeld)
 {
 throw ofovme.axei(ofoxdf.ryfcoj(452877));
 }
 rwLock.AcquireWriterLock(-1);
 }

 private void ReleaseWriteLock()
 {
 if (rwLock.IsWriterLockHeld)
 rwLock.ReleaseWriterLock();
 }

 private void FindDeepest(string[] parts, out int depth, out ofovju node)
 {
 node = Root;
 // On return, depth counts the parts that matched and node is the last match. Depth equals
 // parts.Length only when the whole path exists.
 for (depth = 0; depth < parts.Length; depth++)
 {
 ofovju child = node.tuddxj(parts[depth]);
 if (child == null)
 {
 return;
 }
 node = child;
 }
 }

 private void Remove(string path, ofovju expected)
 {
 if (!ofovkg.duwvle(path))
 {
 throw ofovme.vvsdnx(ofoxdf.ryfcoj(452788));
 }
 var parts = ofovkg.axcg(path);
 ofovju node;
 try
 {
 AcquireWriteLock();
 FindDeepest(parts, out int depth, out node);
 // A partial match, or a different node now stored at this path, makes the removal a silent no-op.
 if (depth != parts.Length || (expected != null && node != expected))
 {
 return;
 }
 node.kyhsxr.tuddxl(parts[parts.Length - 1]);
 }
 finally
 {
 ReleaseWriteLock();
 }
 // The event and tuddxn run after the write lock is released, so handlers can lock the tree again
 // without the reentry check throwing.
 RaiseRemoved(new ofovrk(path));
 node.tuddxn();
 }

 public void cwtskx(ofovju node) => Remove(node.kyhsxt, node);

 public void cwtskx(ofovju target, string name, bool flag)
 {
 var parts = ofovkg.axcg(target.kyhsxt);
 try
 {
 AcquireReadLock();
 FindDeepest(parts, out int depth, out var node);
 // This acts only if target is still the node stored at its own path. The read lock keeps the tree
 // shape fixed while tuddxi runs.
 if (target != node || depth != parts.Length)
 {
 return;
 }
 node.tuddxi(name, flag);
 }
 finally
 {
 ReleaseReadLock();
 }
 }

 private void RaiseRemoved(ofovrk args)
 {
 ofovrl handlers = removedHandlers;
 handlers?.Invoke(this, args);
 }

 internal void cwtskx(string path) => RaiseChanged(new ofovrk(path));

 private void RaiseChanged(ofovrk args)
 {
 ofovrl handlers = changedHandlers;
 handlers?.Invoke(this, args);
 }
}


}
