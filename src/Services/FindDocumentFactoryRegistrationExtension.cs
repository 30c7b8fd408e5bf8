/*
 * Matches factory metadata against a view model, returning false for null metadata or for a view
 * model that is not of ViewModelType.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
	public static class FindDocumentFactoryRegistrationExtension
	{
		public static bool IsInstanceOf<T>(this IFindDocumentFactoryRegistration metadata, T viewmodel)
		{
			return metadata != null && metadata.ViewModelType.IsInstanceOfType(viewmodel);
		}
	}
}
