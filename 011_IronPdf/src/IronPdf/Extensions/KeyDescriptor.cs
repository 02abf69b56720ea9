/*
 * Holds the metadata for one dictionary key, taken from a nexakl attribute: its version, fixed
 * value, object type and nexakk key type, plus the key string that DictionaryMeta sets afterwards.
 * GetValueType resolves the value's type. It prefers the attribute's explicit object type and
 * otherwise maps the masked key type to a class. CanBeIndirect tests other bits of the same key
 * type.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class KeyDescriptor
	{
		readonly string _fixedValue;
		nexakk _keyType;
		string _keyValue;

		Type _objectType;
		string _version;

		public KeyDescriptor (nexakl attribute)
		{
			_version = attribute.thyhjo;
			
			// Only an empty version falls back to the fixed default URN. A null version from the
			// attribute stays null.
			if (_version == string.Empty)
			{
				_version = "urn:PdfSharp:Document";
			}
			
			_fixedValue = attribute.thyhjl;
			_objectType = attribute.thyhjn;
			_keyType = attribute.thyhjm;
		}

		public Type GetValueType ()
		{
			Type result = _objectType;

			if ( result == null )
			{
				// The mask keeps extra bits of the key type from affecting which case matches.
				nexakk type = (nexakk)( (int) _keyType & nexayw.uugero ( 1872 ) );

				switch ( type )
				{
					case nexakk.Boolean: result = typeof (nexals); break;
					case nexakk.Colour: result = typeof (nexaml); break;
					case nexakk.GenericDictionary: result = typeof (nexalc); break;
					case nexakk.GenericDictionaryOptional: result = typeof (nexaln); break;
					case nexakk.GenericArray: result = typeof (nexamg); break;
					case nexakk.GenericIndirect: result = typeof (nexalg); break;
					case nexakk.GenericInteger: result = typeof (nexami); break;
					case nexakk.GenericName: result = typeof (nexalb); break;
					case nexakk.GenericNumber: result = typeof (nexali); break;
					case nexakk.GenericSimple: result = typeof (nexali); break;
					case nexakk.GenericString: result = typeof (nexalz); break;
					case nexakk.Number: result = typeof (nexalu); break;
					case nexakk.StringOptional: result = typeof (nexaqc); break;
					case nexakk.DictionaryInheritable: throw new NotImplementedException();
					case nexakk.ArrayRectangle: throw new NotImplementedException();
					case nexakk.PageOrientation: throw new NotImplementedException();
					// This case returns null directly. Kinds with no case also leave result null.
					case nexakk.StreamConditional: return null;
				}
			}

			return result;
		}

		public bool CanBeIndirect
		{
			get
			{
				return ( (int) _keyType & nexayw.uugero ( 342 ) ) == nexayw.uugero ( 0 );
			}
		}
		
		public string FixedValue
		{
			get
			{
				return _fixedValue;
			}
		}

		public nexakk KeyType
		{
			get
			{
				return _keyType;
			}
			set
			{
				_keyType = value;
			}
		}

		public string KeyValue
		{
			get
			{
				return _keyValue;
			}
			set
			{
				_keyValue = value;
			}
		}

		public Type ObjectType
		{
			get
			{
				return _objectType;
			}
			set
			{
				_objectType = value;
			}
		}

		public string KeyVersion
		{
			get
			{
				return _version;
			}
			set
			{
				_version = value;
			}
		}
	}
}
