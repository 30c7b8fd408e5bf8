/*
 * Exception for a failed controller creation, derived directly from Exception and offering the
 * standard message, inner-exception and serialization constructors.
 */
using System;
using System.Runtime.Serialization;

namespace NORRELIX.VAL3Studio.Interfaces
{
    [Serializable]
    public class ControllerCreationFailedException : Exception
    {
        public ControllerCreationFailedException()
        {
        }

        public ControllerCreationFailedException(string message) : base(message)
        {
        }

        public ControllerCreationFailedException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected ControllerCreationFailedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
