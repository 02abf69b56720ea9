/*
 * Carries the assembly name, type name, method name and a static-type object for a cancellable
 * event. These values are read-only after construction, while the Cancel flag inherited from
 * CancelEventArgs starts at the value passed in and handlers can change it.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal class TypeResolvingEventArgs : CancelEventArgs
	{
		/// <summary>
		/// The assemblyTypeName and assemblyMethodName arguments are exposed as TypeName and
		/// MethodName.
		/// </summary>
		public TypeResolvingEventArgs(string assemblyName, string assemblyTypeName, string assemblyMethodName, object staticType, bool cancel) : base(cancel)
		{
			this.assemblyName = assemblyName;
			this.staticType = staticType;
			this.methodName = assemblyMethodName;
			this.typeName = assemblyTypeName;
		}

		public object StaticType
		{
			get
			{
				return this.staticType;
			}
		}

		public string TypeName
		{
			get
			{
				return this.typeName;
			}
		}

		public string AssemblyName
		{
			get
			{
				return this.assemblyName;
			}
		}

		public string MethodName
		{
			get
			{
				return this.methodName;
			}
		}

		private string typeName;

		private string assemblyName;

		private string methodName;

		private object staticType;
	}
}
