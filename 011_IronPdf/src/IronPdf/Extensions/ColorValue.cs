/*
 * Holds an immutable colour value made of a tmlckd space tag and seven float components. Each
 * public constructor chains into the private one, picks a space code through cilcdv and fills the
 * components it is not given with cilcdx(1). Equality compares the space and then every component.
 * GetHashCode folds the same eight values through ufyapg, so values that compare equal hash alike.
 * LookupCode is a separate key-to-code table.
 */
using static IronPdf.Extensions.tmlbwp;
using static IronPdf.Extensions.tmless;
using System;

namespace IronPdf.Extensions
{
internal sealed class ColorValue : IEquatable<ColorValue> {
 /// <summary>
 /// Only c1 is given and components two to seven get cilcdx(1), so two values built this way are
 /// equal only when their space and c1 match.
 /// </summary>
 public ColorValue(float c1) : this((tmlckd)(ushort)cilcdv(0), c1, cilcdx(1), cilcdx(1), cilcdx(1), cilcdx(1), cilcdx(1), cilcdx(1))
 
 {
 }

 
 public ColorValue(float c1, float c2, float c3) : this((tmlckd)(ushort)cilcdv(2), c1, c2, c3, cilcdx(1), cilcdx(1), cilcdx(1), cilcdx(1))
 
 {
 }

 
 public ColorValue(float c1, float c2, float c3, float c4) : this((tmlckd)(ushort)cilcdv(4), c1, c2, c3, c4, cilcdx(1), cilcdx(1), cilcdx(1))
 
 {
 }

 
 public ColorValue(float c1, float c2, float c3, float c4, float c5) : this((tmlckd)(ushort)cilcdv(5), c1, c2, c3, c4, c5, cilcdx(1), cilcdx(1))
 
 {
 }

 
 /// <summary>
 /// All seven components are supplied here, so no cilcdx filler is used.
 /// </summary>
 public ColorValue(float c1, float c2, float c3, float c4, float c5, float c6, float c7) : this((tmlckd)(ushort)cilcdv(1), c1, c2, c3, c4, c5, c6, c7)
 
 {
 }

 
 private ColorValue(tmlckd space, float c1, float c2, float c3, float c4, float c5, float c6, float c7) 
 {
 this.space = space;
 component1 = c1;
 component2 = c2;
 component3 = c3;
 component4 = c4;
 component5 = c5;
 component6 = c6;
 component7 = c7;
 }

 public tmlckd Space
 
 {
 get {
return space;
 }
 }
 
 private readonly tmlckd space;
 public float Component1
 
 {
 get {
return component1;
 }
 }
 
 private readonly float component1;
 public float Component2
 
 {
 get {
return component2;
 }
 }
 
 private readonly float component2;
 public float Component3
 
 {
 get {
return component3;
 }
 }
 
 private readonly float component3;
 public float Component4
 
 {
 get {
return component4;
 }
 }
 
 private readonly float component4;
 public float Component5
 
 {
 get {
return component5;
 }
 }
 
 private readonly float component5;
 public float Component6
 
 {
 get {
return component6;
 }
 }
 
 private readonly float component6;
 public float Component7
 
 {
 get {
return component7;
 }
 }
 
 private readonly float component7;
 public bool Equals(ColorValue other) 
 {
    // Equals(object) also sends any argument that is not a ColorValue to this branch, as null.
    if(other == null)return cilcdv(0) != 0;
 
 if(ReferenceEquals(this, other))return cilcdv(2) != 0;
 
 if(Space != other.Space)return cilcdv(0) != 0;
 
 // float.Equals is used, so a NaN component still equals NaN in the same slot of the other value.
 if(!Component1.Equals(other.Component1))return cilcdv(0) != 0;
 
 if(!Component2.Equals(other.Component2))return cilcdv(0) != 0;
 
 if(!Component3.Equals(other.Component3))return cilcdv(0) != 0;
 
 if(!Component4.Equals(other.Component4))return cilcdv(0) != 0;
 
 if(!Component5.Equals(other.Component5))return cilcdv(0) != 0;
 
 if(!Component6.Equals(other.Component6))return cilcdv(0) != 0;
 
return Component7.Equals(other.Component7);
 }
 
public override bool Equals(object obj) 
{
var color = obj as ColorValue;
 
    // A null obj or one of another type reaches the typed overload as null, and its null branch
    // gives the answer.
    if(color == null) return Equals(obj as ColorValue);
    return Equals(color);
 }
 public override int GetHashCode() 
 {
return ufyapg(Space, Component1.GetHashCode(), Component2.GetHashCode(), Component3.GetHashCode(), Component4.GetHashCode(), Component5.GetHashCode(), Component6.GetHashCode(), Component7.GetHashCode());
 }
 
 /// <summary>
 /// Maps five fixed keys to negative codes; for example 128 gives -251 and 137 gives -252, while
 /// any other key, such as 100, gives -1.
 /// </summary>
 internal static int LookupCode(int key) 
 {
 switch (key)
 {
 case 122:
 return -249;
 case 128:
 return -251;
 case 130:
 return -253;
 case 134:
 return -250;
 case 137:
 return -252;
 default:
 return -1;
 }
 }
 }
}
