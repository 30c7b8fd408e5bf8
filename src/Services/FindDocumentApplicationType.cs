/*
 * Lists application document types; Userpage is the only member.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    using Staubli.Robotics;
    using NORRELIX.VAL3Studio.Interfaces.Models.Search;
    using Staubli.Robotics.Language;

    public enum FindDocumentApplicationType
    {
        Userpage
    }
}
