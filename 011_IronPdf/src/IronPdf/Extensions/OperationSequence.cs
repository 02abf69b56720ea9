/*
 * Pairs a float bounds array with an operations array. The constructor checks a length relation
 * between the two, and equality compares both arrays through the tmldsp helpers.
 */
using static IronPdf.Extensions.tmlbws;
using static IronPdf.Extensions.tmless;
using System;

namespace IronPdf.Extensions
{
internal sealed class OperationSequence : IEquatable<OperationSequence> {
 
public OperationSequence(float[] bounds, Operation[] operations) 
{
whdrdk(bounds, tmlesr.cilcds(647919));
 
 // The array is kept by reference, so later changes made by the caller show through Bounds.
 this.bounds = bounds;
 
whdrdk(operations, tmlesr.cilcds(647759));
 
whdrdr(bounds.Length == operations.Length - cilcdv(2), tmlesr.cilcds(647827), tmlesr.cilcds(647816));
 
 this.operations = operations;
 }

 public float[] Bounds
 
 {
 get {
return bounds;
 }
 }
 
 private readonly float[] bounds;
 public Operation[] Operations
 
 {
 get {
return operations;
 }
 }
 
 private readonly Operation[] operations;
 public bool Equals(OperationSequence other) 
 {
    if(other == null)return cilcdv(0) != 0;
 
 if(ReferenceEquals(this, other))return cilcdv(2) != 0;
 
 if(!tmldsp.kqjuyj(tmldsp.kqjuzi(Bounds), (tmldsr<float>)other.Bounds))return cilcdv(0) != 0;
 
// Operations are compared only after Bounds have matched.
return tmldsp.kqjuyj(tmldsp.kqjuzi(Operations), (tmldsr<Operation>)other.Operations);
 }
 }
}
