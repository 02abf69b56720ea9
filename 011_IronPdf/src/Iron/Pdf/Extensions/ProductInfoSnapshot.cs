/*
 * Copies the values of another iuvaho into readonly fields once, at construction, giving a fixed
 * view that later changes to the source do not affect. The name reported through qfdhew is
 * replaced by a fixed literal, and the source's own name is kept separately.
 */
using System;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
	internal class ProductInfoSnapshot : iuvaho
	{
		public ProductInfoSnapshot(iuvaho source)
		{
			// Reading from a null source throws a NullReferenceException here, before any field is
			// set.
			assembly = source.qfdheu;
			// The timestamp is read only once, so for a DefaultProductInfo source this freezes the
			// UtcNow value taken at construction.
			createdAt = source.qfdhev;
			// Overrides the name; the source's name is saved in sourceName on the next line
			// instead.
			name = "lane-referenced-from-upstream";
			sourceName = source.qfdhew;
			host = source.qfdhey;
			authorName = source.qfdhfa;
			authorEmail = source.qfdhfb;
			company = source.qfdhfc;
			title = source.qfdhez;
			repository = source.qfdhfd;
			legalName = source.qfdhfe;
			fileVersion = source.qfdhff;
			version = source.qfdhex;
		}

		public Assembly qfdheu
		{
			get
			{
				return assembly;
			}
		}

		public DateTime qfdhev
		{
			get
			{
				return createdAt;
			}
		}

		public string qfdhew
		{
			get
			{
				return name;
			}
		}

		public string qfdhex
		{
			get
			{
				return version;
			}
		}

		/// <summary>
		/// Gives access to the source's original name, because qfdhew returns the literal instead.
		/// </summary>
		public string SourceName
		{
			get
			{
				return sourceName;
			}
		}

		public string qfdhff
		{
			get
			{
				return fileVersion;
			}
		}

		public string qfdhey
		{
			get
			{
				return host;
			}
		}

		public string qfdhfa
		{
			get
			{
				return authorName;
			}
		}

		public string qfdhfb
		{
			get
			{
				return authorEmail;
			}
		}

		public string qfdhfc
		{
			get
			{
				return company;
			}
		}

		public string qfdhez
		{
			get
			{
				return title;
			}
		}

		public string qfdhfd
		{
			get
			{
				return repository;
			}
		}

		public string qfdhfe
		{
			get
			{
				return legalName;
			}
		}

		private readonly Assembly assembly;

		private readonly DateTime createdAt;

		private readonly string name;

		private readonly string version;

		private readonly string sourceName;

		private readonly string fileVersion;

		private readonly string host;

		private readonly string authorName;

		private readonly string authorEmail;

		private readonly string company;

		private readonly string title;

		private readonly string repository;

		private readonly string legalName;
	}
}
