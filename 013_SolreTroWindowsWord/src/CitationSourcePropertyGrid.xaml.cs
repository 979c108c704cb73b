/*
 * Gives the property grid's person/business editor its list. When a field loads whose content is a
 * PersonBusinessEditor, that editor's ItemsSource is set to this control's PersonBusinesses
 * collection.
 */
using SolreTro.Entities;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Data.PropertyGrid;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Markup;
using SolreTro.Windows.Controls;

namespace SolreTro.Windows.Word;

/// <summary>
/// Interaction logic for CitationSourcePropertyGrid.xaml
/// </summary>
public partial class CitationSourcePropertyGrid : UserControl
{
    public static readonly DependencyProperty PersonBusinessesProperty = DependencyProperty.Register(nameof(PersonBusinesses), typeof(ICollection<IPersonBusiness>), typeof(CitationSourcePropertyGrid));

    public CitationSourcePropertyGrid()
    {
        InitializeComponent();
    }

    public ICollection<IPersonBusiness> PersonBusinesses
    {
        get { return (ICollection<IPersonBusiness>)GetValue(PersonBusinessesProperty); }
        set { SetValue(PersonBusinessesProperty, value); }
    }

    /// <summary>
    /// Runs per field as it loads. The collection is copied at load time, so assigning
    /// PersonBusinesses afterwards does not update editors that have already loaded.
    /// </summary>
    private void FieldLoadedHandler(object sender, FieldEventArgs e)
    {
        if (e.Field.HasContent)
        {
            if (e.Field.Content is PersonBusinessEditor personBusinessEditor)
            {
                personBusinessEditor.ItemsSource = this.PersonBusinesses;
            }
        }
    }
}
