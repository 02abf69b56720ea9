/*
 * Copies a text object's managed properties into a flat struct in unmanaged memory for native
 * code, and holds the lookup helpers the rest of the code relies on. NativeTextObject.GetPointer
 * fills NativeTextObjectStruct field by field, allocates or reuses a memory block and writes the
 * struct into it with Marshal. StringTable and ConstantTable each read an embedded resource once,
 * when a static constructor creates their singleton, so the first lookup pays for the whole read.
 * EmbeddedAssemblyResolver hooks AppDomain assembly resolution once and then serves assemblies
 * from another embedded resource, caching each one after its first load.
 */
using static System.Runtime.InteropServices.Marshal;
using static IronSoftware.Pdfium.StringMarshaler;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using IronSoftware.Pdfium;
using IronSoftware.Pdfium.Structs;
using IronSoftware;
using System.Drawing;
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// With no layout attribute a C# struct gets sequential layout, so the order of these fields is
    /// the order native code reads them in; reordering, adding or removing a field changes the
    /// unmanaged layout.
    /// </summary>
    internal struct NativeTextObjectStruct
    {
        internal uint PageIndex;
        internal uint ObjNum;
        internal int ContentsLength;
        internal nint Contents;
        internal double BoundsLeft;
        internal double BoundsRight;
        internal double BoundsTop;
        internal double BoundsBottom;
        internal double ScaleX;
        internal double ScaleY;
        internal double TranslateX;
        internal double TranslateY;
        internal double MatrixA;
        internal double MatrixB;
        internal double MatrixC;
        internal double MatrixD;
        internal double MatrixE;
        internal double MatrixF;
        internal uint FillR;
        internal uint FillG;
        internal uint FillB;
        internal uint FillA;
        internal uint StrokeR;
        internal uint StrokeG;
        internal uint StrokeB;
        internal uint StrokeA;
        internal int RenderMode;
        internal float FontSize;
        internal nint Font;
        internal int Reserved;
        /// <summary>
        /// Sets starting values from ConstantTable; this constructor runs only for an explicit new
        /// NativeTextObjectStruct(), never for default(NativeTextObjectStruct).
        /// </summary>
        public NativeTextObjectStruct()
        {
            PageIndex = (uint)ConstantTable.GetInt32(1);
            ObjNum = (uint)ConstantTable.GetInt32(1);
            ContentsLength = ConstantTable.GetInt32(1);
            Contents = IntPtr.Zero;
            BoundsLeft = ConstantTable.GetDouble(8);
            BoundsRight = ConstantTable.GetDouble(8);
            BoundsTop = ConstantTable.GetDouble(8);
            BoundsBottom = ConstantTable.GetDouble(8);
            ScaleX = ConstantTable.GetDouble(15);
            ScaleY = ConstantTable.GetDouble(15);
            TranslateX = ConstantTable.GetDouble(8);
            TranslateY = ConstantTable.GetDouble(8);
            MatrixA = ConstantTable.GetDouble(8);
            MatrixB = ConstantTable.GetDouble(8);
            MatrixC = ConstantTable.GetDouble(8);
            MatrixD = ConstantTable.GetDouble(8);
            MatrixE = ConstantTable.GetDouble(8);
            MatrixF = ConstantTable.GetDouble(8);
            FillR = (uint)ConstantTable.GetInt32(1);
            FillG = (uint)ConstantTable.GetInt32(1);
            FillB = (uint)ConstantTable.GetInt32(1);
            FillA = (uint)ConstantTable.GetInt32(57);
            StrokeR = (uint)ConstantTable.GetInt32(1);
            StrokeG = (uint)ConstantTable.GetInt32(1);
            StrokeB = (uint)ConstantTable.GetInt32(1);
            StrokeA = (uint)ConstantTable.GetInt32(57);
            RenderMode = ConstantTable.GetInt32(1);
            FontSize = ConstantTable.GetSingle(2);
            Font = IntPtr.Zero;
            Reserved = ConstantTable.GetInt32(0);
        }
    }

    internal partial class NativeTextObject : BrilaLioTextObject, BrilaLioDocumentObject, IDocumentObject, IDocumentTextObject, IBoundedDocumentObject, IBounded, IColored, ITransformable, ICloneable, IJsonSerializable, IMarshalableStruct, IDisposable
    {
        /// <summary>
        /// True when the last GetPointer call wrote into memory supplied by the caller rather than
        /// memory it allocated itself.
        /// </summary>
        bool isExternalPointer;
        nint pointer;
        NativeTextObjectStruct nativeStruct;
        /// <summary>
        /// Kept as a field so the descriptor whose pointer is stored in the struct's Font field
        /// stays referenced as long as this object.
        /// </summary>
        FontObjectDescriptor fontDescriptor;
        /// <summary>
        /// Every conversion calls GetPointer, which rebuilds the struct and writes it again, so two
        /// conversions do not share one snapshot.
        /// </summary>
        public static implicit operator nint(NativeTextObject settings) => settings.GetPointer();
        public BrilaLioClient Client { get; set; }
        public IDocumentId DocumentId { get; set; }
        public uint ObjNum { get; set; }
        public uint PageIndex { get; set; }
        #region IBoundedDocumentObject Members
        public RectangleF BoundingBox { get; set; }
        #endregion IBoundedDocumentObject Members
        #region ITransformable Members
        public PointF Scale { get; set; }
        public PointF Translate { get; set; }
        public MatrixStruct Matrix { get; set; }
        #endregion ITransformable Members
        #region IColored Members
        public Color FillColor { get; set; }
        public Color StrokeColor { get; set; }
        #endregion IColored Members
        #region BrilaLioTextObject Members
        public float FontSize { get; set; }
        public IDocumentFontObject Font { get; set; }
        public TextRenderModes RenderMode { get; set; }
        public string Contents { get; set; }
        #endregion BrilaLioTextObject Members
        /// <summary>
        /// The finalizer and Dispose both go through DeletePointer, so cleanup of native memory
        /// runs through that single path.
        /// </summary>
        ~NativeTextObject() => Dispose();
        public void Dispose() => DeletePointer();
        /// <summary>
        /// Returns one table constant for every instance, so all NativeTextObjects share the same
        /// hash code.
        /// </summary>
        public override int GetHashCode() => ConstantTable.GetInt32(0);

        /// <summary>
        /// Takes an optional target address; with none, it allocates a block sized to the struct.
        /// The returned address is also stored in pointer for later cleanup.
        /// </summary>
        public nint GetPointer(nint? ptr = null)
        {
            // Called before anything else so the state from an earlier call is handled before the
            // fields are overwritten.
            DeletePointer();

            // Starts from an all-default struct, so fields that are not assigned below stay zero
            // rather than taking the constructor's table values.
            var structure = default(NativeTextObjectStruct);
            structure.FillR = FillColor.R;
            structure.FillG = FillColor.G;
            structure.FillB = FillColor.B;
            structure.FillA = FillColor.A;
            structure.StrokeR = StrokeColor.R;
            structure.StrokeG = StrokeColor.G;
            structure.StrokeB = StrokeColor.B;
            structure.StrokeA = StrokeColor.A;
            structure.RenderMode = (int)RenderMode;
            structure.ObjNum = ObjNum;
            structure.PageIndex = PageIndex;
            structure.ScaleX = Scale.X;
            structure.ScaleY = Scale.Y;
            structure.TranslateX = Translate.X;
            structure.TranslateY = Translate.Y;
            // RectangleF gives Right as X + Width and Bottom as Y + Height; for X 10, Y 20, Width
            // 50 and Height 30 this writes Left 10, Right 60, Top 20, Bottom 50.
            structure.BoundsLeft = BoundingBox.Left;
            structure.BoundsRight = BoundingBox.Right;
            structure.BoundsTop = BoundingBox.Top;
            structure.BoundsBottom = BoundingBox.Bottom;
            structure.MatrixA = Matrix.A;
            structure.MatrixB = Matrix.B;
            structure.MatrixC = Matrix.C;
            structure.MatrixD = Matrix.D;
            structure.MatrixE = Matrix.E;
            structure.MatrixF = Matrix.F;
            // The as cast yields null when Font is not a BrilaLioFontObject, so the descriptor is
            // then built from null.
            fontDescriptor = new FontObjectDescriptor(Font as BrilaLioFontObject);
            structure.Font = fontDescriptor.GetPointer(null);
            structure.FontSize = FontSize;
            // StringToPointer returns the native string and writes its length through the out
            // parameter straight into ContentsLength.
            structure.Contents = StringToPointer(Contents, out structure.ContentsLength);
            structure.Reserved = ConstantTable.GetInt32(0);

            nativeStruct = structure;
            isExternalPointer = ptr.HasValue;

            // Memory is allocated only when the caller passed no address; with an address, the
            // caller must supply a block at least SizeOf(NativeTextObjectStruct) long.
            if (!ptr.HasValue)
                ptr = AllocHGlobal(SizeOf(structure));

            pointer = ptr.Value;
            // When fDeleteOld comes out true, Marshal first frees the sub-structures already
            // stored at the target, so the target must hold a valid struct or zeroed memory.
            StructureToPtr(structure, ptr.Value, fDeleteOld: ConstantTable.GetInt32(1) != 0);
            return ptr.Value;
        }
    }

    internal sealed partial class StringTable
    {
        /// <summary>
        /// Forwards to the shared Loader, whose static constructor reads the whole string resource
        /// on first use; an unknown id throws KeyNotFoundException.
        /// </summary>
        public static string Get(int id)
        {
            return Loader.Instance.Get(id);
        }
        /// <summary>
        /// Builds a resource name by XOR-ing each character with 108 and with key, working from the
        /// last character to the first.
        /// </summary>
        public static string GetResourceName(int key)
        {
            var cs = "".ToCharArray();
            var i = cs.Length;
            while (--i >= 0)
                cs[i] = (char)(cs[i] ^ 108 ^ key);

            return new string(cs);
        }
        private sealed partial class Loader
        {
            static readonly ResourceNameProvider resourceName;
            public static readonly Loader Instance;

            /// <summary>
            /// resourceName must be assigned before Instance is created, because the Loader
            /// constructor calls it.
            /// </summary>
            static Loader()
            {
                resourceName = GetResourceName;
                Instance = new Loader();
            }
            private Loader()
            {
                // The manifest stream for the name built from key 0 passes through djyuhe.jociqv
                // before any strings are read.
                var stream = djyuhe.jociqv(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName(0)));
                var length = stream.Length;
                var reader = new BinaryReader(stream);
                exhghb = new Dictionary<int, string>();
                // Each string's id comes from the stream position before it is read: at position 0
                // the id is (0 + 90) ^ 16602 = 16512. Positions only grow and the map is
                // one-to-one, so Add never sees a duplicate key.
                while (stream.Position < length)
                    exhghb.Add(((int)stream.Position + 90) ^ 16602, reader.ReadString());
            }

            public string Get(int id) => exhghb[id];
        }
        private delegate string ResourceNameProvider(int key);
    }

    internal class ConstantTable
    {
        /// <summary>
        /// Every getter indexes a table filled once by the Store constructor; an index past the end
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static int GetInt32(int index)
        {
            return Store.Instance.Int32Values[index];
        }
        public static long GetInt64(int index)
        {
            return Store.Instance.Int64Values[index];
        }
        public static float GetSingle(int index)
        {
            return Store.Instance.SingleValues[index];
        }
        public static double GetDouble(int index)
        {
            return Store.Instance.DoubleValues[index];
        }
        /// <summary>
        /// Runs the bytes through djyuhe.jociqv and decodes one typed array from the result; the
        /// using disposes that stream afterwards.
        /// </summary>
        public static Array ReadArray(byte[] data)
        {
            using var stream = djyuhe.jociqv(new MemoryStream(data));
            return Store.ReadArray(stream);
        }
        /// <summary>
        /// Produces the constant resource's name by XOR-ing each character with 152; unlike the
        /// other name helpers it takes no key.
        /// </summary>
        public static string GetResourceName()
        {
            var cs = "ÕÌÌà".ToCharArray();
            var i = cs.Length;
            while (--i >= 0) cs[i] = (char)(cs[i] ^ 152);
            return new string(cs);
        }
        private sealed class Store
        {
            static readonly ResourceNameProvider resourceName;
            public static readonly Store Instance;

            /// <summary>
            /// resourceName is set before Instance is created because the Store constructor uses it
            /// to locate the resource.
            /// </summary>
            static Store()
            {
                resourceName = GetResourceName;
                Instance = new Store();
            }
            internal int[] Int32Values;
            internal long[] Int64Values;
            internal float[] SingleValues;
            internal double[] DoubleValues;


            private Store()
            {
                Stream stream = djyuhe.jociqv(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName()));
                ReadConstants(stream);
            }

            /// <summary>
            /// The four sections must come in the order Int32, Int64, Single, Double; each starts
            /// with a count XOR-ed with its own mask.
            /// </summary>
            void ReadConstants(Stream stream)
            {
                var count = default(int);
                var reader = new BinaryReader(stream);
                // A decoded count of zero or less skips the section and leaves its array null, so
                // any later lookup into it throws NullReferenceException.
                if ((count = reader.ReadInt32() ^ 1032611272) > 0)
                {
                    Int32Values = new int[count];
                    // The loop counts down, so the first value in the stream lands at the highest
                    // index and the last at index 0.
                    while (--count >= 0)
                        Int32Values[count] = reader.ReadInt32() ^ 2088942391;
                }

                if ((count = reader.ReadInt32() ^ 1823880174) > 0)
                {
                    Int64Values = new long[count];
                    while (--count >= 0)
                        Int64Values[count] = reader.ReadInt64() ^ 1498836719;
                }

                if ((count = reader.ReadInt32() ^ 188536144) > 0)
                {
                    SingleValues = new float[count];
                    // Single and Double values are stored without a mask and read as-is.
                    while (--count >= 0)
                        SingleValues[count] = reader.ReadSingle();
                }

                if ((count = reader.ReadInt32() ^ 1705124591) > 0)
                {
                    DoubleValues = new double[count];
                    while (--count >= 0)
                        DoubleValues[count] = reader.ReadDouble();
                }
            }

            /// <summary>
            /// The format is a masked count, an assembly-qualified type name and a type code byte,
            /// then the elements.
            /// </summary>
            internal static Array ReadArray(Stream stream)
            {
                var reader = new BinaryReader(stream);
                var count = reader.ReadInt32() ^ 276469513;
                var qualifiedTypeName = reader.ReadString();
                var type = reader.ReadByte();
                // Codes 1 and 2 return byte and char arrays directly; the type name is read for
                // them but not used.
                if (type == 1)
                {
                    var bytes = new byte[count];
                    reader.Read(bytes, 0, count);
                    return bytes;
                }

                if (type == 2)
                    return reader.ReadChars(count);

                // Type.GetType with throwOnError true throws when the name cannot be resolved,
                // rather than returning null.
                var result = Array.CreateInstance(Type.GetType(qualifiedTypeName, true), count);
                ReadValues(type, result, count, reader);
                return result;
            }
            /// <summary>
            /// Each type code from 3 to 13 maps to one BinaryReader primitive read; the boxed value
            /// is stored with SetValue, so it must match the element type of target.
            /// </summary>
            static void ReadValues(byte type, Array target, int count, BinaryReader reader)
            {
                for (int i = 0; i < count; i++)
                {
                    object value;
                    switch (type)
                    {
                        case 3:
                            value = reader.ReadBoolean();
                            break;
                        case 4:
                            value = reader.ReadDouble();
                            break;
                        case 5:
                            value = reader.ReadInt16();
                            break;
                        case 6:
                            value = reader.ReadInt32();
                            break;
                        case 7:
                            value = reader.ReadInt64();
                            break;
                        case 8:
                            value = reader.ReadSByte();
                            break;
                        case 9:
                            value = reader.ReadSingle();
                            break;
                        case 10:
                            value = reader.ReadUInt16();
                            break;
                        case 11:
                            value = reader.ReadUInt32();
                            break;
                        case 12:
                            value = reader.ReadUInt64();
                            break;
                        case 13:
                            value = reader.ReadDecimal();
                            break;
                        // Any other code, including 1 and 2 here, throws
                        // InvalidOperationException.
                        default:
                            throw new InvalidOperationException();
                    }

                    target.SetValue(value, i);
                }
            }
        }
        private delegate string ResourceNameProvider();
    }

    internal partial class EmbeddedAssemblyResolver
    {
        static object syncRoot;
        /// <summary>
        /// Zero until the handler is attached, then 1; read outside the lock as a quick check.
        /// </summary>
        static int state;
        static ResourceNameProvider resourceName;

        static EmbeddedAssemblyResolver()
        {
            syncRoot = new object();
            resourceName = GetResourceName;
        }
        public static void Register()
        {
            // Checking state before and again after taking the lock means the handler is attached
            // only once, even when several threads call Register together.
            if (state == 0)
            {
                try
                {
                    Monitor.Enter(syncRoot);
                    if (state == 0)
                    {
                        AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
                        state = 1;
                    }
                }
                finally
                {
                    Monitor.Exit(syncRoot);
                }
            }
        }
        /// <summary>
        /// XOR-s each character with 88 and key, last character first; Resolve passes key 103.
        /// </summary>
        public static string GetResourceName(int key)
        {
            var cs = "zJmX".ToCharArray();
            var i = cs.Length;
            while (--i >= 0)
                cs[i] = (char)(cs[i] ^ 88 ^ key);

            return new string(cs);
        }
        /// <summary>
        /// The runtime raises this event when it cannot find an assembly; the requested display
        /// name is passed on to Resolve.
        /// </summary>
        static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            return Resolve(args.Name);
        }

        /// <summary>
        /// The whole lookup and load runs under syncRoot, so concurrent resolutions are serialized
        /// and no assembly is loaded twice.
        /// </summary>
        static Assembly Resolve(string name)
        {
            Monitor.Enter(syncRoot);
            try
            {
                // A fresh stream is requested on each call; with no such resource the method falls
                // through and returns null.
                Stream stream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(resourceName(103));
                if (stream != null)
                {
                    // The index is read only on the first call that finds the resource, and is
                    // then reused.
                    if (exhghh == null)
                        LoadIndex(stream);

                    if (TryFindEntry(name, out var entry))
                    {
                        // Entries cache their loaded assembly, so only the first request for an
                        // entry reads and loads bytes.
                        if (entry.Assembly == null)
                        {
                            stream.Seek(entry.Offset, SeekOrigin.Begin);
                            var reader = new BinaryReader(stream);
                            // At the entry's offset a masked Int32 length comes first, followed by
                            // that many bytes.
                            var array = new byte[reader.ReadInt32() ^ 651095310];
                            reader.Read(array, 0, array.Length);
                            // The bytes go through djyuhe.jociqv, and the result is cast to
                            // MemoryStream; any other stream type would throw here.
                            array = ((MemoryStream)djyuhe.jociqv(new MemoryStream(array))).ToArray();
                            entry.Assembly = Assembly.Load(array);
                        }

                        return (Assembly)entry.Assembly;
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(syncRoot);
            }

            // Reached when there is no resource or no entry, or after any exception has been
            // swallowed; returning null tells the runtime this handler has no assembly.
            return null;
        }

        /// <summary>
        /// Tries an exact match on the full requested name first, then falls back to matching only
        /// the simple name before the first comma.
        /// </summary>
        static bool TryFindEntry(string name, out Entry entry)
        {
            entry = null;

            if (exhghh.ContainsKey(name))
            {
                entry = (Entry)exhghh[name];
                return true;
            }

            // A malformed name makes the AssemblyName constructor throw, which Resolve's catch
            // turns into a null result.
            var parts = new AssemblyName(name).FullName.Split(',');
            foreach (string key in exhghh.Keys)
            {
                // The comparison ignores case and ignores version, culture and public key token,
                // so a request for a different version still matches; with several candidates the
                // first in Hashtable order wins.
                if (string.Equals(key.Split(',')[0], parts[0], StringComparison.OrdinalIgnoreCase))
                {
                    entry = (Entry)exhghh[key];
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// The stream begins with a masked Int64 offset to the index; the index holds a count
        /// followed by name and offset pairs.
        /// </summary>
        static void LoadIndex(Stream stream)
        {
            var mapCount = default(int);
            var nameLen = default(int);
            var count = default(int);
            var fileName = default(string);
            var chars = default(char[]);
            var fileOffset = default(long);
            var reader = new BinaryReader(stream);
            stream.Seek(reader.ReadInt64() ^ 850323619L, SeekOrigin.Begin);
            mapCount = reader.ReadInt32();

            exhghh = new Hashtable();
            count = 0;
            while (count < mapCount)
            {
                fileName = reader.ReadString();
                chars = new char[fileName.Length];
                nameLen = 0;

                while (nameLen < chars.Length)
                {
                    // Each character of the stored name is XOR-ed with 3932 to give the key used
                    // for lookups.
                    chars[nameLen] = (char)(fileName[nameLen] ^ 3932);
                    nameLen++;
                }

                fileOffset = reader.ReadInt64();
                // Assigning through the indexer means a repeated name replaces the earlier entry
                // instead of throwing.
                exhghh[new string(chars)] = new Entry(fileOffset);
                count++;
            }
        }
        delegate string ResourceNameProvider(int key);


        /// <summary>
        /// Holds where an assembly's data starts in the resource and, once loaded, the Assembly
        /// itself, stored as object and null until first resolved.
        /// </summary>
        sealed class Entry
        {
            public long Offset;
            public object Assembly;
            public Entry(long offset) => Offset = offset;
        }
    }
}
