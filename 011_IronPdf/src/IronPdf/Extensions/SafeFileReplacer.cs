/*
 * Writes a file through a temporary path and then swaps it into place over the target. The
 * constructor resolves the path and obtains TempPath from a wwbnfm instance. Commit is called
 * once. It either just disposes that instance or, when apply is true, copies attributes onto
 * TempPath, moves it over the target with retries, and sets albtxt before disposing.
 */
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace IronPdf.Extensions
{
    internal class SafeFileReplacer
    {
        /// <summary>
        /// Total wait budget in milliseconds. With the 100 ms interval, this allows up to 100
        /// retries after the first attempt.
        /// </summary>
        private const int RetryTimeout = 10000;
        private const int RetryInterval = 100;
        private readonly string attributeSourcePath;
        private wwbnfm tempFile;
        private readonly string tempPath;

        internal SafeFileReplacer(string path, string attributeSource)
        {
            var resolvedPath = wwbnmx.lefmfq(path);
            attributeSourcePath = attributeSource;
            tempFile = new wwbnfm(resolvedPath);

            // If the temp path cannot be obtained, the wwbnfm instance is disposed before
            // rethrowing, since no Commit will run to release it.
            try
            {
                tempPath = tempFile.lrnrnf(wwbpcs.dulxbi(418818));
            }
            catch
            {
                ((IDisposable)tempFile).Dispose();
                tempFile = null;
                throw;
            }
        }

        internal string TempPath => tempPath;

        internal void Commit(string targetPath, bool apply)
        {
            try
            {
                if (!apply)
                {
                    return;
                }

                // Attributes come from the existing target when there is one, so the replaced file
                // keeps them. Only a new target falls back to attributeSourcePath; with neither,
                // the temp file keeps its own attributes.
                if (File.Exists(targetPath))
                {
                    ProbeWritable(targetPath);
                    CopyAttributes(targetPath, TempPath);
                }
                else if (attributeSourcePath != null)
                {
                    CopyAttributes(attributeSourcePath, TempPath);
                }

                MoveWithRetry(TempPath, targetPath);

                // This line is reached only when MoveWithRetry returns without throwing.
                tempFile.albtxt = true;
            }
            finally
            {
                ((IDisposable)tempFile).Dispose();
                // Commit works once per instance, because tempFile is null afterwards.
                tempFile = null;
            }
        }

        private void CopyAttributes(string sourcePath, string destinationPath)
        {
            var attributes = File.GetAttributes(sourcePath);
            File.SetAttributes(destinationPath, attributes);
        }

        /// <summary>
        /// An IOException, such as a sharing conflict, is ignored. UnauthorizedAccessException and
        /// other errors propagate, so Commit fails before the move when the target cannot be opened
        /// for writing.
        /// </summary>
        private void ProbeWritable(string path)
        {
            FileStream stream = null;

            try
            {
                stream = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
            }
            catch (IOException)
            {
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
        }

        private void MoveWithRetry(string sourcePath, string destinationPath)
        {
            int waited = 0;
            bool moved = TryReplace(sourcePath, destinationPath);

            // Retrying continues only while the target still exists and IsLocked reports it as not
            // locked. A missing or locked target ends the loop at once and leads to the exception.
            while (!moved && waited < RetryTimeout && File.Exists(destinationPath) && !IsLocked(destinationPath))
            {
                Thread.Sleep(RetryInterval);
                waited += RetryInterval;
                moved = TryReplace(sourcePath, destinationPath);
            }

            if (!moved)
            {
                throw new ConfigurationErrorsException(string.Format(wwbnfl.pefhax, destinationPath));
            }
        }

        private bool TryReplace(string sourcePath, string destinationPath)
        {
            try
            {
                if (File.Exists(destinationPath))
                {
                    // A null backup name means no backup copy of the old target is kept.
                    File.Replace(sourcePath, destinationPath, null);
                }
                else
                {
                    File.Move(sourcePath, destinationPath);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        private static bool IsLocked(string path)
        {
            Stream stream = null;

            if (!File.Exists(path))
            {
                return false;
            }

            try
            {
                stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete);
                return false;
            }
            catch
            {
                return true;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
        }
    }
}
