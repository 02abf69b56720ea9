using System.CodeDom.Compiler;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Dalranor
{
    [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
    internal sealed class RemoteExceptionP : pb::IMessage<RemoteExceptionP>, pb::IBufferMessage
    {
        private static readonly pb::MessageParser<RemoteExceptionP> _parser = new pb::MessageParser<RemoteExceptionP>(() => new RemoteExceptionP());
        pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public static pb::MessageParser<RemoteExceptionP> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor
        {
            get { return global::Dalranor.BasicReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public RemoteExceptionP()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public RemoteExceptionP(RemoteExceptionP other) : this()
        {
            exceptionType_ = other.exceptionType_;
            message_ = other.message_;
            remoteStackTrace_ = other.remoteStackTrace_;
            rootException_ = other.rootException_ != null ? other.rootException_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public RemoteExceptionP Clone()
        {
            return new RemoteExceptionP(this);
        }

        /// <summary>Field number for the "ExceptionType" field.</summary>
        public const int ExceptionTypeFieldNumber = 1;
        private string exceptionType_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public string ExceptionType
        {
            get { return exceptionType_; }
            set
            {
                exceptionType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "Message" field.</summary>
        public const int MessageFieldNumber = 2;
        private string message_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public string Message
        {
            get { return message_; }
            set
            {
                message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "RemoteStackTrace" field.</summary>
        public const int RemoteStackTraceFieldNumber = 3;
        private string remoteStackTrace_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public string RemoteStackTrace
        {
            get { return remoteStackTrace_; }
            set
            {
                remoteStackTrace_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "RootException" field.</summary>
        public const int RootExceptionFieldNumber = 4;
        private global::Dalranor.RemoteExceptionP rootException_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public global::Dalranor.RemoteExceptionP RootException
        {
            get { return rootException_; }
            set
            {
                rootException_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as RemoteExceptionP);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public bool Equals(RemoteExceptionP other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (ExceptionType != other.ExceptionType) return false;
            if (Message != other.Message) return false;
            if (RemoteStackTrace != other.RemoteStackTrace) return false;
            if (!object.Equals(RootException, other.RootException)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (ExceptionType.Length != 0) hash ^= ExceptionType.GetHashCode();
            if (Message.Length != 0) hash ^= Message.GetHashCode();
            if (RemoteStackTrace.Length != 0) hash ^= RemoteStackTrace.GetHashCode();
            if (rootException_ != null) hash ^= RootException.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            if (ExceptionType.Length != 0)
            {
                output.WriteRawTag(10);
                output.WriteString(ExceptionType);
            }
            if (Message.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(Message);
            }
            if (RemoteStackTrace.Length != 0)
            {
                output.WriteRawTag(26);
                output.WriteString(RemoteStackTrace);
            }
            if (rootException_ != null)
            {
                output.WriteRawTag(34);
                output.WriteMessage(RootException);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (ExceptionType.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(ExceptionType);
            }
            if (Message.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
            }
            if (RemoteStackTrace.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(RemoteStackTrace);
            }
            if (rootException_ != null)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(RootException);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(RemoteExceptionP other)
        {
            if (other == null)
            {
                return;
            }
            if (other.ExceptionType.Length != 0)
            {
                ExceptionType = other.ExceptionType;
            }
            if (other.Message.Length != 0)
            {
                Message = other.Message;
            }
            if (other.RemoteStackTrace.Length != 0)
            {
                RemoteStackTrace = other.RemoteStackTrace;
            }
            if (other.rootException_ != null)
            {
                if (rootException_ == null)
                {
                    RootException = new global::Dalranor.RemoteExceptionP();
                }
                RootException.MergeFrom(other.RootException);
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        {
                            ExceptionType = input.ReadString();
                            break;
                        }
                    case 18:
                        {
                            Message = input.ReadString();
                            break;
                        }
                    case 26:
                        {
                            RemoteStackTrace = input.ReadString();
                            break;
                        }
                    case 34:
                        {
                            if (rootException_ == null)
                            {
                                RootException = new global::Dalranor.RemoteExceptionP();
                            }
                            input.ReadMessage(RootException);
                            break;
                        }
                }
            }
        }
    }

    [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
    internal sealed class EmptyResultP : pb::IMessage<EmptyResultP>, pb::IBufferMessage
    {
        private static readonly pb::MessageParser<EmptyResultP> _parser = new pb::MessageParser<EmptyResultP>(() => new EmptyResultP());
        pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public static pb::MessageParser<EmptyResultP> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor
        {
            get { return global::Dalranor.BasicReflection.Descriptor.MessageTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public EmptyResultP()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public EmptyResultP(EmptyResultP other) : this()
        {
            switch (other.ResultOrExceptionCase)
            {
                case ResultOrExceptionOneofCase.Result:
                    Result = other.Result.Clone();
                    break;
                case ResultOrExceptionOneofCase.Exception:
                    Exception = other.Exception.Clone();
                    break;
            }

            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public EmptyResultP Clone()
        {
            return new EmptyResultP(this);
        }

        /// <summary>Field number for the "Result" field.</summary>
        public const int ResultFieldNumber = 1;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public global::Dalranor.EmptyP Result
        {
            get { return resultOrExceptionCase_ == ResultOrExceptionOneofCase.Result ? (global::Dalranor.EmptyP) resultOrException_ : null; }
            set
            {
                resultOrException_ = value;
                resultOrExceptionCase_ = value == null ? ResultOrExceptionOneofCase.None : ResultOrExceptionOneofCase.Result;
            }
        }

        /// <summary>Field number for the "Exception" field.</summary>
        public const int ExceptionFieldNumber = 2;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public global::Dalranor.RemoteExceptionP Exception
        {
            get { return resultOrExceptionCase_ == ResultOrExceptionOneofCase.Exception ? (global::Dalranor.RemoteExceptionP) resultOrException_ : null; }
            set
            {
                resultOrException_ = value;
                resultOrExceptionCase_ = value == null ? ResultOrExceptionOneofCase.None : ResultOrExceptionOneofCase.Exception;
            }
        }

        private object resultOrException_;
        /// <summary>Enum of possible cases for the "ResultOrException" oneof.</summary>
        public enum ResultOrExceptionOneofCase
        {
            None = 0,
            Result = 1,
            Exception = 2,
        }
        private ResultOrExceptionOneofCase resultOrExceptionCase_ = ResultOrExceptionOneofCase.None;
        /// <summary>Gets which field has been set for the "ResultOrException" oneof.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public ResultOrExceptionOneofCase ResultOrExceptionCase
        {
            get { return resultOrExceptionCase_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public void ClearResultOrException()
        {
            resultOrExceptionCase_ = ResultOrExceptionOneofCase.None;
            resultOrException_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as EmptyResultP);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public bool Equals(EmptyResultP other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (!object.Equals(Result, other.Result)) return false;
            if (!object.Equals(Exception, other.Exception)) return false;
            if (ResultOrExceptionCase != other.ResultOrExceptionCase) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (resultOrExceptionCase_ == ResultOrExceptionOneofCase.Result) hash ^= Result.GetHashCode();
            if (resultOrExceptionCase_ == ResultOrExceptionOneofCase.Exception) hash ^= Exception.GetHashCode();
            hash ^= (int) resultOrExceptionCase_;
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            if (resultOrExceptionCase_ == ResultOrExceptionOneofCase.Result)
            {
                output.WriteRawTag(10);
                output.WriteMessage(Result);
            }
            if (resultOrExceptionCase_ == ResultOrExceptionOneofCase.Exception)
            {
                output.WriteRawTag(18);
                output.WriteMessage(Exception);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (resultOrExceptionCase_ == ResultOrExceptionOneofCase.Result)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Result);
            }
            if (resultOrExceptionCase_ == ResultOrExceptionOneofCase.Exception)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Exception);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(EmptyResultP other)
        {
            if (other == null)
            {
                return;
            }
            switch (other.ResultOrExceptionCase)
            {
                case ResultOrExceptionOneofCase.Result:
                    if (Result == null)
                    {
                        Result = new global::Dalranor.EmptyP();
                    }
                    Result.MergeFrom(other.Result);
                    break;
                case ResultOrExceptionOneofCase.Exception:
                    if (Exception == null)
                    {
                        Exception = new global::Dalranor.RemoteExceptionP();
                    }
                    Exception.MergeFrom(other.Exception);
                    break;
            }

            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        {
                            global::Dalranor.EmptyP subBuilder = new global::Dalranor.EmptyP();
                            if (resultOrExceptionCase_ == ResultOrExceptionOneofCase.Result)
                            {
                                subBuilder.MergeFrom(Result);
                            }
                            input.ReadMessage(subBuilder);
                            Result = subBuilder;
                            break;
                        }
                    case 18:
                        {
                            global::Dalranor.RemoteExceptionP subBuilder = new global::Dalranor.RemoteExceptionP();
                            if (resultOrExceptionCase_ == ResultOrExceptionOneofCase.Exception)
                            {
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

}
