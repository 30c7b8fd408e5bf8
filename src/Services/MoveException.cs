/*
 * Exception for failed move operations. It has the usual constructor set, including the protected
 * serialization constructor used to rebuild the exception from SerializationInfo.
 */
using System;
using System.Runtime.Serialization;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    [Serializable()]
    public class MoveException : System.Exception
    {
        #region Constructors

        public MoveException()
        {
        }

        public MoveException(string message)
            : base(message)
        {
        }

        public MoveException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected MoveException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }

        #endregion
    }
}
