/*
 * Serves numeric constants by index from four arrays that Table loads once from an embedded
 * resource, and rebuilds typed arrays from byte blobs that callers pass in. The first call to any
 * getter creates Table.Instance. Its constructor opens the manifest resource named by
 * ResourceName, passes the stream through pavtjk.qapacy, and lets Load read four count-prefixed
 * sections in a fixed order: ints, longs, floats, doubles. ReadArray sends caller bytes through
 * the same wrapper, then reads a count, a type name, a kind byte and the elements.
 */
using System;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions;

internal class ConstantTable
{
    public static int GetInt32(int id)
    {
        // An id outside the array throws IndexOutOfRangeException. A section whose stored count
        // was zero or less leaves its array null, so any lookup in it throws
        // NullReferenceException, and the other getters follow the same rule.
        return Table.Instance.Ints[id];
    }

    public static long GetInt64(int id)
    {
        return Table.Instance.Longs[id];
    }

    public static float GetSingle(int id)
    {
        return Table.Instance.Floats[id];
    }

    public static double GetDouble(int id)
    {
        return Table.Instance.Doubles[id];
    }

    public static Array ReadArray(byte[] data)
    {
        using var stream = pavtjk.qapacy(new MemoryStream(data));
        return Table.ReadArray(stream);
    }

    public static string ResourceName()
    {
        var array = "5<(2".ToCharArray();
        var num = array.Length;
        while ((num -= 1) >= 0)
        {
            array[num] = (char)(array[num] ^ 93);
        }

        return new string(array);
    }

    private delegate string NameProvider();

    private sealed class Table
    {
        /// <summary>
        /// Static initializers run in textual order, so this field must stay above Instance; the
        /// Table constructor calls it and would find it null otherwise.
        /// </summary>
        private static readonly NameProvider nameProvider = ResourceName;

        public static readonly Table Instance = new Table();

        internal int[] Ints;

        internal long[] Longs;

        internal float[] Floats;

        internal double[] Doubles;

        private Table()
        {
            var stream = pavtjk.qapacy(Assembly.GetExecutingAssembly().GetManifestResourceStream(nameProvider()));
            Load(stream);
        }

        private void Load(Stream stream)
        {
            var binaryReader = new BinaryReader(stream);
            // Each section count is stored XORed with its own key; int and long elements carry a
            // second key, while floats and doubles are read raw.
            var num = binaryReader.ReadInt32() ^ 2143833024;
            if (num > 0)
            {
                Ints = new int[num];
                // Fills from the last index down, so the stream holds elements in reverse index
                // order.
                while ((num -= 1) >= 0)
                {
                    Ints[num] = binaryReader.ReadInt32() ^ 1888418562;
                }
            }

            num = binaryReader.ReadInt32() ^ (1966786794 ^ 504217006);
            if (num > 0)
            {
                Longs = new long[num];
                while ((num -= 1) >= 0)
                {
                    Longs[num] = binaryReader.ReadInt64() ^ 750799318L;
                }
            }

            num = binaryReader.ReadInt32() ^ 1870732383;
            if (num > 0)
            {
                Floats = new float[num];
                while ((num -= 1) >= 0)
                {
                    Floats[num] = binaryReader.ReadSingle();
                }
            }

            num = binaryReader.ReadInt32() ^ 1583191718;
            if (num > 0)
            {
                Doubles = new double[num];
                while ((num -= 1) >= 0)
                {
                    Doubles[num] = binaryReader.ReadDouble();
                }
            }
        }

        internal static Array ReadArray(Stream stream)
        {
            var reader = new BinaryReader(stream);
            // The type name is read for every kind because it sits before the kind byte in the
            // stream, even though kinds 1 and 2 ignore it.
            var count = reader.ReadInt32() ^ 1590322850;
            var typeName = reader.ReadString();
            var kind = reader.ReadByte();
            if (kind == 1)
            {
                var bytes = new byte[count];
                reader.Read(bytes, 0, count);
                return bytes;
            }

            if (kind == 2)
            {
                return reader.ReadChars(count);
            }

            // Passing true makes Type.GetType throw when the name does not resolve, instead of
            // returning null.
            var array = Array.CreateInstance(Type.GetType(typeName, true), count);
            ReadElements(kind, array, count, reader);
            return array;
        }

        private static void ReadElements(byte kind, Array array, int count, BinaryReader reader)
        {
            for (var i = 0; i < count; i++)
            {
                // Kinds 3 to 13 each select one BinaryReader primitive and any other kind throws;
                // SetValue also throws if the boxed value does not fit the element type.
                object value = kind switch
                {
                    3 => reader.ReadBoolean(),
                    4 => reader.ReadDouble(),
                    5 => reader.ReadInt16(),
                    6 => reader.ReadInt32(),
                    7 => reader.ReadInt64(),
                    8 => reader.ReadSByte(),
                    9 => reader.ReadSingle(),
                    10 => reader.ReadUInt16(),
                    11 => reader.ReadUInt32(),
                    12 => reader.ReadUInt64(),
                    13 => reader.ReadDecimal(),
                    _ => throw new InvalidOperationException(),
                };
                array.SetValue(value, i);
            }
        }
    }
}
