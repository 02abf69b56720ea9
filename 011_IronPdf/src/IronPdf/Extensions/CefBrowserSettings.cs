using System;
using System.IO;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    internal class CefBrowserSettings :
        Engines.Chrome.IMarshalableStruct, IDisposable
    {
        public bool MultiThreadedMessageLoop { get; set; }

        public bool WindowlessRenderingEnabled { get; set; }

        public bool NoSandbox { get; set; }

        public int LogSeverity { get; set; }

        public string BrowserSubprocessPath { get; set; }

        public string ResourcesDirPath { get; set; }

        /// <summary>
        /// Raw structure whose string pointers are freed by <see cref="DeletePointer"/>.
        /// </summary>
        private stCefBrowserSettings nativeSettings;

        /// <summary>
        /// Structure self pointer. It should be allocated by <see cref="System.Runtime.InteropServices.Marshal.AllocHGlobal(int)"/>
        /// Use this property to free allocated memory when buffer is pointer to heap.
        /// </summary>
        private IntPtr settings;

        public CefBrowserSettings(string directory, string fileName, bool multiThreadedMessageLoop)
        {
            settings = IntPtr.Zero;
            nativeSettings.BrowserSubprocessPath = IntPtr.Zero;
            nativeSettings.ResourcesDirPath = IntPtr.Zero;
            MultiThreadedMessageLoop = multiThreadedMessageLoop;
            WindowlessRenderingEnabled = false;
            NoSandbox = true;
            LogSeverity = 65;
            BrowserSubprocessPath = Path.Combine(directory, fileName);
            ResourcesDirPath = directory;
        }

        public static implicit operator IntPtr(CefBrowserSettings settings)
        {
            return settings.GetPointer();
        }

        /// <summary>
        /// This is normal C# destructor.
        /// Sometimes because CLR behaviour C# destructor never called.
        /// So then, it should be called explicitly.
        /// </summary>
        ~CefBrowserSettings()
        {
            Dispose();
        }

        /// <summary>
        /// Release all unmanaged memory.
        /// </summary>
        public void DeletePointer()
        {
            if (settings != IntPtr.Zero)
            {
                if (nativeSettings.BrowserSubprocessPath != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(nativeSettings.BrowserSubprocessPath);
                }
                if (nativeSettings.ResourcesDirPath != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(nativeSettings.ResourcesDirPath);
                }
                Marshal.FreeHGlobal(settings);
            }

            //Set point after
            settings = IntPtr.Zero;
            nativeSettings.BrowserSubprocessPath = IntPtr.Zero;
            nativeSettings.ResourcesDirPath = IntPtr.Zero;
        }

        /// <summary>
        /// Shortcut for <see cref="DeletePointer"/>. It should be called
        /// if you pass CefBrowserSettings to any functions.
        /// </summary>
        public void Dispose()
        {
            DeletePointer();
        }

        /// <summary>
        /// Allocate settings and populate it with values of this class.
        /// </summary>
        public IntPtr GetPointer()
        {
            DeletePointer();
            stCefBrowserSettings tempobj = new stCefBrowserSettings();

            tempobj.MultiThreadedMessageLoop = MultiThreadedMessageLoop ? 1 : 0;
            tempobj.WindowlessRenderingEnabled = WindowlessRenderingEnabled ? 1 : 0;
            tempobj.NoSandbox = NoSandbox ? 1 : 0;
            tempobj.BrowserSubprocessPath = Engines.Chrome.StringMarshaler.StringToPointer(BrowserSubprocessPath);
            tempobj.ResourcesDirPath = Engines.Chrome.StringMarshaler.StringToPointer(ResourcesDirPath);
            tempobj.LogSeverity = LogSeverity;
            tempobj.Reserved = 1;

            //Allocate settings structure
            settings = Marshal.AllocHGlobal(Marshal.SizeOf(tempobj));
            Marshal.StructureToPtr(tempobj, settings, false);
            nativeSettings = tempobj;

            return settings;
        }

        /// <summary>
        /// Define  raw structure to be passed into chromium
        /// </summary>
        private struct stCefBrowserSettings
        {
            public int MultiThreadedMessageLoop;
            public int WindowlessRenderingEnabled;
            public int NoSandbox;
            public IntPtr BrowserSubprocessPath;
            public IntPtr ResourcesDirPath;
            public int LogSeverity;
            public int Reserved;
        }
    }
}
