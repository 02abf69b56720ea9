/*
 * Holds one service registration record as plain data. It records where the registration came
 * from: source file, resource name, assembly name, full name and line number. It also records how
 * the service is registered: service and implementation type names, lifetime string, registration
 * name, scope and a lazy flag. Source file, resource name, assembly name and full name are
 * readonly and fixed at construction. The other values have setters and can be changed after the
 * record is built.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal sealed class ServiceRegistration : SourceElement
	{
		/// <summary>
		/// The line number, simple name and registration details go through their property setters,
		/// while the fixed origin values are written straight to readonly fields.
		/// </summary>
		internal ServiceRegistration(string sourceFile, string resourceName, string simpleName, string assemblyName, string fullName, int lineNumber, object isServiceClass, string lifetime, string serviceType, string implementationType, object argumentList, string name, ServiceScope scope, bool lazy)
		{
			this.sourceFile = sourceFile;
			this.fullName = fullName;
			this.resourceName = resourceName;
			this.Lazy = lazy;
			this.ImplementationType = implementationType;
			this.Lifetime = lifetime;
			this.Scope = scope;
			this.assemblyName = assemblyName;
			this.ServiceType = serviceType;
			this.Name = name;
			this.ServiceClass = isServiceClass;
			this.LineNumber = lineNumber;
			this.SimpleName = simpleName;
		}

		/// <summary>
		/// Stored as an untyped object and returned exactly as passed in the isServiceClass
		/// argument.
		/// </summary>
		internal object ServiceClass
		{
			get
			{
				return this.serviceClass;
			}
			set
			{
				this.serviceClass = value;
			}
		}

		internal string ServiceType
		{
			get
			{
				return this.serviceType;
			}
			set
			{
				this.serviceType = value;
			}
		}

		internal string ImplementationType
		{
			get
			{
				return this.implementationType;
			}
			set
			{
				this.implementationType = value;
			}
		}

		/// <summary>
		/// Only has a setter, and the setter stores nothing, so values given to it cannot be read
		/// back.
		/// </summary>
		internal object ArgumentList
		{
			set
			{
			}
		}

		internal string SourceFile
		{
			get
			{
				return this.sourceFile;
			}
		}

		internal string ResourceName
		{
			get
			{
				return this.resourceName;
			}
		}

		internal string SimpleName
		{
			get
			{
				return this.simpleName;
			}
			set
			{
				this.simpleName = value;
			}
		}

		internal string AssemblyName
		{
			get
			{
				return this.assemblyName;
			}
		}

		internal string Lifetime
		{
			get
			{
				return this.lifetime;
			}
			set
			{
				this.lifetime = value;
			}
		}

		internal string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		/// <summary>
		/// Scope is a ServiceScope value, while Lifetime is kept separately as a string.
		/// </summary>
		internal ServiceScope Scope
		{
			get
			{
				return this.scope;
			}
			set
			{
				this.scope = value;
			}
		}

		internal bool Lazy
		{
			get
			{
				return this.lazy;
			}
			set
			{
				this.lazy = value;
			}
		}

		public string FullName
		{
			get
			{
				return this.fullName;
			}
		}

		public int LineNumber
		{
			get
			{
				return this.lineNumber;
			}
			set
			{
				this.lineNumber = value;
			}
		}

		private object serviceClass;

		private string serviceType;

		private string implementationType;

		private readonly string sourceFile;

		private readonly string resourceName;

		private string simpleName;

		private readonly string assemblyName;

		private string lifetime;

		private string name;

		private ServiceScope scope;

		private bool lazy;

		private readonly string fullName;

		private int lineNumber;
	}
}
