using System;
using System.Configuration;
using System.Windows.Forms;

namespace proprint_windows
{
    public static class Program
    {
        // proprint_windows.exe [websocket-url token]; without arguments both come from the .exe.config.
        [STAThread]
        public static void Main(string[] args)
        {
            // With only a URL argument, the token still comes from the config; a key missing there
            // gives null.
            string url = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["WebSocketUrl"];
            string token = args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["Token"];
            Application.EnableVisualStyles();
            Application.Run(new MainForm(url, token));
        }
    }
}
