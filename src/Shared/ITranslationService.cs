namespace NORRELIX.Infrastructure.Interfaces.Services
{
    /// <summary>
    /// Translates the texts shown to the user.
    /// </summary>
    public interface ITranslationService
    {
    }
}
