/*
 * Defines a class-only attribute that stores one string supplied at construction and exposes it
 * through a read-only property.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Extensions.Configuration;

namespace Iron.Pdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    internal class NameAttribute : Attribute
    {
        private readonly string name;

        public string Name { get { return name; } }

        /// <summary>
        /// The argument is stored unchecked, so null or empty passes through.
        /// </summary>
        public NameAttribute(string name)
        {
            this.name = name;
        }
    }
}
