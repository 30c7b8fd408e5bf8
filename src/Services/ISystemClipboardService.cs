using System.Windows;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>
    /// Provides access to System Clipboard.
    /// </summary>
    public interface ISystemClipboardService
    {
        /// <summary>Copies the specified data.</summary>
        /// <param name="data">The data.</param>
        void Copy(object data);

        /// <summary>
        /// Copies the text.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="format">The format.</param>
        void CopyText(string text, TextDataFormat format = TextDataFormat.UnicodeText);

        /// <summary>Clears this instance.</summary>
        void Clear();

        /// <summary>Determines whether the clipboard contains the text.</summary>
        /// <param name="format">The format.</param>
        /// <returns></returns>
        bool ContainsText(TextDataFormat format = TextDataFormat.UnicodeText);

        /// <summary>Gets the text.</summary>
        /// <param name="format">The format.</param>
        /// <returns></returns>
        string GetText(TextDataFormat format = TextDataFormat.UnicodeText);

        /// <summary>Gets the data.</summary>
        /// <returns></returns>
        IDataObject GetData();
    }
}
