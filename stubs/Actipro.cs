// Stand-in for the Actipro text and parsing library (namespaces ActiproSoftware.Text,
// .Parsing and .Parsing.LLParser), which no registry serves: src/ only names these types in
// signatures, so they stay empty declarations.
namespace ActiproSoftware.Text
{
    public struct TextRange
    {
    }

    public struct TextSnapshotOffset
    {
    }

    public struct TextSnapshotRange
    {
    }
}

namespace ActiproSoftware.Text.Parsing
{
    public interface IAstNode
    {
    }
}

namespace ActiproSoftware.Text.Parsing.LLParser
{
    public interface ILLParseData
    {
    }
}
