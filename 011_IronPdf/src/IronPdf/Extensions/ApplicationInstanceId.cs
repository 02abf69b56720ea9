/*
 * Holds six descriptive strings for an application instance (id, name, version, company, product,
 * location) as plain settable properties with no validation or defaults, so any of them may be
 * null. The copy constructor takes every value from another instance, after which the two objects
 * can be changed independently.
 */
using System;
using System.Text;
using Microsoft.Win32;
using Encoding = System.Text.Encoding;

namespace IronPdf.Extensions
{
	internal sealed class ApplicationInstanceId
	{
		private string m_id;
		private string m_name;
		private string m_version;
		private string m_company;
		private string m_product;
		private string m_location;

		public string Id
		{
			get { return this.m_id; }
			set { this.m_id = value; }
		}
		public string Name
		{
			get { return this.m_name; }
			set { this.m_name = value; }
		}
		public string Version
		{
			get { return this.m_version; }
			set { this.m_version = value; }
		}
		public string Company
		{
			get { return this.m_company; }
			set { this.m_company = value; }
		}
		public string Product
		{
			get { return this.m_product; }
			set { this.m_product = value; }
		}
		public string Location
		{
			get { return this.m_location; }
			set { this.m_location = value; }
		}

		public ApplicationInstanceId()
		{
		}

		/// <summary>
		/// Reads through the source's public getters; a null source throws before any field is
		/// assigned.
		/// </summary>
		public ApplicationInstanceId(ApplicationInstanceId source)
		{
			if (source == null)
			{
				throw new ArgumentNullException(nameof(source));
			}
			this.m_id = source.Id;
			this.m_name = source.Name;
			this.m_version = source.Version;
			this.m_company = source.Company;
			this.m_product = source.Product;
			this.m_location = source.Location;
		}
	}
}
