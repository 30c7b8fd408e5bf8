/*
 * Typed base for find-document factories; the untyped members cast the view model to TViewModel
 * and forward to the typed abstract methods, so a mismatched view model throws
 * InvalidCastException.
 */
using NORRELIX.VAL3Studio.Interfaces.Models.Search;
using System;



namespace NORRELIX.VAL3Studio.Interfaces.Services
{
	public abstract class FindDocumentFactory<TViewModel> : IFindDocumentFactory
	{
		public abstract bool CanCreateDocument(TViewModel viewmodel);
		public abstract IObservable<IDocumentSeekable> CreateDocumentAsync(TViewModel viewmodel);

		IObservable<IDocumentSeekable> IFindDocumentFactory.CreateDocumentAsync(object viewmodel)
		{
			return CreateDocumentAsync((TViewModel)viewmodel);
		}

		bool IFindDocumentFactory.CanCreateDocument(object viewmodel)
		{
			return CanCreateDocument((TViewModel)viewmodel);
		}
	}
}
