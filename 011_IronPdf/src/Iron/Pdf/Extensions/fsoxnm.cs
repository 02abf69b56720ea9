/*
 * Serves numeric constants and typed arrays from embedded resources. The four Get methods index
 * arrays that the ConstantStore singleton fills once, on first use, from a resource stream passed
 * through fsoxnw.jgnktz. ReadArray instead decodes a caller-supplied byte block the same way and
 * rebuilds one array from a type name, a length and an element-kind byte.
 */
using System;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
  /// <summary>
  /// Looks up numbers and arrays stored in embedded, compressed tables.
  /// </summary>
  internal class ConstantTable
  {
  private delegate string NameDecoder();
    public static int GetInt32(int index)
    {
      // Throws NullReferenceException if the ints section held no entries, because Load then
      // leaves this array null.
      return ConstantStore.Instance.ints[index];
    }
    public static long GetInt64(int index)
    {
      return ConstantStore.Instance.longs[index];
    }
    public static float GetSingle(int index)
    {
      return ConstantStore.Instance.floats[index];
    }
    public static double GetDouble(int index)
    {
      return ConstantStore.Instance.doubles[index];
    }
    public static Array ReadArray(byte[] data)
    {
      using (MemoryStream stream = fsoxnw.jgnktz(new MemoryStream(data))) return ConstantStore.ReadArray(stream);
    }
    private sealed class ConstantStore
    {
      /// <summary>
      /// Kept above Instance: static initializers run in text order, and the constructor needs this
      /// delegate.
      /// </summary>
      private static readonly NameDecoder resourceNameDecoder = new NameDecoder(ConstantTable.DecodeResourceName);
      public static readonly ConstantStore Instance = new ConstantStore();
      internal int[] ints;
      internal long[] longs;
      internal float[] floats;
      internal double[] doubles;
      private ConstantStore()
      {
        MemoryStream stream = fsoxnw.jgnktz(typeof(ConstantStore).GetTypeInfo().Assembly.GetManifestResourceStream(resourceNameDecoder()));
        Load(stream);
      }
      private void Load(Stream input)
      {
        // Sections are read in fixed order (ints, longs, floats, then doubles), each as a masked
        // Int32 count followed by its values.
        BinaryReader reader = new BinaryReader(input);
        int count;
        count = reader.ReadInt32() ^ 1199328798;
        if(count>0)
        {
          ints = new int[count];
          // Fills from the last index down, so the value read first lands at index count - 1.
          while((count-=1)>=0)
          {
            ints[count] = reader.ReadInt32() ^ 1161294033;
          }
        }
        count = reader.ReadInt32() ^ 1518538958;
        if(count>0)
        {
          longs = new long[count];
          while((count-=1)>=0)
          {
            // The int mask widens to a long with zero high bits, so only the low 32 bits are
            // unmasked.
            longs[count] = reader.ReadInt64() ^ 1047745450;
          }
        }
        count = reader.ReadInt32() ^ 108215295;
        if(count>0)
        {
          floats = new float[count];
          while((count-=1)>=0)
          {
            // Floats and doubles are stored without a mask.
            floats[count] = reader.ReadSingle();
          }
        }
        count = reader.ReadInt32() ^ 1331781839;
        if(count>0)
        {
          doubles = new double[count];
          while((count-=1)>=0)
          {
            doubles[count] = reader.ReadDouble();
          }
        }
      }
      internal static Array ReadArray(MemoryStream input)
      {
        BinaryReader reader = new BinaryReader(input);
        string typeName = reader.ReadString();
        int length = reader.ReadInt32() ^ 2004008023;
        byte kind = reader.ReadByte();
        // Resolved with throwOnError true even when the kind byte makes it unused, so an unknown
        // type name throws.
        Type elementType = Type.GetType(typeName, true);
        // Kind 1 returns raw bytes and kind 2 returns chars directly; every other kind goes
        // through FillArray.
        if(kind==1)
        {
          byte[] bytes = new byte[length];
          reader.Read(bytes, 0, length);
          return bytes;
        }
        if(kind==2)
        {
          return reader.ReadChars(length);
        }
        else
        {
          Array array = Array.CreateInstance(elementType, length);
          FillArray(kind, array, length, reader);
          return array;
        }
      }
      private static void FillArray(byte kind, Array array, int length, BinaryReader reader)
      {
        for(int i = 0;i<length;i++)
        {
          object value;
          // Kinds 3 to 13 each read one primitive per element; any other kind throws
          // InvalidOperationException on the first element, provided length is above zero.
          switch(kind)
            {
              case(3):
                value = reader.ReadBoolean();
                break;
              case(4):
                value = reader.ReadDouble();
                break;
              case(5):
                value = reader.ReadInt16();
                break;
              case(6):
                value = reader.ReadInt32();
                break;
              case(7):
                value = reader.ReadInt64();
                break;
              case(8):
                value = reader.ReadSByte();
                break;
              case(9):
                value = reader.ReadSingle();
                break;
              case(10):
                value = reader.ReadUInt16();
                break;
              case(11):
                value = reader.ReadUInt32();
                break;
              case(12):
                value = reader.ReadUInt64();
                break;
              case(13):
                value = reader.ReadDecimal();
                break;
              default:
                throw new InvalidOperationException();
              }
              array.SetValue(value, i);
          }
      }
    }
    public static string DecodeResourceName()
    {
      char[] chars = " \u001A\u0002%#".ToCharArray();
      int i = chars.Length;
      while ((i -= 1) >= 0)
      {
        // Both masks are applied to every character, last to first, to produce the resource name.
        chars[i] = (char)(chars[i] ^ 55 ^ 91);
      }
      return new string(chars);
    }
  }
}
