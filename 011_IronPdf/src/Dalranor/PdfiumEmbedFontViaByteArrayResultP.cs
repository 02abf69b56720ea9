/*
 * Holds the result of a font-embedding call as a protobuf message that carries either a boolean
 * success flag or a RemoteExceptionP, never both. The two branches share one object field, and a
 * case enum records which branch is active, so each setter switches the case and drops the other
 * branch. InternalWriteTo emits only the active branch, and InternalMergeFrom reads tags until the
 * input ends, so the branch that arrives last decides the case. Copying, merging, equality and
 * hashing all follow the case, and unrecognised fields are kept so they can be written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using sc = global::System;
namespace Dalranor {

  #region Messages
  [sc::Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class PdfiumEmbedFontViaByteArrayResultP : pb::IMessage<PdfiumEmbedFontViaByteArrayResultP>, pb::IBufferMessage {
    /// <summary>
    /// One shared parser, whose factory hands each parse a new empty instance to fill.
    /// </summary>
    private static readonly pb::MessageParser<PdfiumEmbedFontViaByteArrayResultP> _parser = new pb::MessageParser<PdfiumEmbedFontViaByteArrayResultP>(() => new PdfiumEmbedFontViaByteArrayResultP());
    /// <summary>
    /// Stays null until a tag that this type does not recognise is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PdfiumEmbedFontViaByteArrayResultP> Parser { get { return _parser; } }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this type by its position in the reflection's message list, so the index has to stay
      // in step with that list.
      get { return global::Dalranor.PdfiumFontReflection.Descriptor.MessageTypes[12]; }
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumEmbedFontViaByteArrayResultP() {
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumEmbedFontViaByteArrayResultP(PdfiumEmbedFontViaByteArrayResultP other) : this() {
      // Copies only the active branch, and copies nothing when the case is None; the exception is
      // cloned so the copy and the source never share a mutable object.
      switch (other.ResultOrExceptionCase) {
        case ResultOrExceptionOneofCase.Success:
          Success = other.Success;
          break;
        case ResultOrExceptionOneofCase.Exception:
          Exception = other.Exception.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumEmbedFontViaByteArrayResultP Clone() {
      return new PdfiumEmbedFontViaByteArrayResultP(this);
    }

    /// <summary>Field number for the "success" field.</summary>
    public const int SuccessFieldNumber = 1;
    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Success {
      // Reads as false when unset, so false alone cannot tell "unset" from "set to false"; check
      // HasSuccess for that.
      get { return HasSuccess ? (bool) resultOrException_ : false; }
      set {
        // Marks the Success case even for false, so a false flag still has presence and is
        // written; any exception held before is dropped.
        resultOrException_ = value;
        resultOrExceptionCase_ = ResultOrExceptionOneofCase.Success;
      }
    }
    /// <summary>Gets whether the "success" field is set</summary>
    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSuccess {
      get { return resultOrExceptionCase_ == ResultOrExceptionOneofCase.Success; }
    }
    /// <summary> Clears the value of the oneof if it's currently set to "success" </summary>
    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSuccess() {
      // Leaves an active exception in place, because only the success branch is cleared.
      if (HasSuccess) {
        ClearResultOrException();
      }
    }

    /// <summary>Field number for the "exception" field.</summary>
    public const int ExceptionFieldNumber = 2;
    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Dalranor.RemoteExceptionP Exception {
      // Returns null whenever the success branch or nothing is active.
      get { return resultOrExceptionCase_ == ResultOrExceptionOneofCase.Exception ? (global::Dalranor.RemoteExceptionP) resultOrException_ : null; }
      set {
        resultOrException_ = value;
        // Assigning null clears the whole oneof, which also drops a success flag set earlier.
        resultOrExceptionCase_ = value == null ? ResultOrExceptionOneofCase.None : ResultOrExceptionOneofCase.Exception;
      }
    }

    /// <summary>
    /// Holds either a boxed bool or a RemoteExceptionP; resultOrExceptionCase_ says how to read it.
    /// </summary>
    private object resultOrException_;
    /// <summary>Enum of possible cases for the "result_or_exception" oneof.</summary>
    public enum ResultOrExceptionOneofCase {
      None = 0,
      Success = 1,
      Exception = 2,
    }
    private ResultOrExceptionOneofCase resultOrExceptionCase_;
    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ResultOrExceptionOneofCase ResultOrExceptionCase {
      get { return resultOrExceptionCase_; }
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearResultOrException() {
      resultOrExceptionCase_ = ResultOrExceptionOneofCase.None;
      resultOrException_ = null;
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PdfiumEmbedFontViaByteArrayResultP);
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PdfiumEmbedFontViaByteArrayResultP other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Success and Exception read the same for "unset" and "false", so the case comparison below
      // is what separates them: a message with Success set to false and an empty one agree on both
      // properties but differ here.
      if (Success != other.Success) return false;
      if (!object.Equals(Exception, other.Exception)) return false;
      if (ResultOrExceptionCase != other.ResultOrExceptionCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasSuccess) hash ^= Success.GetHashCode();
      if (resultOrExceptionCase_ == ResultOrExceptionOneofCase.Exception) hash ^= Exception.GetHashCode();
      // Mixing in the case keeps the hash apart for "success false" and "nothing set", whose other
      // terms are both absent or zero.
      hash ^= (int) resultOrExceptionCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasSuccess) {
        // Tag 8 is field 1 with the varint wire type ((1 << 3) | 0); tag 18 below is field 2,
        // length-delimited ((2 << 3) | 2).
        output.WriteRawTag(8);
        output.WriteBool(Success);
      }
      if (resultOrExceptionCase_ == ResultOrExceptionOneofCase.Exception) {
        output.WriteRawTag(18);
        output.WriteMessage(Exception);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasSuccess) {
        // One byte for tag 8 plus one byte for the bool varint, which is always 0 or 1.
        size += 1 + 1;
      }
      if (resultOrExceptionCase_ == ResultOrExceptionOneofCase.Exception) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Exception);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PdfiumEmbedFontViaByteArrayResultP other) {
      if (other == null) {
        return;
      }
      switch (other.ResultOrExceptionCase) {
        case ResultOrExceptionOneofCase.Success:
          Success = other.Success;
          break;
        case ResultOrExceptionOneofCase.Exception:
          // If this message holds a success flag, Exception reads as null, so a new exception is
          // created and setting it replaces the success branch.
          if (Exception == null) {
            Exception = new global::Dalranor.RemoteExceptionP();
          }
          // When both messages hold exceptions, their fields are merged instead of the incoming
          // one replacing the current one.
          Exception.MergeFrom(other.Exception);
          break;
      }

      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are stored so that they survive a round trip.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // A later tag 18 would replace this, and a later tag 8 overwrites it; the last branch
            // read wins.
            Success = input.ReadBool();
            break;
          }
          case 18: {
            global::Dalranor.RemoteExceptionP subBuilder = new global::Dalranor.RemoteExceptionP();
            // Seeds the new builder with an exception already read, so repeated field-2 entries
            // merge into each other rather than the last one replacing the rest.
            if (resultOrExceptionCase_ == ResultOrExceptionOneofCase.Exception) {
              subBuilder.MergeFrom(Exception);
            }
            input.ReadMessage(subBuilder);
            Exception = subBuilder;
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
