/*
 * Fills in a default currency when the combo box is bound to an empty Currency property. On a
 * DataContext change, it looks up the metadata list item matching the project's currency code, or
 * else the machine region's code. It maps that item to a Currency and assigns it to the bound
 * property view model.
 */
using System.Globalization;
using System.Threading.Tasks;
using AutoMapper;
using SolreTro.Api.Dto.Metadata;
using SolreTro.DataTypes.ViewModel;
using Microsoft.Extensions.DependencyInjection;
using System.Windows;
using SolreTro.DependencyInjection;

namespace Obnonor.UIModule.Controls;

public class CurrencyComboBox : MetadataComboBox
{
    static CurrencyComboBox()
    {
        // Makes this type's metadata list default to the Currency list.
        MetadataListProperty.OverrideMetadata(typeof(CurrencyComboBox), new PropertyMetadata("Currency"));
    }
    protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
    {
        base.OnPropertyChanged(e);

        if (e.Property.Name == "DataContext")
        {
            if (DataContext is ReflectedPropertyViewModel objectViewModel)
            {
                if (objectViewModel.ValueType == typeof(Currency) && objectViewModel.Value == null)
                {
                    Currency defaultCurrency = null;
                    // These values are read on the control's own thread, because the task below
                    // runs on a pool thread.
                    string projectTypeName = ProjectTypeName;
                    string metadataListName = MetadataList;
                    Task.Run(() =>
                    {
                        var projectId = GetCurrentProjectId();
                        // The currency code falls back from the project's currency, to the current
                        // region's ISO symbol, to the US symbol.
                        var projectIsoCurrency = projectContext?.Project?.Currency?.Code ??
                                               RegionInfo.CurrentRegion?.ISOCurrencySymbol ??
                                               new RegionInfo("US").ISOCurrencySymbol;

                        var metadata = metadataService.GetMetadataListItem(new GetMetadataListItemRequest
                        {
                            EnterpriseId = userContext.EnterpriseId.ToString("B"),
                            ProjectTypeName = projectTypeName,
                            ProjectId = projectId.ToString("B"),
                            ListName = metadataListName,
                            ProgrammaticId = projectIsoCurrency
                        });

                        var mapper =
                            DependencyContainerLocator.Instance.Services.GetService<IMapper>();
                        if (mapper != null && metadata.MetadataItem != null)
                        {
                            defaultCurrency = mapper.Map<Currency>(metadata.MetadataItem);
                        }
                    }).GetAwaiter().GetResult();

                    // The calling thread waits for the task, so the value is assigned on that
                    // thread after the lookup; it stays null when no mapper or item is found.
                    objectViewModel.Value = defaultCurrency;
                }
            }
        }
    }
}
