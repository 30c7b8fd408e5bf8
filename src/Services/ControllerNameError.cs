/*
 * Results of validating a controller name: None means no error, and the other members name each
 * failure.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public enum ControllerNameError
    {
        None,
        NameMustNotBeEmpty,
        InvalidCharInControllerName,
        ControllerNameAlreadyExist,

        FolderAlreadyExist,
        ReservedFileName
    }
}
