/*
 * Exception for a failure to get controller events, derived from RoboticsException so handlers for
 * that base also catch it. None of the constructors assign Port, so a thrower sets it with an
 * object initializer.
 */
using System;
using System.Runtime.Serialization;
using Staubli.Robotics;

namespace NORRELIX.VAL3Studio.Interfaces
{
    [Serializable]
    public class CannotRetrieveControllerEventsException : RoboticsException
    {
        public int Port { get; set; }

        public CannotRetrieveControllerEventsException()
        {
        }

        public CannotRetrieveControllerEventsException(string message)
            : base(message)
        {
        }

        public CannotRetrieveControllerEventsException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Used by the runtime when the exception is deserialized.
        /// </summary>
        protected CannotRetrieveControllerEventsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
