/*
 * Exception for a cell that cannot be loaded, carrying an error kind and the path involved.
 */
using System;
using System.Runtime.Serialization;

namespace NORRELIX.VAL3Studio.Interfaces
{
    [Serializable]
    public class InvalidCellException : Exception
    {
        public enum Errors
        {
            FileNotExist,
            RootElementMismatch,
            XmlError
        }

        public Errors Error { get; }

        public string Path { get; }

        /// <summary>
        /// This constructor leaves Message at the base Exception default text and sets no inner
        /// exception.
        /// </summary>
        public InvalidCellException(Errors error, string path)
        {
            this.Error = error;
            this.Path = path;
        }

        public InvalidCellException(Errors error, string path, string message, Exception inner)
            : base(message, inner)
        {
            this.Path = path;
            this.Error = error;
        }


        protected InvalidCellException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
