/*
 * Abstract base for operations that carry a tmlcjx Kind; at this level, two operations are equal
 * when their Kind matches.
 */
using System;

namespace IronPdf.Extensions
{
internal abstract class Operation : IEquatable<Operation> {
 
 protected Operation(tmlcjx kind) 
 { 
 Kind = kind;
 }

 public tmlcjx Kind
 { get;}
 
public virtual bool Equals(Operation other) 
{
    if(other == null)return tmless.cilcdv(0) != 0;
 
 if(ReferenceEquals(this, other))return tmless.cilcdv(2) != 0;
 
return Kind == other.Kind;
 }
 }
}
