/*
 * Serializes a field to a stream as nested groups in a fixed order that subclasses cannot change.
 * They only fill in WriteInstruction and WriteResult. The yakeie method runs a contentWriter step
 * first, then the field-start group with its optional flag bytes and the instruction group. Next
 * come eeijja, the result bytes and the closing groups, and a final contentWriter step ends the
 * sequence. The field keeps textSource, and contentWriter holds its own reference built from the
 * same source and options, so both must be changed together.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace IronPdf.Extensions
{
	internal abstract partial class RtfField : vswomv, vswopo, vswonr
	{
		public const double DefaultMeasure = 20.0;

		private static readonly byte[] InstructionSuffix;

		private static readonly byte[] FieldStart;

		private static readonly byte[] DirtyFlag;

		private static readonly byte[] EditFlag;

		private static readonly byte[] InstructionStart;

		private static readonly byte[] LockFlag;

		private static readonly byte[] PrivateFlag;

		private static readonly byte[] ResultStart;

		public static readonly byte[] CloseGroup;

		public static readonly byte[] Marker;

		public static readonly byte[] Space;

		public static readonly byte[] OpenGroup;

		private bool instructionSuffix;

		private bool dirty;

		private bool edited;

		private bool locked;

		private bool isPrivate;

		private bool optionFlag;

		private bool secondOptionFlag;
		protected vswosj textSource;
		private vswoqk contentWriter;
		/// <summary>
		/// Its bytes land inside the instruction group, after the opening space and before the
		/// optional suffix, so it must not open or close groups of its own.
		/// </summary>
		protected abstract void WriteInstruction(Stream stream);

		/// <summary>
		/// Its bytes are written after eeijja and before the trailing space and closing group of
		/// the result.
		/// </summary>
		protected abstract void WriteResult(Stream stream);

		/// <summary>
		/// Supplies a fresh default vswonb, so fields built this way never share an options object.
		/// </summary>
		protected RtfField(vswosj source)
			: this(source, new vswonb())
		{
		}

		/// <summary>
		/// The contentWriter is built from the same source and options passed to the base, which is
		/// why yabpkj and the uqyuok setter both update it as well.
		/// </summary>
		protected RtfField(vswosj source, vswonb options)
			: base(string.Empty, options)
		{
			textSource = source;
			contentWriter = new vswoqk(textSource, options);
		}

		/// <summary>
		/// Opens the outer group that WriteFieldEnd closes. Flag bytes follow in the fixed order
		/// dirty, edited, locked, private, each written only when its field is true, so with all
		/// four false only the group and the field start are written.
		/// </summary>
		private void WriteFieldStart(Stream stream)
		{
			stream.Write(OpenGroup, vswqqf.ymnhmm(0), OpenGroup.Length);
			stream.Write(FieldStart, vswqqf.ymnhmm(0), FieldStart.Length);
			if (dirty)
			{
				stream.Write(DirtyFlag, vswqqf.ymnhmm(0), DirtyFlag.Length);
			}
			if (edited)
			{
				stream.Write(EditFlag, vswqqf.ymnhmm(0), EditFlag.Length);
			}
			if (locked)
			{
				stream.Write(LockFlag, vswqqf.ymnhmm(0), LockFlag.Length);
			}
			if (isPrivate)
			{
				stream.Write(PrivateFlag, vswqqf.ymnhmm(0), PrivateFlag.Length);
			}
		}

		/// <summary>
		/// Must run last in the sequence, because it closes the group that WriteFieldStart opened.
		/// </summary>
		private void WriteFieldEnd(Stream stream)
		{
			stream.Write(CloseGroup, vswqqf.ymnhmm(0), CloseGroup.Length);
		}

		/// <summary>
		/// Opens the nested group that WriteInstructionEnd closes, and the space separates the
		/// start marker from the instruction that follows.
		/// </summary>
		private void WriteInstructionStart(Stream stream)
		{
			stream.Write(OpenGroup, vswqqf.ymnhmm(0), OpenGroup.Length);
			stream.Write(InstructionStart, vswqqf.ymnhmm(0), InstructionStart.Length);
			stream.Write(Space, vswqqf.ymnhmm(0), Space.Length);
		}

		/// <summary>
		/// The suffix, when enabled, is preceded by a space and stays inside the instruction group
		/// because it is written before the close.
		/// </summary>
		private void WriteInstructionEnd(Stream stream)
		{
			if (instructionSuffix)
			{
				stream.Write(Space, vswqqf.ymnhmm(0), Space.Length);
				stream.Write(InstructionSuffix, vswqqf.ymnhmm(0), InstructionSuffix.Length);
			}
			stream.Write(CloseGroup, vswqqf.ymnhmm(0), CloseGroup.Length);
		}

		/// <summary>
		/// The space comes before the closing group, so result bytes are separated from the close
		/// even when WriteResult writes nothing.
		/// </summary>
		private void WriteResultEnd(Stream stream)
		{
			stream.Write(Space, vswqqf.ymnhmm(0), Space.Length);
			stream.Write(CloseGroup, vswqqf.ymnhmm(0), CloseGroup.Length);
		}

		public override bool uniooj()
		{
			return vswqqf.ymnhmm(0) != 0;
		}

		public bool HasInstructionSuffix()
		{
			return instructionSuffix;
		}

		public bool IsDirty()
		{
			return dirty;
		}

		public bool IsEdited()
		{
			return edited;
		}

		public bool IsLocked()
		{
			return locked;
		}

		public bool IsPrivate()
		{
			return isPrivate;
		}

		public bool GetOptionFlag()
		{
			return optionFlag;
		}

		public bool GetSecondOptionFlag()
		{
			return secondOptionFlag;
		}

		public void SetInstructionSuffix(bool value)
		{
			instructionSuffix = value;
		}

		public void SetDirty(bool value)
		{
			dirty = value;
		}

		public void SetEdited(bool value)
		{
			edited = value;
		}

		public void SetLocked(bool value)
		{
			locked = value;
		}

		public void SetPrivate(bool value)
		{
			isPrivate = value;
		}

		public void yabpkh(bool value)
		{
			optionFlag = value;
		}

		public void yabpki(bool value)
		{
			secondOptionFlag = value;
		}

		/// <summary>
		/// Updates both the field's own reference and the contentWriter's reference, so subclasses
		/// reading textSource and the writer keep using the same source.
		/// </summary>
		public void yabpkj(vswosj source)
		{
			textSource = source;
			contentWriter.yabpkj(textSource);
		}

		/// <summary>
		/// The helpers here open two groups and close three, so the close in WriteResultEnd
		/// balances a group opened between them by eeijja or WriteResult. The contentWriter calls
		/// at the start and end bracket the whole field.
		/// </summary>
		public virtual void yakeie(Stream stream)
		{
			contentWriter.uwxkqy(stream);
			WriteFieldStart(stream);
			WriteInstructionStart(stream);
			WriteInstruction(stream);
			WriteInstructionEnd(stream);
			eeijja(stream);
			WriteResult(stream);
			WriteResultEnd(stream);
			WriteFieldEnd(stream);
			contentWriter.uwxkqz(stream);
		}

		/// <summary>
		/// Rebuilds contentWriter with the new options and the current textSource, because the old
		/// writer would otherwise keep the previous options.
		/// </summary>
		public override vswonb uqyuok
		{
			set
			{
				base.uqyuok = value;
				contentWriter = new vswoqk(textSource, value);
			}
		}

		/// <summary>
		/// Builds the byte runs once for the type. CloseGroup, Marker, Space and OpenGroup are
		/// public so subclasses such as RtfConditionalTextField can write the same delimiters.
		/// </summary>
		static RtfField()
		{
			InstructionSuffix = vswomy.kcgeka(vswqqi.ymnhmw("ez9rXHRzW1pZaFtveltyXWReauS7m/ukseew2qbLo9+ml8SyjOmroO2s58Kyhg/jmYTss5Du68Ke9o7qjqriisqnj5eLvA3P95jJnIChxcmruPWMn4uliu+TlIm21oOtxYi7jP6gue+hi8Co07cLtKHZ36jHw8nEgorki4Du48rK0bDHhbHisP2P6ZmxxO24i+S9jKTdq63mq62jlgqJ3pyVpbf9uZeT7b6ahpLu3qeXl5WdhAo=", 60475));
			FieldStart = vswomy.kcgeka(vswqqi.ymnhmw("ez9rXHRzW1pZaFtveltyXWReau6khdydg5S6iNuCjaCoiO6cm+GxiZCLnaK35rKKqtG9ybnzx4mP7YWTqduEn6fClawazqTTuNCjqMKGoZWllYOYsJSR3cCI9+6uu+6i95u5qMeMgfiFme3m+8eGubmF8YyQ69jCmdWFndKag+WYg+SplracmdCE98GOh/ybqeyTnezt6qOfsoPVyo+xxtKWlfTYj5Pt7vmenqTuoIvnwqq5xqP/gwryyqqC78nr0JfJnu+br+OajeuAgtvbkqCzndvZk6XX5eOM9tO4+w==", 58024));
			DirtyFlag = vswomy.kcgeka(vswqqi.ymnhmw("ez9rXHRzW1pZaFtveltyXWReaeKhiNSCqcL52Mezhda3tM3X+KiX272hkvvLgMnJ6b2X/JDL6PikmqbXxZSfwdWN8IiaV57ehaya7ZXam4WMr9jBsP6f0LagoqGMjcC07rOA2PC7ndiIj4PY6sWZ6e6slen0k6ejltqjw4mI/YGbkOGumJzTsJ+1t87C0Q==", 59533));
			EditFlag = vswomy.kcgeka(vswqqi.ymnhmw("ez9rXHRzW1pZaFtveltyXWReau2+tq/IhIDhzsyQ/Nzeju2WoczSg4vFq+OBwNSNppqMl/G/qZKcqJOP3cmx68ia96rD6t+b/JfBucqz79y60KfE/KW54eOlwcuzsMGsmKmIcpiu6ZA57n/p9KeHnO7Vzp2gwMKvrKGvpca2xobJ4a+cwNDE9suP45S31LLUxJ/f2uDJu4MY99GTtfTIkIDBt7KwkteNpK21zaOint+w3+6BhJG5va+K0pCJysu6ybHfq9WE/9eOkZC1paSg2NS7uMmFm/XUg8Cetc6O3pGys7G8nKKgoLzFxRw=", 58131));
			InstructionStart = vswomy.kcgeka(vswqqi.ymnhmw("ez9rXHRzW1pZaFtveltyXWReae2Hr7CPiqjNmZa8v73X/4KbqZbineyoi7vP5KawxZ0U8tD3hJGN0amvnIGD3N+bmqDChfi8ofT1x4LO25jB6+zll5S61cLHn/6Lk+LyiNmK2rO1g8KPgMDDuNmLlZLboJPG5ZPk59WC1sG31KGenb/HiJCLiZ67huq5nLmptritnKnwnoyaoaPJy7mg26SupaaupLOKBammlJmElsOJ1M2Fy42G", 59116));
			LockFlag = vswomy.kcgeka(vswqqi.ymnhmw("ez9rXHRzW1pZaFtveltyXWReaeS2zIXy9r3s95nm98CUjJy7lpfu5t7cx8XpsNeyhqyB0s2+qdGck9+jqKmmp4qf9J/PnPumkfeq6+LrpZOWltqkwamcrf6avZPw9aSd+Nueo8aKu+aCvqaitbewxLizxMTP1JDYl6m5mZe6mKyPy+yUrYm4n8qeksPHv8PA56KM4IeAzbaumLjCwdWSray+pQ==", 59981));
			PrivateFlag = vswomy.kcgeka(vswqqi.ymnhmw("ezFrXHRzekVaWFtceoSFhah6oZmpqYWPhanFm5qnwb7g0ezbjL2b2aW56YaD9rHpzayzw/GX3a6Q093dxZeTutmCn8z3zJ+j7aSak92XlZKepM+Wo+Klnq+OqfHmss6Tn52jx+yU8L2PluCUyOmXjJzIjdibtuaNvqDy86/sqbvWlqOHkcjVvMrdu7HWzpur9MzHsazr3J+84NaAvZS8+a26tbWF816Voej2qrO87NGF3Y6ZjJXRzony1a+F/KXCspDgrJijt++wy+6W586nr7+5o9qlpMOynajhjZXciPiqjPqo/bGk4qqCsM6XuIexzuy2pqSLlpXYvOSXyICinJ6o0sqT24yS7rPt7g==", 63104));
			ResultStart = vswomy.kcgeka(vswqqi.ymnhmw("ez9teXh/WHZ3eV1BdXZ9fWWzxAqiyhSZzr7rzZKgotpxqt9TzOWwoqLnxrzVorLa25bAgsKYi+uJgvXatc+6jMmY7tiwtpSFvYqttbOv1Y+Lyqjc1ZLAxInO7sWstMJ7xrKdtbbuqJ6iuJexVq7Z3ZKD/sGkpLkSk9+Kf5nfr6nwlZ3/1ujYkvjp1pSt87aaq67qp9XUvZ2om6ytuMjtxaDlrbq7Cg==", 62646));
			CloseGroup = new byte[] { (byte)vswqqf.ymnhmm(68) };
			Marker = new byte[] { (byte)vswqqf.ymnhmm(64) };
			Space = new byte[] { (byte)vswqqf.ymnhmm(38) };
			OpenGroup = new byte[] { (byte)vswqqf.ymnhmm(66) };
		}
	}
}
