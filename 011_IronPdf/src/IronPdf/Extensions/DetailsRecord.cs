/*
 * Holds one record's details as plain mutable values, each private field exposed through a
 * property that reads or writes it directly. Until set, the string and Version fields are null,
 * the bools false and the enum fields their zero value.
 */
using System;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Being internal and sealed, it can only be used inside this assembly and cannot be
    /// subclassed.
    /// </summary>
    internal sealed class DetailsRecord
    {
        private RecordKind kind;
        private string name;
        private string key;
        private string owner;
        private bool isActive;
        private RecordStatus status;
        private bool isTrial;
        /// <summary>
        /// System.Version is a reference type, so this stays null until assigned.
        /// </summary>
        private Version version;
        private string company;
        private string email;
        private string product;
        private string edition;
        private string platform;
        private string notes;
        /// <summary>
        /// No accessor validates or copies its value, so null or empty strings pass straight
        /// through.
        /// </summary>
        public RecordKind Kind { get => kind; set => kind = value; }
        public string Name { get => name; set => name = value; }
        public string Key { get => key; set => key = value; }
        public string Owner { get => owner; set => owner = value; }
        public bool IsActive { get => isActive; set => isActive = value; }
        public RecordStatus Status { get => status; set => status = value; }
        public bool IsTrial { get => isTrial; set => isTrial = value; }
        public Version Version { get => version; set => version = value; }
        public string Company { get => company; set => company = value; }
        public string Email { get => email; set => email = value; }
        public string Product { get => product; set => product = value; }
        public string Edition { get => edition; set => edition = value; }
        public string Platform { get => platform; set => platform = value; }
        public string Notes { get => notes; set => notes = value; }
    }
}
