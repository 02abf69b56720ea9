/*
 * Reads a config file from disk and deserializes its whole text with fvdzck.hjlizq into three
 * string lists, verify, install and runtime, each starting as an empty array.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal class ChromeDeploymentConfig
    {
        [fvdzcv("verify")]
        public string[] verify { get; set; } = new string[0];

        [fvdzcv("install")]
        public string[] install { get; set; } = new string[0];

        [fvdzcv("runtime")]
        public string[] runtime { get; set; } = new string[0];

        public ChromeDeploymentConfig()
        {
        }

        /// <summary>
        /// Throws if the path does not exist; otherwise returns the deserialized result as is.
        /// </summary>
        internal static ChromeDeploymentConfig Load(string path)
        {
            if (!File.Exists(path))
                throw new Exception("Could not find json config for chrome : " + path + fvedlo.igfdbp(6303));
            string contents = File.ReadAllText(path);
            return fvdzck.hjlizq<ChromeDeploymentConfig>(contents);
        }
    }
}
