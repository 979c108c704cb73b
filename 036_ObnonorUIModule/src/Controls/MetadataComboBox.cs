/*
 * A RadComboBox for metadata lists that lets the user type a value and commit it as a selection.
 * On Enter or Tab, on key-up of Enter, or when the drop-down closes, TryCommitTextSelection
 * compares the trimmed text with the item descriptions, ignoring case. If nothing matches, it
 * builds a new item of the list's item type, sends it to the metadata service's AddToList for the
 * current project, and adds it to ItemsSource only if the service reports it was added. Services
 * come from the dependency container in the constructor. Setting MetadataList,
 * MetadataListItemTypeName or ProjectTypeName calls RefreshList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using AutoMapper;
using Google.Protobuf.WellKnownTypes;
using SolreTro;
using SolreTro.Api.Dto.Metadata;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.Data;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Platform.ViewModel;
using SolreTro.Project.Windows;
using SolreTro.Security;
using Microsoft.Extensions.DependencyInjection;
using Telerik.Windows.Controls;
using Action = System.Action;
using IServiceProvider = System.IServiceProvider;
using Type = System.Type;
using Obnonor.UIModule.Diagnostics;
using Visibility = System.Windows.Visibility;

namespace Obnonor.UIModule.Controls;

public partial class MetadataComboBox : RadComboBox
{
    /// <summary>
    /// The constructor fills these fields. projectCreationContext comes from GetService and may be
    /// null, so every use reaches it through ?.; the other four come from GetRequiredService, which
    /// throws if the service is not registered.
    /// </summary>
    protected readonly IProjectCreationContext projectCreationContext;
    protected readonly IProjectContext projectContext;
    protected readonly IMetadataService metadataService;
    protected readonly IGenericProvider<IMapper> mapperGenericProvider;
    protected readonly IUserContext userContext;

    /// <summary>
    /// MetadataList names the list in the diagnostics and, with "ViewModel" removed, becomes the
    /// ListName sent to AddToList; for example "UnitsViewModel" is sent as "Units".
    /// </summary>
    public static readonly DependencyProperty MetadataListProperty = DependencyProperty.Register(nameof(MetadataList), typeof(string),
        typeof(MetadataComboBox), new PropertyMetadata(OnMetadataListChanged));

    /// <summary>
    /// MetadataListItemTypeName is the last fallback in GetMetadataListItemType. It is resolved
    /// with Type.GetType only when ItemsSource yields neither a first item nor a usable element
    /// type.
    /// </summary>
    public static readonly DependencyProperty MetadataListItemTypeNameProperty = DependencyProperty.Register(
        nameof(MetadataListItemTypeName),
        typeof(string), typeof(MetadataComboBox), new PropertyMetadata(OnMetadataListItemTypeNameChanged));

    /// <summary>
    /// ProjectTypeName, when set and not blank, is returned by ResolveProjectTypeName before any
    /// project or owner lookup.
    /// </summary>
    public static readonly DependencyProperty ProjectTypeNameProperty = DependencyProperty.Register(
        nameof(ProjectTypeName),
        typeof(string),
        typeof(MetadataComboBox),
        new PropertyMetadata(OnProjectTypeNameChanged));

    public string MetadataListItemTypeName
    {
        get => (string)GetValue(MetadataListItemTypeNameProperty);
        set => SetValue(MetadataListItemTypeNameProperty, value);
    }

    public string MetadataList
    {
        get => (string)GetValue(MetadataListProperty);
        set => SetValue(MetadataListProperty, value);
    }

    public string ProjectTypeName
    {
        get => (string)GetValue(ProjectTypeNameProperty);
        set => SetValue(ProjectTypeNameProperty, value);
    }

    /// <summary>
    /// Mapping the default style key to RadComboBox makes the subclass pick up the base control's
    /// default template instead of looking for a theme style keyed on MetadataComboBox.
    /// </summary>
    static MetadataComboBox()
    {
        DefaultStyleKeyProperty.OverrideMetadata(typeof(MetadataComboBox), new FrameworkPropertyMetadata(typeof(RadComboBox)));
    }
    
    /// <summary>
    /// The container must be built before this control is created, because services are resolved
    /// here. ApplyComboStyle runs now and again on Loaded. The second call leaves any local Style
    /// untouched, including one set in XAML or by the first call.
    /// </summary>
    public MetadataComboBox()
    {
        projectCreationContext = DependencyContainerLocator.Instance.Services.GetService<IProjectCreationContext>();
        projectContext = DependencyContainerLocator.Instance.Services.GetRequiredService<IProjectContext>();
        userContext = DependencyContainerLocator.Instance.Services.GetRequiredService<IUserContext>();
        
        metadataService = DependencyContainerLocator.Instance.Services.GetRequiredService<IMetadataService>();
        mapperGenericProvider = DependencyContainerLocator.Instance.Services.GetRequiredService<IGenericProvider<IMapper>>();

        Loaded += OnLoadedApplyComboStyle;
        ApplyComboStyle();
    }

    private void OnLoadedApplyComboStyle(object sender, RoutedEventArgs e)
    {
        ApplyComboStyle();
    }

    /// <summary>
    /// ApplyComboStyle leaves the control alone if a local Style value exists. Otherwise it looks
    /// for the keyed "RadComboBoxStyle" resource, then for the implicit RadComboBox style. If
    /// neither is found, Style stays unset.
    /// </summary>
    private void ApplyComboStyle()
    {
        if (ReadLocalValue(StyleProperty) != DependencyProperty.UnsetValue)
        {
            return;
        }

        Style comboStyle = Application.Current?.TryFindResource("RadComboBoxStyle") as Style;
        if (comboStyle == null)
        {
            comboStyle = Application.Current?.TryFindResource(typeof(RadComboBox)) as Style;
        }

        if (comboStyle != null)
        {
            // The new Style targets MetadataComboBox and is based on the found style, so it
            // inherits all of that style's setters.
            Style = new Style(typeof(MetadataComboBox), comboStyle);

            if (double.IsNaN(MinHeight))
            {
                MinHeight = 32;
            }
        }
    }

    /// <summary>
    /// The creation context's project wins when its id is set; otherwise the project context's
    /// project is used. For example, a creation-context id of Guid.Empty with a project-context id
    /// of X gives X. If neither context has a project, the result is Guid.Empty.
    /// </summary>
    public Guid GetCurrentProjectId()
    {
        var projectId = this.projectCreationContext?.Project?.Id;

        if (projectId == null || projectId == Guid.Empty)
        {
            projectId = this.projectContext?.Project?.Id;
        }

        return projectId ?? Guid.Empty;
    }

    /// <summary>
    /// Enter or Tab with non-blank text tries a commit first. On success the key is marked handled,
    /// so the base control never sees it and Tab does not move focus, and the drop-down is closed.
    /// If the commit fails, the key falls through to the base handling.
    /// </summary>
    protected override void OnPreviewKeyDown(KeyEventArgs e)
    {
        if (e != null &&
            (e.Key == Key.Enter || e.Key == Key.Tab) &&
            !string.IsNullOrWhiteSpace(Text) &&
            TryCommitTextSelection())
        {
            MetadataComboBoxDiagnostics.Information(
                "Preview key committed typed text. List={0} Key={1} Text={2}",
                MetadataList ?? "(none)",
                e.Key,
                Text ?? "(empty)");
            e.Handled = true;
            if (IsDropDownOpen)
            {
                IsDropDownOpen = false;
            }
            return;
        }

        base.OnPreviewKeyDown(e);
    }

    /// <summary>
    /// In WPF, Key.Enter and Key.Return are the same value. The result of the commit is ignored
    /// here. A second commit after the preview handler already committed is harmless, because the
    /// selected item then matches the text and TryCommitTextSelection returns early.
    /// </summary>
    protected override void OnKeyUp(KeyEventArgs e)
    {
        if (e != null &&
            (e.Key == Key.Enter || e.Key == Key.Return) &&
            !string.IsNullOrWhiteSpace(Text))
        {
            MetadataComboBoxDiagnostics.Information(
                "Enter pressed. List={0} Text={1}",
                MetadataList ?? "(none)",
                Text ?? "(empty)");
            TryCommitTextSelection();
        }

        base.OnKeyUp(e);
    }

    /// <summary>
    /// The trimmed text is captured first, so clearing SelectedItem below cannot change what gets
    /// matched or created. The method returns true if the selection already matches the text, if an
    /// existing item matches, or if a new item was created and persisted. For example, with "Metre"
    /// selected, the text " metre " returns true and nothing changes. The text "Meter" instead
    /// clears the selection, searches the list, and may create a new item.
    /// </summary>
    public bool TryCommitTextSelection()
    {
        var committedText = Text?.Trim();

        if (SelectedItem is MetadataItemViewModel selectedViewModel &&
            !DoesTextDifferFromSelectedItem(selectedViewModel, committedText))
        {
            MetadataComboBoxDiagnostics.Information(
                "TryCommitTextSelection skipped: SelectedItem already matches text. List={0} Description={1} Text={2}",
                MetadataList ?? "(none)",
                selectedViewModel.Description ?? "(empty)",
                committedText ?? "(empty)");
            return true;
        }

        if (SelectedItem is MetadataItemViewModel existingSelectedViewModel &&
            DoesTextDifferFromSelectedItem(existingSelectedViewModel, committedText))
        {
            MetadataComboBoxDiagnostics.Information(
                "TryCommitTextSelection re-committing: editable text differs from SelectedItem. List={0} SelectedDescription={1} Text={2}",
                MetadataList ?? "(none)",
                existingSelectedViewModel.Description ?? "(empty)",
                committedText ?? "(empty)");
            SelectedItem = null;
        }

        // This check is reached with blank text only when SelectedItem is not a
        // MetadataItemViewModel. A selected item with blank text counts as matching and returns
        // true above.
        if (string.IsNullOrWhiteSpace(committedText))
        {
            MetadataComboBoxDiagnostics.Warning(
                "TryCommitTextSelection aborted: Text is empty. List={0}",
                MetadataList ?? "(none)");
            return false;
        }

        var textValue = committedText;
        var existingItem = FindMetadataItemByDescription(textValue);

        if (existingItem != null)
        {
            SelectedItem = existingItem;
            MetadataComboBoxDiagnostics.Information(
                "TryCommitTextSelection matched-existing. List={0} Description={1} Id={2}",
                MetadataList ?? "(none)",
                existingItem.Description ?? "(empty)",
                existingItem.Id);
            return true;
        }

        // Only InvalidOperationException, which is thrown when the item type cannot be resolved,
        // is turned into false here; any other exception from creating the item propagates to the
        // caller.
        MetadataItemViewModel metadataItem;
        try
        {
            metadataItem = CreateNewMetadataItem(textValue);
        }
        catch (InvalidOperationException ex)
        {
            MetadataComboBoxDiagnostics.Warning(
                "TryCommitTextSelection create-new failed. List={0} Description={1} Error={2}",
                MetadataList ?? "(none)",
                textValue,
                ex.Message);
            return false;
        }

        var persisted = TryPersistNewItem(metadataItem);
        if (!persisted)
        {
            MetadataComboBoxDiagnostics.Warning(
                "TryCommitTextSelection create-new failed. List={0} Description={1}",
                MetadataList ?? "(none)",
                textValue);
            return false;
        }

        // The item is selected only after TryPersistNewItem has added it to ItemsSource, so the
        // new selection is always a member of the list.
        SelectedItem = metadataItem;
        MetadataComboBoxDiagnostics.Information(
            "TryCommitTextSelection created-new. List={0} Description={1} Id={2} ItemType={3}",
            MetadataList ?? "(none)",
            metadataItem.Description ?? "(empty)",
            metadataItem.Id,
            metadataItem.GetType().Name);
        return true;
    }

    /// <summary>
    /// Closing the drop-down commits whatever text is left in the box, whether it was typed or
    /// picked from the list, before the base control handles the close.
    /// </summary>
    protected override void OnDropDownClosed(EventArgs e)
    {
        MetadataComboBoxDiagnostics.Information(
            "DropDownClosed. List={0} SelectedItem={1} Text={2}",
            MetadataList ?? "(none)",
            SelectedItem?.GetType().Name ?? "null",
            Text ?? "(empty)");
        TryCommitTextSelection();
        base.OnDropDownClosed(e);
    }

    /// <summary>
    /// A null item or blank text counts as "not different", so emptying the text box never clears
    /// the current selection. The stored description is trimmed before a current-culture,
    /// case-insensitive comparison.
    /// </summary>
    private bool DoesTextDifferFromSelectedItem(MetadataItemViewModel selectedItem, string committedText = null)
    {
        committedText ??= Text?.Trim();
        if (selectedItem == null || string.IsNullOrWhiteSpace(committedText))
        {
            return false;
        }

        return !string.Equals(
            selectedItem.Description?.Trim(),
            committedText,
            StringComparison.CurrentCultureIgnoreCase);
    }

    /// <summary>
    /// Both sides are lowercased with the current culture, and the first match wins when
    /// descriptions repeat. Stored descriptions are not trimmed here, unlike in
    /// DoesTextDifferFromSelectedItem, so a stored "Metre " does not match "metre".
    /// </summary>
    private MetadataItemViewModel FindMetadataItemByDescription(string description)
    {
        if (ItemsSource == null || string.IsNullOrWhiteSpace(description))
        {
            return null;
        }

        var cultureInfo = CultureInfo.CurrentCulture;
        var normalizedDescription = description.ToLower(cultureInfo);

        foreach (var item in ItemsSource)
        {
            if (item is MetadataItemViewModel metadataItem &&
                metadataItem.Description?.ToLower(cultureInfo) == normalizedDescription)
            {
                return metadataItem;
            }
        }

        return null;
    }

    /// <summary>
    /// Persisting needs an IList ItemsSource and a non-empty project id; otherwise the method
    /// returns false before calling the service. The view model is mapped to its DTO type, packed
    /// into a protobuf Any, and sent to AddToList. The local list grows only when WasAdded is
    /// exactly true. Any exception is logged and returned as false.
    /// </summary>
    protected bool TryPersistNewItem(MetadataItemViewModel item)
    {
        var sourceList = ItemsSource as IList;
        if (sourceList == null)
        {
            MetadataComboBoxDiagnostics.Warning(
                "AddNewItem aborted: ItemsSource is not a list. List={0} Item={1}",
                MetadataList ?? "(none)",
                item?.Description ?? "(null)");
            return false;
        }

        var projectId = GetCurrentProjectId();
        if (projectId == Guid.Empty)
        {
            MetadataComboBoxDiagnostics.Warning(
                "AddNewItem aborted: project id is empty. List={0} Item={1}",
                MetadataList ?? "(none)",
                item?.Description ?? "(null)");
            return false;
        }

        try
        {
            var mapper = mapperGenericProvider.Create();
            var itemType = TypeSystem.GetRealType(item.GetType());
            var dtoType = itemType.GetDtoType();
            var itemDto = mapper.Map(item, itemType, dtoType);
            var result = metadataService.AddToList(new AddToListRequest()
            {
                ProjectId = projectId.ToString("B"),
                ListName = this.MetadataList?.Replace("ViewModel", string.Empty),
                MetadataItem = mapper.Map<Any>(itemDto),
            });

            if (result?.WasAdded != true)
            {
                MetadataComboBoxDiagnostics.Warning(
                    "AddNewItem API returned WasAdded=false. List={0} Item={1} ProjectId={2}",
                    MetadataList ?? "(none)",
                    item?.Description ?? "(null)",
                    projectId);
                return false;
            }

            sourceList.Add(item);
            MetadataComboBoxDiagnostics.Information(
                "AddNewItem persisted and added to combo. List={0} Item={1} Id={2} ProjectId={3}",
                MetadataList ?? "(none)",
                item.Description ?? "(empty)",
                item.Id,
                projectId);
            return true;
        }
        catch (Exception ex)
        {
            var itemType = item == null ? null : TypeSystem.GetRealType(item.GetType());
            MetadataComboBoxDiagnostics.Warning(
                "AddNewItem failed. List={0} Item={1} ProjectId={2} SourceType={3} Error={4}",
                MetadataList ?? "(none)",
                item?.Description ?? "(null)",
                projectId,
                itemType?.FullName ?? "null",
                ex.Message);
            return false;
        }
    }

    /// <summary>
    /// AddNewItem is the throwing form of TryPersistNewItem for derived controls, which may prefer
    /// an exception to a false result.
    /// </summary>
    protected void AddNewItem(MetadataItemViewModel item)
    {
        if (!TryPersistNewItem(item))
        {
            throw new InvalidOperationException(
                $"Failed to persist metadata item '{item?.Description}' to list '{MetadataList}'.");
        }
    }

    /// <summary>
    /// All three property callbacks call RefreshList, so changing any one of MetadataList,
    /// MetadataListItemTypeName or ProjectTypeName reloads the list.
    /// </summary>
    private static void OnMetadataListChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
    {
        (dependencyObject as MetadataComboBox).RefreshList();
    }

    private static void OnMetadataListItemTypeNameChanged(DependencyObject dependencyObject,
        DependencyPropertyChangedEventArgs e)
    {
        (dependencyObject as MetadataComboBox).RefreshList();
    }

    private static void OnProjectTypeNameChanged(DependencyObject dependencyObject,
        DependencyPropertyChangedEventArgs e)
    {
        (dependencyObject as MetadataComboBox).RefreshList();
    }

    /// <summary>
    /// ResolveProjectTypeName tries, in order: the explicit ProjectTypeName; the scoped project's
    /// configuration package; a name derived from the project's runtime type; and finally the owner
    /// type of a ReflectedPropertyViewModel DataContext. The first non-blank result wins, and the
    /// last step may return null.
    /// </summary>
    private string ResolveProjectTypeName()
    {
        if (!string.IsNullOrWhiteSpace(this.ProjectTypeName))
        {
            return this.ProjectTypeName;
        }

        var project = GetScopedProject();
        var projectTypeName = project?.ConfigurationPackage?.ProjectTypeName;
        if (!string.IsNullOrWhiteSpace(projectTypeName))
        {
            return projectTypeName;
        }

        projectTypeName = ToProjectTypeName(project?.GetType());
        if (!string.IsNullOrWhiteSpace(projectTypeName))
        {
            return projectTypeName;
        }

        return ResolveConfigurationProjectTypeName((this.DataContext as ReflectedPropertyViewModel)?.Owner?.GetType());
    }

    /// <summary>
    /// A creation-context project with a non-empty id is preferred. Otherwise the project context's
    /// project is used, and if that is null the creation-context project is returned even with an
    /// empty id.
    /// </summary>
    private ProjectViewModel GetScopedProject()
    {
        var scopedProject = projectCreationContext?.Project;
        if (scopedProject != null && scopedProject.Id != Guid.Empty)
        {
            return scopedProject;
        }

        return projectContext?.Project ?? scopedProject;
    }

    /// <summary>
    /// If the owner is not itself a project with an id, ResolveOwnerProjectId scans its non-indexed
    /// properties whose names end in "Project" and whose type is a ProjectViewModel. It returns the
    /// first non-empty id, in the order reflection lists the properties.
    /// </summary>
    private static Guid ResolveOwnerProjectId(ViewModelBase owner)
    {
        if (owner == null)
        {
            return Guid.Empty;
        }

        if (owner is ProjectViewModel project && project.Id != Guid.Empty)
        {
            return project.Id;
        }

        foreach (var propertyInfo in owner.GetType().GetProperties())
        {
            if (propertyInfo.GetIndexParameters().Length != 0 ||
                !propertyInfo.Name.EndsWith("Project", StringComparison.Ordinal) ||
                !typeof(ProjectViewModel).IsAssignableFrom(propertyInfo.PropertyType))
            {
                continue;
            }

            if (propertyInfo.GetValue(owner) is ProjectViewModel ownerProject && ownerProject.Id != Guid.Empty)
            {
                return ownerProject.Id;
            }
        }

        return Guid.Empty;
    }

    /// <summary>
    /// ResolveConfigurationProjectTypeName works only for assemblies whose names contain
    /// ".ConfigurationPackage." and end in ".ViewModel". For example,
    /// "Foo.ConfigurationPackage.Pipes.ViewModel" gives the package "Pipes", so the type
    /// "Foo.ConfigurationPackage.Pipes.ViewModel.PipesProjectViewModel" is looked up in that
    /// assembly. A missing type yields null.
    /// </summary>
    private static string ResolveConfigurationProjectTypeName(Type ownerType)
    {
        if (ownerType == null)
        {
            return null;
        }

        if (typeof(ProjectViewModel).IsAssignableFrom(ownerType))
        {
            return ToProjectTypeName(ownerType);
        }

        var assemblyName = ownerType.Assembly.GetName().Name;
        var packageMarkerIndex = assemblyName?.IndexOf(".ConfigurationPackage.", StringComparison.Ordinal) ?? -1;
        if (assemblyName == null || packageMarkerIndex < 0 || !assemblyName.EndsWith(".ViewModel", StringComparison.Ordinal))
        {
            return null;
        }

        var packageName = assemblyName.Substring(packageMarkerIndex + ".ConfigurationPackage.".Length);
        if (packageName.EndsWith(".ViewModel", StringComparison.Ordinal))
        {
            packageName = packageName.Substring(0, packageName.Length - ".ViewModel".Length);
        }

        var projectViewModelTypeName =
            $"{assemblyName}.{packageName}ProjectViewModel";
        return ToProjectTypeName(ownerType.Assembly.GetType(projectViewModelTypeName, throwOnError: false));
    }

    /// <summary>
    /// ToProjectTypeName prefers the model type's assembly-qualified name. Otherwise it builds one
    /// as text: "Foo.Pipes.ViewModel.PipesProjectViewModel, Foo.Pipes.ViewModel, ..." becomes
    /// "Foo.Pipes.Model.PipesProject, Foo.Pipes.Model, ...". The resulting type is never loaded or
    /// checked.
    /// </summary>
    private static string ToProjectTypeName(Type projectViewModelType)
    {
        if (projectViewModelType == null || !typeof(ProjectViewModel).IsAssignableFrom(projectViewModelType))
        {
            return null;
        }

        var modelType = projectViewModelType.GetModelType();
        if (modelType != null)
        {
            return modelType.AssemblyQualifiedName;
        }

        var assemblyQualifiedTypeName = projectViewModelType.AssemblyQualifiedName;
        if (string.IsNullOrWhiteSpace(assemblyQualifiedTypeName))
        {
            return null;
        }

        var modelTypeName = assemblyQualifiedTypeName.Replace(".ViewModel", ".Model", StringComparison.Ordinal);
        var projectTypeName = projectViewModelType.Name.Replace("ViewModel", string.Empty, StringComparison.Ordinal);
        return modelTypeName.Replace(projectViewModelType.Name, projectTypeName, StringComparison.Ordinal);
    }

    /// <summary>
    /// The resolved type needs a public parameterless constructor and must derive from
    /// MetadataItemViewModel. A typed "Steel" gets ProgrammaticId "User_Steel", and SetDefaults
    /// runs after the description is set.
    /// </summary>
    private MetadataItemViewModel CreateNewMetadataItem(string textValue)
    {
        var itemType = GetMetadataListItemType();
        if (itemType == null)
        {
            throw new InvalidOperationException(
                "Cannot create a metadata item because the type for list '" + this.MetadataList +
                "' could not be resolved.");
        }

        var metadataItem = Activator.CreateInstance(TypeSystem.GetRealType(itemType)) as MetadataItemViewModel;
        metadataItem.ProgrammaticId = "User_" + textValue;
        metadataItem.Description = textValue;
        metadataItem.SetDefaults();
        return metadataItem;
    }

    /// <summary>
    /// The first item's runtime type wins. Next comes the collection's element type, unless it is
    /// object; for example, an empty ObservableCollection&lt;object&gt; is skipped. Last comes
    /// MetadataListItemTypeName through Type.GetType, which returns null for a name it cannot find.
    /// </summary>
    private Type GetMetadataListItemType()
    {
        if (this.ItemsSource != null)
        {
            var enumerator = this.ItemsSource.GetEnumerator();
            if (enumerator.MoveNext() && enumerator.Current != null)
            {
                return enumerator.Current.GetType();
            }

            var elementType = TypeSystem.GetElementType(this.ItemsSource.GetType());
            if (elementType != null && elementType != typeof(object))
            {
                return elementType;
            }
        }

        if (!string.IsNullOrWhiteSpace(this.MetadataListItemTypeName))
        {
            return Type.GetType(this.MetadataListItemTypeName);
        }

        return null;
    }
}
