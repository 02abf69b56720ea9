/*
 * Parses a semicolon-separated connection string into provider, server, database, pooling and
 * integrated-security settings, or stores them from setters and constructors. Every setter also
 * sets m_connectionString to null, discarding any string held there, and ToString returns the
 * ConnectionString property.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed partial class ConfigurationConnectionInfo
	{
		private string m_connectionName;
		private string m_provider = default;
		private string m_server = default;
		private string m_database = default;
		private bool m_integratedSecurity = default;
		private bool m_pooling = default;
		public string ConnectionName
		{
			get { return this.m_connectionName; }
			set { this.m_connectionName = value; this.m_connectionString = null; }
		}
		public string Provider
		{
			get { return this.m_provider; }
			set { this.m_provider = value; this.m_connectionString = null; }
		}
		public string Server
		{
			get { return this.m_server; }
			set { this.m_server = value; this.m_connectionString = null; }
		}
		public string Database
		{
			get { return this.m_database; }
			set { this.m_database = value; this.m_connectionString = null; }
		}
		public bool IntegratedSecurity
		{
			set { this.m_integratedSecurity = value; this.m_connectionString = null; }
		}
		public bool Pooling
		{
			set { this.m_pooling = value; this.m_connectionString = null; }
		}

		#region Methods

		/// <summary>
		/// Null input throws ArgumentNullException and empty input throws ArgumentException. Each
		/// entry is trimmed and blank entries are skipped, so a trailing ';' is harmless. Any entry
		/// that does not split into exactly two parts on '=' throws, so a value containing '=' is
		/// rejected. Keys are only lowercased, so "Data Source = x" yields the key "data source "
		/// and is ignored. Values are stored untrimmed. A repeated key overwrites the earlier
		/// value. Example: "Provider=P;Pooling=TRUE;" sets Provider to "P" and Pooling to true.
		/// </summary>
		public static ConfigurationConnectionInfo Parse(string connectionString)
		{
			if (connectionString == null)
			{
				throw new ArgumentNullException(nameof(connectionString));
			}

			if (connectionString.Length == 0)
			{
				throw new ArgumentException("Connection String cannot be empty");
			}

			ConfigurationConnectionInfo connInfo = new ConfigurationConnectionInfo();

			// Need to step through all the name value pairs to parse all the relevant stuff...
			string[] kvpairs = connectionString.Split(';');
			for (int index = 0; index < kvpairs.Length; index++)
			{
				string kvpair = kvpairs[index].Trim();
				if (kvpair.Length == 0)
				{
					continue;
				}

				string[] keyvalue = kvpair.Split('=');
				if (keyvalue.Length != 2)
				{
					throw new ArgumentException("Invalid connection string detected");
				}

				string key = keyvalue[0].ToLowerInvariant();

				if (key == null)
				{
					continue;
				}
				if (key == "provider" || key == "provider name")
				{
					connInfo.Provider = keyvalue[1];
				}
				else if (key == "data source")
				{
					connInfo.Server = keyvalue[1];
				}
				else if (key == "database")
				{
					connInfo.Database = keyvalue[1];
				}
				else if (key == "pooling")
				{
					string poolValue = keyvalue[1];

					// True only for the text "true" in any case; "1" or "yes" gives false.
					connInfo.Pooling = "true".Equals(poolValue, StringComparison.InvariantCultureIgnoreCase);
				}
				else if (key == "integrated security")
				{
					string integratedSecurityValue = keyvalue[1];

					connInfo.IntegratedSecurity = "true".Equals(integratedSecurityValue, StringComparison.InvariantCultureIgnoreCase);
				}
				else
				{
					continue; // ignore
				}
			}
			return connInfo;
		}
		private string m_connectionString;

		/// <summary>
		/// Used by Parse, which leaves the connection name null.
		/// </summary>
		internal ConfigurationConnectionInfo()
		{
		}

		/// <summary>
		/// The name must not be null, but the server in the next constructor may be.
		/// </summary>
		public ConfigurationConnectionInfo(string connectionName)
		{
			if (connectionName == null)
			{
				throw new ArgumentNullException(nameof(connectionName));
			}
			this.m_connectionName = connectionName;
		}

		public ConfigurationConnectionInfo(string connectionName, string server)
		{
			if (connectionName == null)
			{
				throw new ArgumentNullException(nameof(connectionName));
			}
			this.m_connectionName = connectionName;
			this.m_server = server;
		}

		public override string ToString()
        {
			return ConnectionString;
        }

        #endregion
    }
}
