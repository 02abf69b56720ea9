/*
 * Maps a file or a named region into memory through the vswlea native calls, and offers positioned
 * reads and writes over one sliding view. Each constructor first reads the allocation granularity,
 * then creates the mapping, then maps a first view one granularity wide. Read and Write go through
 * EnsureMapped, which remaps the view whenever the requested range falls outside it. So the
 * current view, _viewOffset and _viewLength are state shared by every access. Dispose closes the
 * mapping and, unless LeaveOpen is set, the stream.
 */
using System;
using System.IO;
using System.Threading;
using Microsoft.Win32.SafeHandles;
namespace IronPdf.Extensions {
internal sealed partial class MemoryMappedView : System.IDisposable {
/// <summary>
/// Start of the current view within the mapping; it is a multiple of _granularity because MapView
/// aligns it down.
/// </summary>
private long _viewOffset;
private int _viewLength;
private long _capacity;
/// <summary>
/// Alignment unit for view starts; AlignDown and AlignUp only round correctly when it is a power of
/// two.
/// </summary>
private int _granularity;
private System.IntPtr _view;
private System.IO.FileStream _stream;
private string _path;
private System.IntPtr _mapping;
private int _access;
private bool _leaveOpen;
public System.IO.FileStream Stream {
get{ return _stream; }
}
public int Access {
get{ return _access; }
}
public bool LeaveOpen {
get{ return _leaveOpen; }
set{ _leaveOpen=value; }
}
public long ViewOffset {
get{ return _viewOffset; }
// A new offset remaps the view with the current view length; setting the same offset skips the
// remap.
set{
if(value<vswqqf.ymnhmm(0)||value>=_capacity){
throw new System.ArgumentOutOfRangeException(vswlnh.clrklj(vswqqi.ymnhmw("", 59666), vswqqf.ymnhmm(1410)));
}
if(_viewOffset==value){ return; }
MapView(value, _viewLength);
}
}
public long Capacity {
get{ return _capacity; }
}
public static MemoryMappedView Create(string name, long size) {
return new MemoryMappedView(name, vswqqf.ymnhmm(6), size);
}
public MemoryMappedView(string name, int access, long size) {
if(name==null){
throw new System.ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 61876), vswqqf.ymnhmm(1654)));
}
InitializeGranularity();
// Passes a handle of -1 instead of a real file, so this mapping is identified only by name and
// size.
CreateMapping(new Microsoft.Win32.SafeHandles.SafeFileHandle(new System.IntPtr(-1), vswqqf.ymnhmm(0)!=0), access, name, size);
MapView(vswqqf.ymnhmm(0), _granularity);
}
public MemoryMappedView(System.IO.FileStream stream, bool leaveOpen) : this(stream, (string)null, leaveOpen) {
}
public MemoryMappedView(System.IO.FileStream stream, string name, bool leaveOpen) {
if(stream==null){
throw new System.ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 62613), vswqqf.ymnhmm(452)));
}
if(stream.Length==0){
throw new System.ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 62613), vswqqf.ymnhmm(452)), vswlnh.clrklj(vswqqi.ymnhmw("", 61409), vswqqf.ymnhmm(1655)));
}
int access=vswqqf.ymnhmm(2);
// Writable streams get an extra access flag, which CreateMapping later tests to choose the
// protection value.
if(stream.CanWrite){
access=access|vswqqf.ymnhmm(6);
}
_stream=stream;
_leaveOpen=leaveOpen;
InitializeGranularity();
CreateMapping(stream.SafeFileHandle, access, name, _stream.Length);
// The first view starts at the stream's current position, aligned down to the granularity.
MapView(stream.Position, _granularity);
}
private void InitializeGranularity() {
vswlea.lidhgg info;
info=default(vswlea.lidhgg);
vswlea.grbagi(ref info);
_granularity=info.rdenmb;
}
~MemoryMappedView() {
// The finalizer path leaves the stream alone but still releases the native mapping.
Dispose(vswqqf.ymnhmm(0)!=0);
}
public void Write(long position, byte[] buffer, int offset, int count) {
// EnsureMapped may shorten count when the request runs past the mapping's capacity, so only the
// trimmed number of bytes is copied.
int viewOffset=EnsureMapped(position, ref count);
CopyToView(viewOffset, buffer, offset, count);
}
public void Write(long position, System.IntPtr source, int count) {
int viewOffset=EnsureMapped(position, ref count);
vswlea.grbagp(new System.IntPtr(((System.IntPtr)_view).ToInt64()+viewOffset), source, (uint)count);
}
public int Read(long position, byte[] buffer, int offset, int count) {
int viewOffset=EnsureMapped(position, ref count);
return CopyFromView(viewOffset, buffer, offset, count);
}
public int Read(long position, System.IntPtr destination, int count) {
int viewOffset=EnsureMapped(position, ref count);
vswlea.grbagp(destination, new System.IntPtr(((System.IntPtr)_view).ToInt64()+viewOffset), (uint)count);
return count;
}
public void Flush() {
FlushView();
}
private void Dispose(bool disposing) {
if(disposing&&_stream!=null&&!_leaveOpen){
_stream.Close();
}
CloseMapping();
}
public void Dispose() {
Dispose(vswqqf.ymnhmm(1)!=0);
System.GC.SuppressFinalize(this);
}
private void CopyToView(int viewOffset, byte[] buffer, int offset, int count) {
System.Runtime.InteropServices.Marshal.Copy(buffer, offset, new System.IntPtr(((System.IntPtr)_view).ToInt64()+viewOffset), count);
}
private int CopyFromView(int viewOffset, byte[] buffer, int offset, int count) {
System.Runtime.InteropServices.Marshal.Copy(new System.IntPtr(((System.IntPtr)_view).ToInt64()+viewOffset), buffer, offset, count);
return count;
}
private void CreateMapping(Microsoft.Win32.SafeHandles.SafeFileHandle file, int access, string name, long size) {
_access=access;
_path=name??string.Empty;
_capacity=size;
int protection=(access&vswqqf.ymnhmm(6))==vswqqf.ymnhmm(6)?vswqqf.ymnhmm(2):vswqqf.ymnhmm(6);
// Size is split into its low 32 bits and a high part because the native call takes them as
// separate arguments.
uint low=(uint)(size&4294967295L);
uint high=(uint)(size>>vswqqf.ymnhmm(38));
int retries=vswqqf.ymnhmm(17);
int delay=vswqqf.ymnhmm(17);
// If creating the mapping fails with one specific error, the loop tries to open an existing
// mapping by name. If that also fails with its own expected error, it sleeps, grows the delay and
// retries. Any other error becomes an IOException at once.
while(retries-->0){
_mapping=vswlea.grbagj(file.DangerousGetHandle(), System.IntPtr.Zero, protection, high, low, name);
if(_mapping!=System.IntPtr.Zero){ break; }
int error=System.Runtime.InteropServices.Marshal.GetLastWin32Error();
if(error!=vswqqf.ymnhmm(29)){
throw new System.IO.IOException(vswlea.grbags(error), vswlea.grbagr(error));
}
_mapping=vswlea.grbagk(access, vswqqf.ymnhmm(0)!=0, name);
if(_mapping!=System.IntPtr.Zero){ break; }
error=System.Runtime.InteropServices.Marshal.GetLastWin32Error();
if(error!=vswqqf.ymnhmm(6)){
throw new System.IO.IOException(vswlea.grbags(error), vswlea.grbagr(error));
}
System.Threading.Thread.Sleep(delay);
delay*=vswqqf.ymnhmm(6);
}
if(_mapping==System.IntPtr.Zero){
throw new System.InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw("", 58398), vswqqf.ymnhmm(638)));
}
}
private int MapView(long position, int size) {
if(position>_capacity){
throw new System.ArgumentOutOfRangeException(vswlnh.clrklj(vswqqi.ymnhmw("", 57431), vswqqf.ymnhmm(1656)));
}
if(size<vswqqf.ymnhmm(0)){
throw new System.ArgumentOutOfRangeException(vswlnh.clrklj(vswqqi.ymnhmw("", 61047), vswqqf.ymnhmm(1657)));
}
if(_mapping==System.IntPtr.Zero){
throw new System.InvalidOperationException();
}
rstnkl();
// Worked example with granularity 65536: position 70000 gives start 65536 and delta 4464, and size
// 100 gives length AlignUp(4564) = 65536.
long start=AlignDown(position, _granularity);
int delta=(int)(position-start);
int length=(int)AlignUp(size+delta, _granularity);
long available=_capacity-start;
// Near the end of the mapping the view is cut to what remains, and the returned size shrinks to
// the bytes reachable after delta.
if(length>available){
length=(int)available;
size=Math.Min(size, length-delta);
}
uint high=(uint)(start>>vswqqf.ymnhmm(38));
uint low=(uint)(start&4294967295L);
_view=vswlea.grbagm(_mapping, _access, high, low, new System.IntPtr(length));
if(_view==System.IntPtr.Zero){
int error=System.Runtime.InteropServices.Marshal.GetLastWin32Error();
throw new System.IO.IOException(vswlea.grbags(error), vswlea.grbagr(error));
}
// These fields change only after the native call has returned a view.
_viewOffset=start;
_viewLength=length;
return size;
}
private void FlushView() {
if(!vswlea.grbagl(_view, new System.IntPtr(vswqqf.ymnhmm(0)))){
int error=System.Runtime.InteropServices.Marshal.GetLastWin32Error();
throw new System.IO.IOException(vswlea.grbags(error), vswlea.grbagr(error));
}
}
private void CloseMapping() {
rstnkl();
// After the first close _mapping is zero, so a second Dispose returns here instead of closing the
// handle again.
if(_mapping==System.IntPtr.Zero){ return; }
if(!vswlea.grbago(_mapping)){
int error=System.Runtime.InteropServices.Marshal.GetLastWin32Error();
throw new System.IO.IOException(vswlea.grbags(error), vswlea.grbagr(error));
}
_mapping=System.IntPtr.Zero;
}
private int EnsureMapped(long position, ref int count) {
// Remaps when the range starts before the view or ends past it; otherwise the current view is
// reused.
if(position<_viewOffset||position+count>_viewOffset+_viewLength){
count=MapView(position, count);
}
// The result is the offset of position inside the view, which Read and Write add to _view.
return (int)(position-_viewOffset);
}
private long AlignDown(long value, int alignment) {
// Clears the low bits: with alignment 65536, 70000 becomes 65536.
return value & ~(alignment-vswqqf.ymnhmm(1));
}
private long AlignUp(long value, int alignment) {
// Rounds up to the next multiple: 4564 becomes 65536, while 65536 stays 65536.
return value+alignment-vswqqf.ymnhmm(1) & ~(alignment-vswqqf.ymnhmm(1));
}
}
}
