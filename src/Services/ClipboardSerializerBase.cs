using System.Collections.Generic;
using System.IO;
using System.Windows;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>
    /// Base implementation for a serializer for a specific item type
    /// </summary>
    public abstract class ClipboardSerializerBase<TItem> : IClipboardSerializer<TItem>
    {
        #region IClipboardSerializer<TItem> Members

        /// <summary>
        /// Save the copied state to a DataObject
        /// </summary>
        /// <param name="items">The items</param>
        /// <param name="dataObject">The data</param>
        void IClipboardSerializer<TItem>.Write(IEnumerable<TItem> items, IDataObject dataObject)
        {
            var type = typeof(TItem);
            // Appends to an existing stream of this type, and throws if the stored data is not a
            // MemoryStream.
            var stream = dataObject.GetDataPresent(type) ? (MemoryStream)dataObject.GetData(type) : new MemoryStream();
            // The writer is flushed but not disposed, so the stream stays open for the data
            // object.
            var writer = new StreamWriter(stream);
            foreach (var item in items)
            {
                Write(item, writer);
            }
            // Without the flush, buffered text would be missing from the stream.
            writer.Flush();

            // Read rewinds the stream, so it reads from the start whatever the position after writing.
            dataObject.SetData(type, stream);
        }

        /// <summary>
        /// Save the copied state to a text writer
        /// </summary>
        /// <param name="item">The item</param>
        /// <param name="writer">The writer</param>
        protected abstract void Write(TItem item, TextWriter writer);

        /// <summary>
        /// Gets the collection of variables from the serialized state
        /// </summary>
        /// <param name="dataObject">The copied state</param>
        /// <returns>The collection of objects</returns>
        IEnumerable<TItem> IClipboardSerializer<TItem>.Read(IDataObject dataObject)
        {
            // Lazy iterator: nothing is read until the result is enumerated.
            if (dataObject.GetDataPresent(typeof(TItem)))
            {
                Stream stream = dataObject.GetData(typeof(TItem)) as Stream;
                if (stream != null)
                {
                    stream.Position = 0;
                    StreamReader reader = new StreamReader(stream);
                    // Each Read call must consume at least one character, or this loop never ends.
                    while (!reader.EndOfStream)
                    {
                        TItem item = Read(reader);
                        yield return item;
                    }
                }
            }
        }
        /// <summary>
        /// Gets an item from the given text reader
        /// </summary>
        /// <param name="reader">The reader</param>
        /// <returns>The item</returns>
        protected abstract TItem Read(TextReader reader);

        #endregion
    }
}
