/// <summary>
/// Two types: a stream that hands out one held-back byte before reading on from its base stream,
/// and a value wrapping an Identifier whose hash XORs the payload hash with the base hash.
/// </summary>
internal sealed class PushbackStream : ReadableStreamBase {
    public override int ReadByte() {
        // A value of -1 means no byte is held; a held byte is returned once, then cleared.
        if (plq != -1) {
            int a = plq;
            plq = -1;
            return a;
        }
        return base.ReadByte();
    }
    public override int Read(byte[] buffer, int offset, int count) {
        // Returns just the held byte even when count is larger, so callers must keep reading; with
        // count 0 the byte stays held.
        if (plq != -1 && count > 0) {
            buffer[offset] = (byte)plq;
            plq = -1;
            return 1;
        }
        return base.Read(buffer, offset, count);
    }
}
internal sealed class WrappedValue : ValueBase {
    public Identifier Payload {
        get {
            return pra;
        }
    }
    public override bool Equals(object obj) {
        if (ReferenceEquals(obj, this)) {
            return true;
        }
        WrappedValue a = obj as WrappedValue;
        if (a == null) {
            return false;
        }
        return MatchesOther(a);
    }
    protected bool MatchesOther(WrappedValue a) {
        return pra.Equals((object)a.pra) && pqp(a);
    }
    public override int GetHashCode() {
        return pra.GetHashCode() ^ base.GetHashCode();
    }
}
