using System;
using System.Collections.Generic;
using System.Reflection;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Attribute for mapping tables.
	/// </summary>
	internal class TableMapAttribute : Attribute
	{
		/// <summary>
		/// Table column id.
		/// </summary>
		private int id;

		/// <summary>
		/// Table column type.
		/// </summary>
		private string columnType;

		/// <summary>
		/// Column type.
		/// </summary>
		private Type type;

		/// <summary>
		/// Table column name.
		/// </summary>
		private string name = ofoxdf.ryfcoj(383802);

		/// <summary>
		/// Initializes a new instance of the <see cref="TableMapAttribute"/> class.
		/// </summary>
		public TableMapAttribute() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TableMapAttribute"/> class.
		/// </summary>
		/// <param name="id">Column ID.</param>
		public TableMapAttribute(int id)
		{
			this.name = ofoxdf.ryfcoj(383798);
			this.Id = id;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TableMapAttribute"/> class.
		/// </summary>
		/// <param name="name">Column name.</param>
		/// <param name="id">Column ID.</param>
		public TableMapAttribute(string name, int id)
		{
			this.name = ofoxdf.ryfcoj(383794);
			this.name = name;
			this.Id = id;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TableMapAttribute"/> class.
		/// </summary>
		/// <param name="id">Column ID.</param>
		/// <param name="type">Column type.</param>
		public TableMapAttribute(int id, Type type)
		{
			this.name = ofoxdf.ryfcoj(383758);
			this.Id = id;
			this.type = type;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TableMapAttribute"/> class.
		/// </summary>
		/// <param name="name">Column name.</param>
		/// <param name="id">Column ID.</param>
		/// <param name="type">Column type.</param>
		public TableMapAttribute(string name, int id, Type type)
		{
			this.name = name;
			this.Id = id;
			this.type = type;
		}

		/// <summary>
		/// Gets or sets the column type.
		/// </summary>
		public string ColumnType { get => this.columnType; set => this.columnType = value; }

		/// <summary>
		/// Gets or sets the column ID.
		/// </summary>
		public int Id { get => this.id; set => this.id = value; }

		/// <summary>
		/// Gets or sets the column type.
		/// </summary>
		public Type Type { get => this.type; set => this.type = value; }

		/// <summary>
		/// Gets or sets the column name.
		/// </summary>
		public string Name { get => this.name; set => this.name = value; }
	}

	/// <summary>
	/// Class for getting a table map for the specified type.
	/// </summary>
	internal class TableMapProvider
	{
		/// <summary>
		/// Gets table map for the specified type.
		/// </summary>
		/// <param name="type">The type.</param>
		/// <returns>A table map for the specified type.</returns>
		internal static TableMap GetTableMap(Type type) => new TableMap(type);
	}

	/// <summary>
	/// Represents a field of a table.
	/// </summary>
	internal sealed class TableField
	{
		/// <summary>
		/// Column type.
		/// </summary>
		private readonly string columnType;

		/// <summary>
		/// Field id.
		/// </summary>
		private int id;

		/// <summary>
		/// Field name.
		/// </summary>
		private string name;

		/// <summary>
		/// Field Type.
		/// </summary>
		private Type type;

		/// <summary>
		/// Column name.
		/// </summary>
		private string columnName;

		/// <summary>
		/// Initializes a new instance of the <see cref="TableField"/> class.
		/// </summary>
		/// <param name="attribute">The table map attribute.</param>
		public TableField(TableMapAttribute attribute)
		{
			columnName = attribute.Name;
			// Only an empty name gets the fallback. A null Name is not equal to string.Empty, so
			// it stays null.
			if (!(columnName != string.Empty)) columnName = ofoxdf.ryfcoj(383750);
			columnType = attribute.ColumnType;
			id = attribute.Id;
			type = attribute.Type;
		}

		/// <summary>
		/// Finds the type related to the field's type ID.
		/// </summary>
		/// <returns>The related type.</returns>
		/// <exception cref="NotImplementedException">A possible related type was not found.</exception>
		public Type ResolveType()
		{
			// A Type given on the attribute wins, and the id is consulted only when none was set.
			Type basicType = type;
			if (basicType == null)
			{
				// The masked id selects the type. Some codes throw NotImplementedException, and
				// one returns null explicitly.
				int pdfType = id & ofoxdg.ryfcoj(25);
				if (pdfType == ofoxdg.ryfcoj(101)) throw new NotImplementedException(ofoxdf.ryfcoj(383867));
				if (pdfType == ofoxdg.ryfcoj(61)) throw new NotImplementedException(ofoxdf.ryfcoj(383809));
				if (pdfType == ofoxdg.ryfcoj(143)) return null;
				// Codes matching no case leave basicType null, so callers get null for unknown
				// codes as well as for the explicit null code. Cases 8 and 9 resolve to the same
				// type.
				switch (pdfType - ofoxdg.ryfcoj(1))
				{
					case 0: basicType = typeof(ofotnz); break;
					case 1: basicType = typeof(ofotop); break;
					case 2: basicType = typeof(ofotnk); break;
					case 3: basicType = typeof(ofotnu); break;
					case 4: basicType = typeof(ofotol); break;
					case 5: basicType = typeof(ofotno); break;
					case 6: basicType = typeof(ofoton); break;
					case 7: basicType = typeof(ofotnj); break;
					case 8: basicType = typeof(ofotnp); break;
					case 9: basicType = typeof(ofotnp); break;
					case 10: throw new NotImplementedException(ofoxdf.ryfcoj(383746));
					case 15: throw new NotImplementedException(ofoxdf.ryfcoj(383855));
				}
			}

			return basicType;
		}

		/// <summary>
		/// Gets a value indicating whether the variable is a row ID.
		/// </summary>
		public bool IsRowId => (id & ofoxdg.ryfcoj(314)) == ofoxdg.ryfcoj(0);

		/// <summary>
		/// Gets the column type.
		/// </summary>
		public string ColumnType => columnType;

		/// <summary>
		/// Gets or sets field ID.
		/// </summary>
		public int Id { get => id; set => id = value; }

		/// <summary>
		/// Gets or sets field name.
		/// </summary>
		public string Name { get => name; set => name = value; }

		/// <summary>
		/// Gets or sets the field type.
		/// </summary>
		public Type FieldType { get => type; set => type = value; }

		/// <summary>
		/// Gets or sets the column name.
		/// </summary>
		public string ColumnName { get => columnName; set => columnName = value; }
	}

	/// <summary>
	/// Represents the map between a table and a class.
	/// </summary>
	internal class TableMap
	{
		/// <summary>
		/// Table Fields.
		/// </summary>
		private readonly Dictionary<string, TableField> fields = new Dictionary<string, TableField>();

		/// <summary>
		/// Initializes a new instance of the <see cref="TableMap"/> class.
		/// </summary>
		/// <param name="type">The type.</param>
		public TableMap(Type type) => MapFields(type);

		/// <summary>
		/// Gets a field by name.
		/// </summary>
		/// <param name="key">The name of the field.</param>
		/// <returns>The TableField for the specified field name.</returns>
		public TableField this[string key]
		{
			get
			{
				// A missing key yields null rather than throwing. A null key still throws from
				// Dictionary.
				TableField value; fields.TryGetValue(key, out value); return value;
			}
		}

		private void MapFields(Type type)
		{
			// DeclaredFields lists only fields declared on this exact type, which is why base
			// types are walked by the recursion below.
			foreach (FieldInfo item in IntrospectionExtensions.GetTypeInfo(type).DeclaredFields)
			{
				object[] attrs = item.GetCustomAttributes(typeof(TableMapAttribute), ofoxdg.ryfcoj(0) != 0);
				for (int i = ofoxdg.ryfcoj(0); i < attrs.Length; ++i)
				{
					TableField value = new TableField((TableMapAttribute)attrs[i]);
					// The field is read with a null target, so mapped fields must be static. Their
					// value, not the field name, becomes the key. A repeated key overwrites the
					// earlier entry. Since derived types are mapped before their base, a
					// base-class field with the same value replaces the derived one.
					value.Name = (string)item.GetValue(null); fields[value.Name] = value;

				}
			}

			// Recursion climbs the base chain and stops at object or at ofotof, whose fields are
			// never mapped.
			type = IntrospectionExtensions.GetTypeInfo(type).BaseType; if (type != typeof(object))
			{
				if (type != typeof(ofotof)) MapFields(type);
			}
		}
	}
}
