/*
 * Builds a searchable document from a view model. CanCreateDocument reports whether that view
 * model is supported.
 */
using System;
using NORRELIX.VAL3Studio.Interfaces.Models.Search;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public interface IFindDocumentFactory
    {
        IObservable<IDocumentSeekable> CreateDocumentAsync(object viewModel);

        bool CanCreateDocument(object viewModel);
    }
}
