using System;
namespace IronPdf.Extensions
{
	/// <summary> 
	/// A character array implementation of StringBuilder. 
	/// Not thread safe (use with lock). 
	/// </summary> 
	internal sealed class CharacterBuilder : ICloneable
	{
		private readonly int _capacity;
		private int _length;
		private static readonly int DefaultCapacity = xmuzqi.dmgoao(260);
		/// <summary> 
		/// Initializes a new instance of the <see cref="CharacterBuilder"/> class. 
		/// </summary> 
		public CharacterBuilder() : this(DefaultCapacity)
		{
		}
		/// <summary> 
		/// Initializes a new instance of the <see cref="CharacterBuilder"/> class. 
		/// </summary> 
		/// <param name="capacity">The capacity of the base character array.</param> 
		public CharacterBuilder(int capacity)
		{
			if (capacity > xmuzqi.dmgoao(0))
				_capacity = capacity;
			else
				_capacity = DefaultCapacity;

			_buffer = new char[_capacity];
			_length = xmuzqi.dmgoao(0);
		}
		/// <summary> 
		/// Initializes a new instance of the <see cref="CharacterBuilder"/> class. 
		/// </summary> 
		/// <param name="value">The character setting the initial value of the underlying character array.</param> 
		public CharacterBuilder(char[] value)
		{
			_capacity = DefaultCapacity;
			_buffer = value;
			_length = value.Length;
		}
		/// <summary> 
		/// Initializes a new instance of the <see cref="CharacterBuilder"/> class. 
		/// </summary> 
		/// <param name="value">The character setting the initial value of the underlying character array.</param> 
		/// <param name="capacity">The capacity of the base character array.</param> 
		public CharacterBuilder(char[] value, int capacity)
		{
			if (capacity > xmuzqi.dmgoao(0))
				_capacity = capacity;
			else
				_capacity = DefaultCapacity;

			_buffer = value;
			_length = value.Length;
		}
		private char[] _buffer;
		/// <summary> 
		/// Get or set a character at a certain position. 
		/// </summary> 
		public char this[int index]
		{
			get { return _buffer[index]; }
			set { _buffer[index] = value; }
		}
		/// <summary> 
		/// Expands the length of the character array. 
		/// </summary> 
		/// <param name="charCount">The number of characters to be appended.</param> 
		/// <returns>The starting length of the character array.</returns> 
		public int Expand(int charCount)
		{
			int startLength = _length;
			int bufferLength = _buffer.Length;
			if ((_length + charCount) >= bufferLength)
			{
				// Expand the size of the base character array. 
				char[] newBuffer = new char[Math.Max(bufferLength + _capacity, _length + charCount)];
				Array.Copy(_buffer, xmuzqi.dmgoao(0), newBuffer, xmuzqi.dmgoao(0), bufferLength);
				_buffer = newBuffer;
			}
			_length += charCount;
			return startLength;
		}
		/// <summary> 
		/// Reset the length of the character array to zero. 
		/// </summary> 
		public void Reset()
		{
			_length = xmuzqi.dmgoao(0);
		}
		/// <summary> 
		/// Returns a new instance copy of the current <see cref="CharacterBuilder"/>. 
		/// </summary> 
		/// <returns>A copy of the current <see cref="CharacterBuilder"/>.</returns> 
		public object Clone()
		{
			return new CharacterBuilder((char[])_buffer.Clone(), _capacity) { _length = _length };
		}
		/// <summary> 
		/// Trims the exess capacity of the base character array. 
		/// </summary> 
		public void TrimExcess()
		{
			if (_length < _buffer.Length)
			{
				char[] trimmed = new char[_length];
				Array.Copy(_buffer, xmuzqi.dmgoao(0), trimmed, xmuzqi.dmgoao(0), _length);
				_buffer = trimmed;
			}
		}
		/// <summary> 
		/// Gets the underlying character array reference. 
		/// </summary> 
		public char[] Buffer
		{
			get { return _buffer; }
		}
		/// <summary> 
		/// Gets the total capacity. 
		/// </summary> 
		public int Capacity
		{
			get { return _buffer.Length; }
		}
		/// <summary> 
		/// Gets the current character count. 
		/// </summary> 
		public int Length
		{
			get { return _length; }
		}
	}
}
