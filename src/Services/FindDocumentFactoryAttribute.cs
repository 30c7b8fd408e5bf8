/*
 * MEF export attribute for IFindDocumentFactory whose view model type is set as a named argument
 * and is null otherwise.
 */
using System;
using System.ComponentModel.Composition;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
	[MetadataAttribute]
	[AttributeUsage(AttributeTargets.Class)]
	public class FindDocumentFactoryAttribute : ExportAttribute, IFindDocumentFactoryRegistration
	{
		public FindDocumentFactoryAttribute()
			: base(typeof (IFindDocumentFactory))
		{
		}

		public Type ViewModelType { get; set; }
	}
}
