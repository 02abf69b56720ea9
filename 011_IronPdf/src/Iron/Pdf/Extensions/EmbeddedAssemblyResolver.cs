using System;
using System.IO;
using System.Reflection;
using System.Collections;
using System.Threading;

namespace Iron.Pdf.Extensions
{
  /// <summary>
  /// Resolves assemblies from an archive embedded as a resource.
  /// </summary>
  internal class EmbeddedAssemblyResolver
  {
    #region Entries
    /// <summary>
    /// An assembly stored in the embedded archive.
    /// </summary>
    private class EmbeddedAssembly
    {
      /// <summary>
      /// Offset of the assembly data in the archive.
      /// </summary>
      public long Offset;
      /// <summary>
      /// The loaded assembly, once loaded.
      /// </summary>
      public object Assembly;
      /// <summary>
      /// Creates an entry at the given offset.
      /// </summary>
      public EmbeddedAssembly(long offset)
      {
        this.Offset = offset;
      }
    }
    private delegate string NameDecoder(int key);
    public static string DecodeResourceName(int key)
    {
      char[] chars = "O@gc".ToCharArray();
      int i = chars.Length;
      while (i-- > 0)
      {
        chars[i] = (char)(chars[i] ^ 92 ^ key);
      }
      return new string(chars);
    }
    private static object syncRoot = new object();
    private static int registered = 0;
    private static Hashtable index;
    private static NameDecoder resourceNameDecoder = new NameDecoder(DecodeResourceName);
    #endregion
    public static void Register()
    {
      // Double-checked lock, so the handler is attached only once even when threads race.
      if (registered == 0)
      {
        try
        {
        Monitor.Enter(syncRoot);
        if (registered == 0)
        {
          AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
          registered = 1;
        }
        }
        finally
        {
          Monitor.Exit(syncRoot);
        }
      }
    }

    /// <summary>
    /// Handles AssemblyResolve.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="args">The <see cref="ResolveEventArgs"/> instance containing the event data.</param>
    /// <returns>Assembly.</returns>
    private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
    {
      return ResolveAssembly(args.Name);
    }

    /// <summary>
    /// Gets the assembly.
    /// </summary>
    /// <param name="name">The assembly name.</param>
    /// <returns>System.Reflection.Assembly.</returns>
    private static Assembly ResolveAssembly(string name)
    {
      // The lock makes building the index and loading each entry happen one at a time, so each
      // entry's assembly is loaded only once.
      Monitor.Enter(syncRoot);
      try
      {
        Stream archive = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(resourceNameDecoder(120));
        if(archive != null)
        {
          // The index is built on the first resolve and then reused. Only entry offsets from the
          // archive are used after that.
          if(index == null)
          {
            LoadIndex(archive);
          }
          if(TryFindEntry(name, out EmbeddedAssembly entry))
          {
            if(entry.Assembly == null)
            {
              // Entry layout at Offset: an Int32 byte count masked by 214767223, followed by that
              // many bytes.
              archive.Seek(entry.Offset, SeekOrigin.Begin);
              byte[] data;
              BinaryReader reader = new BinaryReader(archive);
              data = new byte[reader.ReadInt32() ^ 214767223];
              reader.Read(data, 0, data.Length);
              data = fsoxnw.jgnktz(new MemoryStream(data)).ToArray();
              // The loaded assembly is cached on the entry, so later requests for the same name
              // return the same instance.
              entry.Assembly = Assembly.Load(data);
            }
            return (Assembly) entry.Assembly;
          }
        }
      }
      catch(Exception)
      {
      }
      finally
      {
        Monitor.Exit(syncRoot);
      }
      return null;
    }

    /// <summary>
    /// Finds the archive entry for an assembly name.
    /// </summary>
    /// <param name="name">The requested assembly name.</param>
    /// <param name="entry">The matching entry.</param>
    private static bool TryFindEntry(string name, out EmbeddedAssembly entry)
    {
      entry = null;
      // An exact match on the full requested name is tried first.
      if (index.ContainsKey(name))
      {
        entry = (EmbeddedAssembly) index[name];
        return true;
      }

      // System.Reflection.AssemblyName.FullName is of the following format;
      // Name,Version=x.x.x.x,Culture=XX,PublicKeyToken=XXXXXXXXXXXXXXXX
      // Fall back to matching only the simple assembly name.
      string[] requested = new AssemblyName(name).FullName.Split(',');
      // Hashtable order is not defined. If several keys share a simple name, any one of them may
      // be returned.
      foreach(string key in index.Keys)
      {
        if(string.Equals(key.Split(',')[0], requested[0], StringComparison.OrdinalIgnoreCase))
        {
          entry = (EmbeddedAssembly) index[key];
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Reads the archive's index of assembly names and offsets.
    /// </summary>
    /// <param name="archive">The embedded archive.</param>
    private static void LoadIndex(Stream archive)
    {
      BinaryReader reader = new BinaryReader(archive);
      // The first Int64 of the archive, XORed with 1016553331, gives the position of the index.
      archive.Seek(reader.ReadInt64()^1016553331L, SeekOrigin.Begin);
      int count = reader.ReadInt32();
      index = new Hashtable();
      for(int entryIndex = 0; entryIndex < count; entryIndex++)
      {
        string encodedName = reader.ReadString();
        int nameLength = encodedName.Length;
        char[] nameChars = new char[nameLength];
        for(int charIndex = 0; charIndex < nameChars.Length; charIndex++)
        {
          // Each name character is XORed with 0x0f0f to restore the assembly name.
          nameChars[charIndex] = (char) (encodedName[charIndex] ^ 0x0f0f);
        }
        // A duplicate name replaces the earlier entry, so the last offset read wins.
        index[new string(nameChars)] = new EmbeddedAssembly(reader.ReadInt64());
      }   
    }
  }
}
