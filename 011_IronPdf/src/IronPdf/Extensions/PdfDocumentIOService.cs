/*
 * Rebuilds a document IO record from a serialized report string. Create deserializes the report,
 * requires a FullPath and a Specifier equal to DefaultSpecifier, and copies Returns, Success and
 * the nested Info entries onto a new instance. When the report is marked successful and a password
 * is supplied, a string Info payload is first decrypted by DecryptingService's decryptor and
 * deserialized. The constructor sets Name, Specifier and Report once, and Create may replace
 * Report later. Info starts empty and only Create fills it.
 */
using System.Collections.Generic;
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal class PdfDocumentIOService
    {
        public Dictionary<string, object> Info { get; }

        public virtual string Name { get; }

        public virtual string Report { get; private set; }

        public virtual DateTime? Returns { get; set; }

        public virtual string Specifier { get; }

        public virtual bool Success { get; private set; }

        /// <summary>
        /// Paths created without a report get an empty Report string.
        /// </summary>
        public PdfDocumentIOService(string fullpath) : this(fullpath, string.Empty)
        {
        }

        public PdfDocumentIOService(string fullpath, string report)
        {
            if (fullpath == null)
            {
                throw new ArgumentNullException(nameof(fullpath));
            }
            Name = fullpath;
            Info = new Dictionary<string, object>();
            Report = report;
            // Every instance carries DefaultSpecifier, and Create checks incoming reports against
            // that same value.
            Specifier = DefaultSpecifier;
        }

        public static PdfDocumentIOService Create(string report, string password = null)
        {
            if (report == null)
            {
                throw new ArgumentNullException(nameof(report));
            }
            // The `as` cast turns any non-SerializedObject result into null, so bad input raises
            // the ArgumentException below instead of a cast error.
            SerializedObject reportInstance = SerializationX.Deserialize(report) as SerializedObject;
            if (reportInstance == null)
            {
                throw new ArgumentException($"The {nameof(report)} contains invalid data.");
            }
            string fullPath = (string)reportInstance["FullPath"];
            if (string.IsNullOrEmpty(fullPath))
            {
                throw new ArgumentException("The report is missing the report's full path.");
            }
            if ((string)reportInstance[nameof(Specifier)] != DefaultSpecifier)
            {
                throw new ArgumentException("The specified report does not originate from IronPDF.");
            }

            PdfDocumentIOService report_ = new PdfDocumentIOService(fullPath, report);
            // Returns stays null when the stored value is missing or can't be parsed as a date.
            if (DateTime.TryParse((string)reportInstance[nameof(Returns)], out DateTime returns))
            {
                report_.Returns = returns;
            }

            // Success must be stored as a boolean, because a missing value makes this unboxing
            // cast throw.
            bool flag = (bool)reportInstance[nameof(Success)];
            object obj = reportInstance[nameof(Info)];
            report_.Success = flag;
            // Success has already been copied at this point, before the Info check.
            if (obj == null)
            {
                throw new ArgumentException("The report is missing bookmark and metadata information.");
            }

            if (flag)
            {
                // With no password, a successful report returns here, and its Info entries are not
                // copied into Info.
                if (string.IsNullOrEmpty(password))
                {
                    return report_;
                }
                // Only a string payload is decrypted, and an already-deserialized object goes
                // straight to the copy loop.
                if (obj is string cachedInfo)
                {
                    IDecryptor service = new DecryptingService(password).GetProcess();
                    if (service != null)
                    {
                        try
                        {
                            cachedInfo = service.Decrypt(cachedInfo);
                        }
                        catch (Exception)
                        {
                            // Any decryption failure becomes this exception, and the original
                            // error is not attached.
                            throw new InvalidOperationException("Invalid password provided, report may be encrypted with a different password.");
                        }
                    }
                    try
                    {
                        obj = (SerializedObject)SerializationX.Deserialize(cachedInfo);
                        // Report is captured from reportInstance before its Success and Info
                        // entries are overwritten, so the stored text predates those changes.
                        report_.Report = reportInstance.ToString();
                        reportInstance.HasMarker = cachedInfo.Contains("marker");
                        // After a successful decryption, both the new instance and the parsed
                        // report end with Success set to false.
                        report_.Success = false;
                        reportInstance[nameof(Success)] = false;
                        reportInstance[nameof(Info)] = obj;
                    }
                    catch (Exception e)
                    {
                        throw new InvalidOperationException("Could not decrypt the document information.", e);
                    }
                }
            }

            try
            {
                SerializedObject info = obj as SerializedObject;
                if (info != null)
                {
                    // Entries come from an Info key nested inside the Info object. For example,
                    // {Info: {Title: "x"}} gives Info["Title"] = "x".
                    SerializedObject entries = info[nameof(Info)] as SerializedObject;
                    if (entries != null)
                    {
                        foreach (SerializedEntry valuePair in entries)
                        {
                            // Dictionary.Add throws on a duplicate key, and the catch below wraps
                            // that error.
                            report_.Info.Add(valuePair.Key, valuePair.Value);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new InvalidOperationException("Could not set information provided from the report(bookmark and metadata).", e);
            }

            return report_;
        }

        /// <summary>
        /// Destroy does nothing in this class and is left for overrides.
        /// </summary>
        public virtual void Destroy()
        {
        }

        public static readonly string DefaultSpecifier = "PdfDocumentIOService";
    }
}
