/*
 * An Operation whose Kind is always cilcdv(5202), carrying a tmlcka target and six float values.
 * Two transforms are equal only when they have the same Kind, the same runtime type and the same
 * target, and all six values are equal.
 */
using System;

namespace IronPdf.Extensions
{
internal sealed class TransformOperation : Operation, IEquatable<TransformOperation> {
 
public TransformOperation(tmlcka target, float value1, float value2, float value3, float value4, float value5, float value6) : base((tmlcjx)(uint)tmless.cilcdv(5202))
 
 {
 this.target = target;
 this.value1 = value1;
 this.value2 = value2;
 this.value3 = value3;
 this.value4 = value4;
 this.value5 = value5;
 this.value6 = value6;
 }
 
 public tmlcka Target
 
 {
 get {
return target;
 }
 }
 
 public float Value1
 
 {
 get {
return value1;
 }
 }
 
 public float Value2
 
 {
 get {
return value2;
 }
 }
 
 public float Value3
 
 {
 get {
return value3;
 }
 }
 
 public float Value4
 
 {
 get {
return value4;
 }
 }
 
 public float Value5
 
 {
 get {
return value5;
 }
 }
 
 public float Value6
 
 {
 get {
return value6;
 }
 }
 
 public override bool Equals(Operation other) 
 {
 // The base check handles null, the same reference and a Kind mismatch before any field is read.
 if(!base.Equals(other)) return tmless.cilcdv(0) != 0;
 
 // Another Operation subclass with the same Kind is still unequal here.
 if(!(other is TransformOperation transform))return tmless.cilcdv(0) != 0;
 
 if(Target != transform.Target)return tmless.cilcdv(0) != 0;
 
 // These checks use != rather than float.Equals, so two separate instances that each hold NaN in
 // the same slot compare unequal.
 if(Value1 != transform.Value1)return tmless.cilcdv(0) != 0;
 
 if(Value2 != transform.Value2)return tmless.cilcdv(0) != 0;
 
 if(Value3 != transform.Value3)return tmless.cilcdv(0) != 0;
 
 if(Value4 != transform.Value4)return tmless.cilcdv(0) != 0;
 
 if(Value5 != transform.Value5)return tmless.cilcdv(0) != 0;
 
 return Value6 == transform.Value6;
 }
 
/// <summary>
/// Forwards to the override so both overloads give the same answer.
/// </summary>
public bool Equals(TransformOperation other) 
{
return Equals((Operation)other);
 }
 private readonly tmlcka target;
 private readonly float value1;
 private readonly float value2;
 private readonly float value3;
 private readonly float value4;
 private readonly float value5;
 private readonly float value6;
 }
}
