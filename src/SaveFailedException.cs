/*
 * Exception for a failed save, offering the standard message, inner-exception and serialization
 * constructors on top of Exception.
 */
using System;
using System.Runtime.Serialization;

namespace NORRELIX.VAL3Studio.Interfaces
{
    [Serializable]
    public class SaveFailedException : Exception
    {
        public SaveFailedException()
        {
        }

        public SaveFailedException(string message)
            : base(message)
        {
        }

        public SaveFailedException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Used by the runtime when the exception is deserialized.
        /// </summary>
        protected SaveFailedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
