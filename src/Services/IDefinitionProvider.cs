/*
 * Produces a Definition for a text offset, given Actipro parse data and an AST node.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public interface IDefinitionProvider
    {
        Definition ProvideDefinition(ActiproSoftware.Text.TextSnapshotOffset offset, ActiproSoftware.Text.Parsing.LLParser.ILLParseData data, ActiproSoftware.Text.Parsing.IAstNode node);
    }
}
