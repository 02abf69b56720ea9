/*
 * Exception that carries a dqupsa reason. Constructors taking a reason build their message through
 * dqupvm.pasrmf. Constructors taking a type and value set the reason to KeyConflicts and store
 * both.
 */
using System;

namespace IronPdf.Extensions
{
	internal class dqupoy : Exception
	{
		private readonly dqupsa reason;

		private Type conflictType;

		private object conflictValue;

		public dqupsa upfkto => reason;

		public Type upfktp => conflictType;

		/// <summary>
		/// The constructors without a reason leave it at the enum's default value and leave the
		/// type null.
		/// </summary>
		public dqupoy()
		{
		}

		public dqupoy(string message)
			: base(message)
		{
		}

		public dqupoy(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		public dqupoy(dqupsa failure)
			: base(dqupvm.pasrmf(failure))
		{
			reason = failure;
		}

		public dqupoy(dqupsa failure, Exception innerException)
			: base(dqupvm.pasrmf(failure), innerException)
		{
			reason = failure;
		}

		public dqupoy(Type type, object value, string message)
			: base(message)
		{
			conflictType = type;
			reason = dqupsa.KeyConflicts;
			conflictValue = value;
		}

		public dqupoy(Type type, object value, string message, Exception innerException)
			: base(message, innerException)
		{
			conflictType = type;
			reason = dqupsa.KeyConflicts;
			conflictValue = value;
		}
	}
}
