/*
 * Keeps one process-wide dictionary of fonts keyed by strings from ofotuh.fvpuoy, so repeated
 * requests with the same name and style, name, or descriptor get the same ofotuh back. The
 * singleton is created lazily with double-checked locking. Each GetFont lookup and insert runs
 * under Locks' first monitor, entered and exited in try/finally. The name-and-style overload
 * builds a descriptor and calls the descriptor overload, which re-enters the monitor this thread
 * already holds; Monitor allows that.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class FontCache
    {
        /// <summary>
        /// Volatile, so a thread that sees a non-null value in the unlocked check also sees a fully
        /// constructed instance.
        /// </summary>
        static volatile FontCache instance;
        readonly Dictionary<string, ofotuh> fonts;
        FontCache() => fonts = new Dictionary<string, ofotuh>();
        static ofotum CreateFont(string key, string name, byte[] data) => new ofotum(key, name, data);
        static FontCache Instance
        {
            get
            {
                // The outer check skips locking once the instance exists. The inner check stops
                // two threads that both saw null from each creating one.
                if (instance == null)
                {
                    try
                    {
                        Locks.EnterFirst();
                        if (instance == null)
                            instance = new FontCache();
                    }
                    finally
                    {
                        Locks.ExitFirst();
                    }
                }
                return instance;
            }
        }
        public static ofotuh GetFont(string name, int style)
        {
            // An empty name is rejected here as well as null.
            if (string.IsNullOrEmpty(name)) throw new ArgumentNullException(ofoxdf.ryfcoj(394523));
            string key = ofotuh.fvpuoy(name, style);
            try
            {
                Locks.EnterFirst();
                ofotuh font;
                if (!Instance.fonts.TryGetValue(key, out font))
                {
                    // The nested call may already have stored a font in the dictionary, so the Add
                    // below is guarded to avoid an ArgumentException on a duplicate key.
                    font = GetFont(new ofotwq(name, ofoxdg.ayct(82), style));

                    if (!Instance.fonts.ContainsKey(key))
                        Instance.fonts.Add(key, font);
                    else
                    {
                        (Instance).GetType();
                    }
                }
                return font;
            }
            finally
            {
                Locks.ExitFirst();
            }
        }
        public static ofotuh GetFont(string name, byte[] data)
        {
            string key = ofotuh.fvpuoy(name);
            try
            {
                Locks.EnterFirst();
                ofotuh font;
                if (!Instance.fonts.TryGetValue(key, out font))
                {
                    // The data is used only on the first request for this key. Later calls with
                    // the same name return the cached font, whatever data they pass.
                    font = CreateFont(key, name, data);
                    Instance.fonts.Add(key, font);
                }
                return font;
            }
            finally
            {
                Locks.ExitFirst();
            }
        }

        public static ofotuh GetFont(ofotwq descriptor)
        {
            if (descriptor == null)
                throw new ArgumentNullException(ofoxdf.ryfcoj(394604));
            string key = ofotuh.fvpuoy(descriptor);
            try
            {
                Locks.EnterFirst();
                ofotuh font;
                if (!Instance.fonts.TryGetValue(key, out font))
                {
                    font = new ofotum(key, descriptor);
                    Instance.fonts.Add(key, font);
                }
                return font;
            }
            finally
            {
                Locks.ExitFirst();
            }
        }
    }
}
