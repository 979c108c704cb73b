/*
 * Presents the properties of a target view model as two sorted, filtered property lists, basic and
 * extended, and manages that target's custom icon. InitializeAsync must run after TargetInstance
 * is set. Its Initialize step reflects over the target's runtime type, wraps each included
 * property in a ReflectedPropertyViewModel, and builds both collection views from those wrappers.
 * Validation state comes from the target: HasErrors, GetErrors and TestValidation defer to it, and
 * its ErrorsChanged events are raised again here. Selecting or removing an icon changes the blob
 * store and the target's CustomIconUri, then submits the target as an update through the project
 * service if it validates.
 */
using Obnonor.UIModule.Properties;
using SolreTro.Annotations.Attributes;
using SolreTro.Api.Dto.Blob;
using SolreTro.Api.Sdk;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Filters;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Extensions;
using SolreTro.Reflection;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Controls.Dialogs;
using SolreTro.Windows.Controls.ViewModels;
using SolreTro.Windows.Input;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Data;
using System.Windows.Input;

namespace Obnonor.UIModule.ViewModels;

/// <summary>
/// Initialize is virtual, so a subclass that overrides it and skips the base call gets no property
/// views and no error forwarding.
/// </summary>
public abstract class ObjectViewModelBase : ViewModelBase
{
    private readonly IBlobService blobService;
    private readonly IProjectService projectService;
    private readonly IGenericProvider<AutoMapper.IMapper> mapperGenericProvider;
    private readonly ICommand customIconSelectCommand;

    private bool isImageSelected;
    private bool isShowingAdvanced;
    private bool shouldShowAdvanced;
    private bool shouldAllowCustomImage;
    private ICollectionView basicPropertyCollectionView;
    private ICollectionView extendedPropertyCollectionView;
    private bool isRetainingFocus;
    private bool inHasErrorsGetter;
    private bool lastHasErrorsValue;
    private ViewModelBase targetInstance;

    /// <summary>
    /// The blob and project services are required and throw ArgumentNullException when missing. The
    /// mapper provider may be null; icon changes are then uploaded and set on the target but never
    /// submitted. Both commands can always execute.
    /// </summary>
    protected ObjectViewModelBase(
        IBlobService blobService,
        IProjectService projectService,
        IGenericProvider<AutoMapper.IMapper> mapperGenericProvider)
    {
        this.blobService = blobService ?? throw new ArgumentNullException(nameof(blobService));
        this.projectService = projectService ?? throw new ArgumentNullException(nameof(projectService));
        this.mapperGenericProvider = mapperGenericProvider;
        this.customIconSelectCommand = new AsyncRelayCommand(
            this.ExecuteCustomIconSelectCommandAsync,
            static o => true);

        this.RemoveImageCommand = new AsyncRelayCommand(
            this.ExecuteRemoveImageCommandAsync,
            o => true);
    }

    /// <summary>
    /// Consulted once per property in Initialize; when null, every reflected property is included.
    /// Changing it later does not rebuild the views.
    /// </summary>
    public IPropertyFilter PropertyFilter { get; set; }

    public ICommand CustomIconSelectCommand
    {
        get { return this.customIconSelectCommand; }
    }

    public override bool HasErrors
    {
        get
        {
            if (this.inHasErrorsGetter)
            {
                //
                // We've re-entered our getter (for example while IsRetainingFocus raises its change
                // notification), so report the value computed by the outer call.
                //
                return this.lastHasErrorsValue;
            }

            this.inHasErrorsGetter = true;
            try
            {
                bool fieldsInValid = this.TargetInstance?.HasErrors ?? false;

                // The cache is written before IsRetainingFocus changes, so a nested read already
                // gets the new result.
                this.lastHasErrorsValue = fieldsInValid;

                if (this.isRetainingFocus != fieldsInValid)
                {
                    //
                    // Are we now in error, and therefore should change the
                    // error state and update the underlying UI?
                    //
                    this.IsRetainingFocus = fieldsInValid;
                }

                return fieldsInValid;
            }
            finally
            {
                // Cleared even if the target's HasErrors throws, so the next read computes afresh
                // instead of returning the cached value.
                this.inHasErrorsGetter = false;
            }
        }
    }

    public bool IsRetainingFocus
    {
        get { return this.isRetainingFocus; }
        set
        {
            this.ChangeProperty(ref this.isRetainingFocus, value);
        }
    }

    public ICommand RemoveImageCommand { get; }

    public ICollectionView BasicProperties
    {
        get { return this.basicPropertyCollectionView; }
        set { this.ChangeProperty(ref this.basicPropertyCollectionView, value); }
    }

    public ICollectionView ExtendedProperties
    {
        get { return this.extendedPropertyCollectionView; }
        set { this.ChangeProperty(ref this.extendedPropertyCollectionView, value); }
    }

    public bool IsShowingAdvanced
    {
        get { return this.isShowingAdvanced; }
        set { this.ChangeProperty(ref this.isShowingAdvanced, value); }
    }

    public bool ShouldShowAdvanced
    {
        get { return this.shouldShowAdvanced; }
        set
        {
            this.ChangeProperty(ref this.shouldShowAdvanced, value);
        }
    }

    public bool ShouldAllowCustomImage
    {
        get
        {
            return this.shouldAllowCustomImage;
        }

        set
        {
            this.ChangeProperty(ref this.shouldAllowCustomImage, value);
        }
    }

    public ViewModelBase TargetInstance
    {
        get { return this.targetInstance; }
        set
        {
            this.ChangeProperty(ref this.targetInstance, value);
        }
    }

    public bool IsImageSelected
    {
        get
        {
            return this.isImageSelected;
        }
        set
        {
            this.ChangeProperty(ref this.isImageSelected, value);
        }
    }

    public bool HasExtendedProperties
    {
        get
        {
            if (this.ExtendedProperties == null)
            {
                return false;
            }
            else
            {
                // Counts what the view enumerates, which for the extended view is only the items
                // passing its Extended filter.
                var count = this.ExtendedProperties.Count();
                return count > 0;
            }
        }
    }

    public override bool TestValidation()
    {
        if (this.TargetInstance == null)
        {
            return false;
        }

        return this.TargetInstance.TestValidation();
    }

    /// <summary>
    /// Builds the property views before the base initialization runs, so TargetInstance must
    /// already be assigned.
    /// </summary>
    public override Task InitializeAsync()
    {
        this.Initialize();

        return base.InitializeAsync();
    }

    /// <summary>
    /// The error handler is attached to whichever target is set when this runs; assigning a
    /// different TargetInstance later does not move the subscription.
    /// </summary>
    protected virtual void Initialize()
    {
        //
        // Setup validation.
        //
        this.TargetInstance.ErrorsChanged += this.OnErrorInfoInstanceErrorsChanged;

        //
        // Create the property types.
        //
        List<ReflectedPropertyViewModel> properties = new List<ReflectedPropertyViewModel>();

        // Properties come from the target's runtime type, not its declared type, so subclass
        // properties are listed too.
        var objectProperties = TypeSystem.GetProperties(this.TargetInstance.GetType());
        foreach (var property in objectProperties)
        {
            if (this.PropertyFilter?.ShouldInclude(property) ?? true)
            {
                var instance = new ReflectedPropertyViewModel(this.TargetInstance, property.Name);
                properties.Add(instance);
            }
        }

        this.IsImageSelected = !string.IsNullOrWhiteSpace(this.TargetInstance.CustomIconUri);

        var comparer = Comparer<ReflectedPropertyViewModel>.Create(In8PropertyViewModelSorter);

        // Both views share the same wrappers and are split only by SequenceType; a property with
        // any other SequenceType appears in neither list.
        var basic = CollectionViewSource.GetDefaultView(properties);
        (basic as ListCollectionView).CustomSort = comparer;
        ((CollectionView)basic as ListCollectionView).Filter = item => ((ReflectedPropertyViewModel)item).SequenceType == UISequenceType.Basic;

        this.BasicProperties = basic;

        // The ToList copy matters. GetDefaultView returns the same view for the same collection
        // instance, so passing properties again would return the basic view, and the Extended
        // filter would replace the Basic one.
        var extended = CollectionViewSource.GetDefaultView(properties.ToList());
        (extended as ListCollectionView).CustomSort = comparer;
        ((CollectionView)extended as ListCollectionView).Filter = item => ((ReflectedPropertyViewModel)item).SequenceType == UISequenceType.Extended;

        this.ExtendedProperties = extended;
    }

    /// <summary>
    /// Without a target, an empty sequence is returned so bindings see no errors.
    /// </summary>
    public override IEnumerable GetErrors(string propertyName)
    {
        if (this.TargetInstance == null)
        {
            return Array.Empty<object>();
        }

        return this.TargetInstance.GetErrors(propertyName);
    }

    /// <summary>
    /// HasExtendedProperties is computed from ExtendedProperties, so replacing either view
    /// announces it again. Swapping the target announces ShouldAllowCustomImage again.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName)
    {
        base.OnPropertyChanged(propertyName);

        if (propertyName == nameof(this.BasicProperties)
            || propertyName == nameof(this.ExtendedProperties))
        {
            this.RaisePropertyChanged(nameof(this.HasExtendedProperties));
        }
        else
        {
            if (propertyName == nameof(this.TargetInstance))
            {
                this.RaisePropertyChanged(nameof(this.ShouldAllowCustomImage));
            }
        }
    }

    /// <summary>
    /// Puts attributed properties first in ascending Sequence and unattributed ones after them.
    /// Ties, and pairs that both lack the attribute, compare equal. Example: sequences 2 and 5 give
    /// -1, so 2 comes first; an unattributed property against one with Sequence 9 gives 1, placing
    /// it after.
    /// </summary>
    private static int In8PropertyViewModelSorter(ReflectedPropertyViewModel leftItem, ReflectedPropertyViewModel rightItem)
    {
        var lAtt = leftItem.PropertyInfo.GetMostDerivedCustomAttribute(typeof(In8UISequenceAttribute)) as In8UISequenceAttribute;
        var rAtt = rightItem.PropertyInfo.GetMostDerivedCustomAttribute(typeof(In8UISequenceAttribute)) as In8UISequenceAttribute;

        if (lAtt == null && rAtt == null)
        {
            return 0;
        }
        else if (lAtt == null && rAtt != null)
        {
            return 1;
        }
        else if (lAtt != null && rAtt == null)
        {
            return -1;
        }
        else if (lAtt.Sequence == rAtt.Sequence)
        {
            return 0;
        }
        else if (lAtt.Sequence < rAtt.Sequence)
        {
            return -1;
        }
        else
        {
            return 1;
        }
    }

    /// <summary>
    /// Shows a modal open-file dialog limited to the image filters. It returns the chosen path, or
    /// null when the user cancels.
    /// </summary>
    private static string FileSelector()
    {
        OpenFileDialog openFileDialog = new OpenFileDialog();

        openFileDialog.Filter = UIModuleResources.ImageFileDialogFilters;

        if (openFileDialog.ShowDialog() == true)
        {
            return openFileDialog.FileName;
        }

        return null;
    }

    private void OnErrorInfoInstanceErrorsChanged(object sender, DataErrorsChangedEventArgs e)
    {
        this.RaiseErrorsChanged(e.PropertyName);
    }

    /// <summary>
    /// Loops so the user can go back from the icon editor and choose another file. The editor view
    /// model is created once and reused, with ResetDialog called before each showing. Cancelling
    /// the file picker on any pass ends the command without touching the target.
    /// </summary>
    private async Task ExecuteCustomIconSelectCommandAsync(object parameter)
    {
        await Task.CompletedTask;

        var viewModel = new CustomIconEditorViewModel();
        bool saveInDatabase = false;

        do
        {
            var filePath = FileSelector();
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }

            viewModel.OriginalImage = File.ReadAllBytes(filePath);

            var dialog = new CustomIconEditorDialog();

            viewModel.ResetDialog();

            dialog.DataContext = viewModel;
            dialog.Owner = System.Windows.Application.Current?.MainWindow;
            dialog.ShowDialog();

            //
            // User hit save - check if requested and then apply to input.
            //
            if (dialog.DialogResult == true)
            {
                //
                // Upload the image and update the keyed object with the uri.
                //
                string blobUri = Path.Combine("_Icons", Guid.NewGuid().ToString("D") + ".png");
                // The edited bytes, not the original file, are uploaded under a new GUID-based
                // name in _Icons, so each save makes a distinct blob.
                using (MemoryStream ms = new MemoryStream(viewModel.EditedImage))
                {
                    await this.blobService.UploadBlobAsync(blobUri, true, ms);
                }
                this.TargetInstance.CustomIconUri = blobUri;
                this.IsImageSelected = true;

                // Once a save succeeds, the loop stops even if BackRequested is still set.
                saveInDatabase = true;

                this.UpdateTargetInstance();
            }
        }
        while (saveInDatabase == false && viewModel.BackRequested);
    }

    /// <summary>
    /// Deletes the current icon blob, then clears CustomIconUri and IsImageSelected, and submits
    /// the target as the select path does.
    /// </summary>
    private async Task ExecuteRemoveImageCommandAsync(object arg)
    {
        this.blobService.DeleteBlob(new DeleteBlobRequest
        {
            BlobUri = this.TargetInstance.CustomIconUri,
        });

        this.TargetInstance.CustomIconUri = null;
        this.IsImageSelected = false;

        this.UpdateTargetInstance();

        await Task.CompletedTask;
    }

    private void UpdateTargetInstance()
    {
        // Without a mapper provider nothing is submitted, and the change stays only on the
        // in-memory target.
        if (this.mapperGenericProvider == null)
        {
            return;
        }

        //
        // Only submit the change when the instance is valid.
        //
        bool good = this.TargetInstance.TestValidation();
        if (good == true)
        {
            // A fresh manager per submission queues the target as an update. The workspace
            // last-modified stamp is added to the same manager before CreateRequestAndClear builds
            // the request and empties it.
            EventSourcingRequestManager manager = new EventSourcingRequestManager(this.mapperGenericProvider);
            manager.AddUpdateModel(this.TargetInstance);

            WorkspaceLastModifiedStamp.Apply(manager);

            this.projectService.SubmitChanges(manager.CreateRequestAndClear());
        }
    }
}
