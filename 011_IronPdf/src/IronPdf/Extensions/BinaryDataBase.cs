/*
 * Keeps a byte buffer with a position for subclasses to build on; Reset lets a subclass swap in a
 * new buffer, set the position again and get itself back as its own type T.
 */
namespace IronPdf.Extensions
{
        internal abstract class BinaryDataBase
        {
                private byte[] data;

                private int position;

                internal byte[] Data
                {
                        get
                        {
                                return data;
                        }
                        private set
                        {
                                data = value;
                        }
                }

                /// <summary>
                /// Virtual, so a subclass override of the setter also runs when Reset assigns it.
                /// </summary>
                internal virtual int Position
                {
                        get
                        {
                                return position;
                        }
                        set
                        {
                                position = value;
                        }
                }

                internal BinaryDataBase(byte[] buffer)
                {
                        Data = buffer;
                }

                protected T Reset<T>(byte[] buffer) where T : BinaryDataBase
                {
                        byte[] c = buffer;
                        Data = c;
                        Position = oqlkwl.mkhgyn(0);
                        // The as cast gives null if this instance is not a T.
                        return (object)this as T;
                }
        }
}
