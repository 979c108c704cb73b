/*
 * Reports PersonViewModel and BusinessViewModel from the investigation view-model namespace as the
 * person and business types, in that order.
 */
using System;

using Obnonor.UIModule;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;

namespace CitationEditor
{
    internal class InvestigationPersonBusinessViewModelMetadataBuilder : IPersonBusinessMetadataBuilder
    {
        public Type[] GetPersonBusinessTypes()
        {
            return new Type[] { typeof(PersonViewModel), typeof(BusinessViewModel) };
        }
    }
}
