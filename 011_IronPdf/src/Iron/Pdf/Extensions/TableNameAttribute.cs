/*
 * Marks a class with a fixed table name, which TableRecord<T>.TableName reads in place of the
 * type's own name.
 */
using System;

namespace Iron.Pdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    internal class TableNameAttribute : Attribute
    {
        private readonly string name;
        public string Name
        {
            get
            {
                return name;
            }
        }

        public TableNameAttribute(string name)
        {
            this.name = name;
        }
    }
}
