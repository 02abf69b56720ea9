/*
 * Builds a lookup from key strings to KeyDescriptor objects by reflecting over a type's fields.
 * Each selected field that carries the expected nexakl attributes yields a descriptor, keyed by
 * the field's string value.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal class DictionaryMeta
	{
		readonly Dictionary<string, KeyDescriptor> _descriptors;

		public DictionaryMeta ( Type type )
		{
			_descriptors = new Dictionary<string, KeyDescriptor>();

			FieldInfo[] fields = type.GetFields ( (BindingFlags) nexayw.uugero ( 137 ) );

			for ( int i = nexayw.uugero ( 0 ); i < fields.Length; i += nexayw.uugero ( 2 ) )
			{
				FieldInfo field = fields[ i ];

				object[] attribute = field.GetCustomAttributes ( typeof (nexakl), nexayw.uugero ( 0 ) != 0 );

				if ( attribute.Length != nexayw.uugero ( 2 ) )
				{
					continue;
				}

				KeyDescriptor descriptor = new KeyDescriptor ( (nexakl) attribute[ nexayw.uugero ( 0 ) ] );

				descriptor.KeyValue = (string) field.GetValue( null );

				// Because this uses indexer assignment, a later field with the same value replaces
				// the earlier descriptor instead of throwing.
				_descriptors[ descriptor.KeyValue ] = descriptor;
			}
		}

		public KeyDescriptor this[ string key ]
		{
			get
			{
				KeyDescriptor result;
				// A missing key leaves result null, so the indexer returns null instead of
				// throwing.
				_descriptors.TryGetValue ( key, out result );
				return result;
			}
		}
	}
}
