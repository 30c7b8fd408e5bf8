/*
 * A data change that also carries a ResetDataChangedReason, such as Resize.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public interface IResetDataChange : IDataChange
    {
        ResetDataChangedReason ResetReason { get; }
    }
}
