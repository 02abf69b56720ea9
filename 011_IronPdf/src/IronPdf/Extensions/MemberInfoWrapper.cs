/*
 * Builds a key lookup for a type by reflection. Each field carrying exactly one SingleKeyAttribute
 * yields a ZipEntryFactory built from that attribute, with the field's value as its key. The
 * indexer returns the entry for a key, or null when there is none.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal sealed class MemberInfoWrapper
	{
		private readonly Dictionary<string, ZipEntryFactory> descriptors;

		public MemberInfoWrapper(Type type)
		{
			descriptors = new Dictionary<string, ZipEntryFactory>();
			FieldInfo[] fields = type.GetFields((BindingFlags)mumfwq.eyypbk(133));
			for (int i = mumfwq.eyypbk(0); i < fields.Length; i += mumfwq.eyypbk(1))
			{
				FieldInfo fieldInfo = fields[i];
				object[] attributes = fieldInfo.GetCustomAttributes(typeof(SingleKeyAttribute), mumfwq.eyypbk(0) != 0);
				if (attributes.Length == mumfwq.eyypbk(1))
				{
					ZipEntryFactory descriptor = new ZipEntryFactory((SingleKeyAttribute)attributes[mumfwq.eyypbk(0)]);
					// GetValue(null) reads the field as static; a repeated key replaces the
					// earlier entry.
					descriptor.KeyValue = (string)fieldInfo.GetValue(null);
					descriptors[descriptor.KeyValue] = descriptor;
				}
			}
		}

		public ZipEntryFactory this[string key]
		{
			get
			{
				ZipEntryFactory descriptor;
				descriptors.TryGetValue(key, out descriptor);
				return descriptor;
			}
		}
	}
}
