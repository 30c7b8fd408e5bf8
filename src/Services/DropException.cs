// VAL3 Studio - DropException.cs
// The DropException class represents an exception thrown by an IDropTypeService component on execution error, when an item is dropped.

using System;
using System.Runtime.Serialization;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
	/// <summary>
	/// Thrown by a drop type service when executing a drop fails; the serialization constructor
	/// keeps it usable across serialization boundaries.
	/// </summary>
	[Serializable]
	public class DropException : Exception
	{
		#region Builders
		/// <summary>
		/// Initializes a new instance of the DropException class.
		/// </summary>
		public DropException() : base() { }
	
		/// <summary>
		/// Initializes a new instance of the DropException class with a specified error message.
		/// </summary>
		/// <param name="message">The message that describes the error.</param>
		public DropException(string message) : base(message) { }
	
		/// <summary>
		/// Initializes a new instance of the DropException class with a specified error message and inner exception.
		/// </summary>
		/// <param name="message">The message that describes the error.</param>
		/// <param name="inner">The exception that is the cause of the current exception, or a null reference (Nothing in Visual Basic) if no inner exception is specified.</param>
		public DropException(string message, Exception inner) : base(message, inner) { }
	
		/// <summary>
		/// Initializes a new instance of the DropException class from serialized data.
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
		/// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
		protected DropException(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
	}
}
