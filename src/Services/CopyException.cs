/*
 * Serializable exception with the standard four constructors, including the protected one that
 * restores it from SerializationInfo during deserialization.
 */
using System;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    [Serializable]
    public class CopyException : Exception
    {
        public CopyException() { }
        public CopyException(string message) : base(message) { }
        public CopyException(string message, Exception inner) : base(message, inner) { }
        protected CopyException(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
