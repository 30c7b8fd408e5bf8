/*
 * Selection inside a text editor, exposing the editor object, the selected text and lookups of the
 * current word or identifier.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Models
{
    public interface ITextSelection : ISelection
    {
        object Editor { get; }

        string SelectedText { get; }

        string GetCurrentWord();
        string GetCurrentIdentifierText();
    }
}
