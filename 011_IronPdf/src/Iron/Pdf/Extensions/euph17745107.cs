using Iron.Pdf.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.CompilerServices;
#pragma warning disable
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// String resource serializer
    /// </summary>
    internal sealed class euphgf
    {
        /// <summary>
        /// Get String resource item by index
        /// </summary>
        /// <param name="index">Index associated to string resource item</param>
        /// <returns>string val(resource data)</returns>
        public static string cgrxsd(int index)
        { 
            return StringTable.Instance.GetString(index);
        }

        /// <summary>
        /// Decodes the name of the string resource with the given key
        /// </summary>
        /// <param name="key">Key the name is decoded with</param>
        /// <returns>Decoded name</returns>
        public static string cgrxse(int key)
        {
            char[] chars = "".ToCharArray();
            int i = chars.Length;
            while ((i = i - 1) >= 0)
                chars[i] = (char)(chars[i] ^ 110 ^ key);
            return new string(chars);
        }

        /// <summary>
        /// String resource from serializer 
        /// </summary>
        private sealed class StringTable
        {
            
            private static readonly StringDecoder NameDecoder;
            public static readonly StringTable Instance;
            
            private Dictionary<int, string> strings;
            static StringTable()
            {
                NameDecoder = new StringDecoder(cgrxse);
                Instance = new StringTable();
            }
            private StringTable()
            {
                System.IO.BinaryReader reader;
                long length;
                MemoryStream stream = euphgq.cgrxvo(typeof(StringTable).GetTypeInfo().Assembly.GetManifestResourceStream(NameDecoder(0)));
                length = stream.Length;
                strings = new Dictionary<int, string>();
                reader = new BinaryReader(stream);
                while (stream.Position < length)
                    strings.Add(((int)stream.Position + 61) ^ 15641, reader.ReadString());
            
            }
            public string GetString(int index) 
            {
                return strings[index];
            }
        }  
        
        private delegate string StringDecoder(int key);
    }
    
    internal class euphgg
    {
        /// <summary>
        /// Get Int32 type resource item by index
        /// </summary>
        /// <param name="index">Index associated to Int32 resource item</param>
        /// <returns>Int32 val(resource data)</returns>
        public static int cgrxsg(int index)
        {
            return ValueTable.Instance.Int32Values[index];
        }
        /// <summary>
        /// Get Int64 type resource item by index
        /// </summary>
        /// <param name="index">Index associated to Int64 resource item</param>
        /// <returns>Int64 val(resource data)</returns>
        public static long cgrxsh(int index)
        {
            return ValueTable.Instance.Int64Values[index];
        }
        /// <summary>
        /// Get Single type resource item by index
        /// </summary>
        /// <param name="index">Index associated to Single resource item</param>
        /// <returns>Single val(resource data)</returns>
        public static float cgrxsi(int index)
        {
            return ValueTable.Instance.SingleValues[index];
        }
        /// <summary>
        /// Get Double type resource item by index
        /// </summary>
        /// <param name="index">Index associated to Double resource item</param>
        /// <returns>Double val(resource data)</returns>
        public static double cgrxsj(int index)
        {
            return ValueTable.Instance.DoubleValues[index];
        }

        /// <summary>
        /// Generic array type resource item by byte stream 
        /// </summary>
        /// <param name="data">stream as type: bytes[]</param>
        /// <returns>Array</returns>
        public static Array cgrxsk(byte[] data)
        {
            using (MemoryStream mem = euphgq.cgrxvo(new MemoryStream(data)))
            {
                return ValueTable.ReadArray(mem);
            }
        }

        /// <summary>
        /// Decodes the name of the value resource
        /// </summary>
        /// <returns>Decoded name</returns>
        public static string cgrxsl()
        {
            char[] chars = "0\u0017!\n\u0008".ToCharArray();
            int i = chars.Length;
            while ((i = i - 1) >= 0)
                chars[i] = (char)(chars[i] ^ 121);
            return new string(chars);
        }

        /// <summary>
        /// Common array type resource from serializer 
        /// </summary>
        private sealed class ValueTable
        {
            
            private static readonly NameProvider ResourceName;
            public static readonly ValueTable Instance;
            
            internal int[] Int32Values;
            internal long[] Int64Values;
            internal float[] SingleValues;
            internal double[] DoubleValues;
            static ValueTable()
            {
                ResourceName = new NameProvider(cgrxsl);
                Instance = new ValueTable();
            }
            private ValueTable()
            {
                
                MemoryStream strm = euphgq.cgrxvo(typeof(ValueTable).GetTypeInfo().Assembly.GetManifestResourceStream(ResourceName()));
                Load(strm);
            }
            private void Load(System.IO.Stream input)
            {
                BinaryReader reader = new BinaryReader(input);
                int length;
                
                length = reader.ReadInt32() ^ 1295440734;
                if (length > 0)
                {
                    Int32Values = new int[length];
                    while ((length = length - 1) >= 0)
                            Int32Values[length] = reader.ReadInt32() ^ 356774656;
                }
                length = reader.ReadInt32() ^ 1575688647;
                if (length > 0)
                {
                    Int64Values = new long[length];
                    while ((length = length - 1) >= 0)
                            Int64Values[length] = reader.ReadInt64() ^ 2000493294L;
                }
                
                length = reader.ReadInt32() ^ 310923627;
                if (length > 0)
                {
                    SingleValues = new float[length];
                    while ((length = length - 1) >= 0)
                            SingleValues[length] = reader.ReadSingle();
                }
                
                length = reader.ReadInt32() ^ 1710724816;
                if (length > 0)
                {
                    DoubleValues = new double[length];
                    while ((length = length - 1) >= 0)
                            DoubleValues[length] = reader.ReadDouble();
                }
            }
            internal static Array ReadArray(System.IO.MemoryStream input)
            {
                BinaryReader reader = new BinaryReader(input);
                string typeName;
                int count;
                byte typeInfo;
                Type type;
                Array array;
                typeName = reader.ReadString();
                count = reader.ReadInt32() ^ 16545741;
                typeInfo = reader.ReadByte();
                type = Type.GetType(typeName, true);
                if (typeInfo == 1)
                {
                    byte[] bytes = new byte[count];
                    reader.Read(bytes, 0, count);
                    return bytes;
                }
                if (typeInfo == 2)
                    return reader.ReadChars(count);
                array = Array.CreateInstance(type, count);
                FillArray(typeInfo, array, count, reader);
                return array;

            }
            private static void FillArray(byte typeInfo, Array array, int count, System.IO.BinaryReader reader)
            {
                object value;
                for (int i = 0; i < count; i++)
                {
                    switch (typeInfo)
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
                        default:
                            throw new InvalidOperationException();
                    }
                
                    array.SetValue(value, i);
                }
            }
        }  
        
        private delegate string NameProvider();
    }

    /// <summary>
    /// Provides access to the assemblies embedded in this assembly; used to ensure that all the assemblies
    /// that it depends on are contained within it.
    /// </summary>
    internal class euphgh {
        private static object syncRoot;
        private static int initialized;
        private static System.Collections.Hashtable assemblies;
        private static ResourceNameDecoder resourceName;
        static euphgh()
        {
            syncRoot = new object();
            resourceName = new ResourceNameDecoder(cgrxsq);
        }
        /// <summary>
        /// Sets up an event handler to resolve assemblies that have been embedded inside this assembly.
        /// </summary>
        public static void cgrxsp()
        {
            if (initialized == 0)
            {
                try
                {
                    System.Threading.Monitor.Enter(syncRoot);
                    if (initialized == 0)
                    {
                        System.AppDomain.CurrentDomain.AssemblyResolve += new System.ResolveEventHandler(OnAssemblyResolve);
                        initialized = 1;
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(syncRoot);
                }
            }
        }

        /// <summary>
        /// Decodes the name of the resource holding the embedded assemblies.
        /// </summary>
        /// <param name="key">Key the name is decoded with</param>
        /// <returns>Decoded name</returns>
        public static string cgrxsq(int key) 
        {
            char[] chars = "".ToCharArray();
            int i = chars.Length;
            while ((i = i - 1) >= 0)
                chars[i] = (char)(chars[i] ^ 154 ^ key);
            return new string(chars);
        } 

        /// <summary>
        /// The method that will be called when the CLR fails to find an assembly through its normal binding process.
        /// </summary>
        private static System.Reflection.Assembly OnAssemblyResolve(object sender, System.ResolveEventArgs args)
        {
            return ResolveAssembly(args.Name);
        }

        /// <summary>
        /// Resolve a "missing" assembly by checking to see if it has been embedded as a resource within
        /// this assembly. If it has been found, it is loaded.
        /// </summary>
        private static System.Reflection.Assembly ResolveAssembly(string name)
        {
            byte[] data;
            System.Threading.Monitor.Enter(syncRoot);
            try
            {
                System.IO.Stream stream = typeof(euphgh).Assembly.GetManifestResourceStream(resourceName(112));
                if (stream != null)
                {
                    if (assemblies == null)
                        ReadIndex(stream);
                    EmbeddedAssembly info;
                    if (IsKnownAssembly(name, out info))
                    {
                        if (info.LoadedAssembly == null)
                        {
                            stream.Seek(info.Offset, System.IO.SeekOrigin.Begin);
                            System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
                            data = new byte[reader.ReadInt32() ^ 1850408822];
                            reader.Read(data, 0, data.Length);
                            data = euphgq.cgrxvo(new System.IO.MemoryStream(data)).ToArray();
                            info.LoadedAssembly = System.Reflection.Assembly.Load(data);
                        }
                        return (System.Reflection.Assembly)info.LoadedAssembly;
                    }
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(syncRoot);
            }
            return null;
        }

        /// <summary>
        /// Determines whether the specified name is a known assembly.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="info">The info.</param>
        /// <returns><c>true</c> if [is known assembly] [the specified name]; otherwise, <c>false</c>.</returns>
        private static bool IsKnownAssembly(string name, out EmbeddedAssembly info)
        {
            bool flag;
            info = null;
            if (assemblies.ContainsKey(name))
            {
                info = (EmbeddedAssembly)assemblies[name];
                return true;
            }
            else
            {
                string[] nameParts = new System.Reflection.AssemblyName(name).FullName.Split(',');
                System.Collections.IEnumerator enumerator = assemblies.Keys.GetEnumerator();
                try
                {
                    
                    while(enumerator.MoveNext())
                    {
                        string ja = (string)enumerator.Current;
                        if (string.Equals(ja.Split(',')[0], nameParts[0], System.StringComparison.OrdinalIgnoreCase))
                        {
                            flag = true;
                            info = (EmbeddedAssembly)assemblies[ja];
                            return flag;
                        }
                    }
                }
                finally
                {
                    System.IDisposable disposable;
                    if ((disposable = enumerator as System.IDisposable) != null)
                        disposable.Dispose();
                }
            }
            return false;
        
        } 

        /// <summary>
        /// Parses the packed data into an intermediate structure associating the assemblies with where they are contained within it.
        /// </summary>
        /// <param name="packed">The packed data.</param>
        private static void ReadIndex(System.IO.Stream packed)
        {
            int assemblyCount;
            int aliasLocal;
            long offsetLocal;
            string nameLocal;
            char[] runningNameLocal;
            long positionLocal;
            System.IO.BinaryReader reader = new System.IO.BinaryReader(packed);
            positionLocal = reader.ReadInt64() ^ 2053814609L;
            packed.Seek(positionLocal, System.IO.SeekOrigin.Begin);
            assemblyCount = reader.ReadInt32();
            assemblies = new System.Collections.Hashtable();
            aliasLocal = 0;
            while (aliasLocal < assemblyCount)
            {
                nameLocal = reader.ReadString();
                runningNameLocal = new char[nameLocal.Length];
                int i = 0;
                while (i < runningNameLocal.Length)
                {
                    runningNameLocal[i] = (char)(nameLocal[i] ^ 3598);
                    i++;
                }

                offsetLocal = reader.ReadInt64();
                assemblies[new string(runningNameLocal)] = new EmbeddedAssembly(offsetLocal);
                aliasLocal++;
            }
        }
        /// <summary>
        /// Represents an assembly that has been embedded at a particular position in a shared datastream.  This class is used
        /// to maintain an internal datastructure mapping simple assembly names to the position of the assembly data in the compressed stream.
        /// </summary>
        private class EmbeddedAssembly
        {
            public long Offset;
            public object LoadedAssembly;
            
            public EmbeddedAssembly(long offset) 
            {
                Offset = offset;
            }
        }
        private delegate string ResourceNameDecoder(int key);
    }
}
