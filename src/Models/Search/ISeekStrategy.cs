/*
 * Holds the search text and match options. Finds the previous or next occurrence within a counted
 * range of a string, or replaces one occurrence, returning the result as a string.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Models.Search
{
    public interface ISeekStrategy
    {
        string text { get; set; }
        bool matchCase { get; set; }
        bool matchWholeWord { get; set; }

        Occurrence findPrevious(string x_text, int x_startIndex, int x_count);

        Occurrence findNext(string x_text, int x_startIndex, int x_count);

        string replace(string x_input, Occurrence x_occurence, string x_replacement);
    }
}
