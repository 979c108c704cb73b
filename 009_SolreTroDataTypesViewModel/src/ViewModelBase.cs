using System.Collections;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.Properties;
using SolreTro.DataTypes.ViewModel.Input;
using SolreTro.Messaging;
using SolreTro.Reflection;
using Unity;

namespace SolreTro.DataTypes.ViewModel;

/// <summary>
/// Generic ViewModel base class. Handles INotifyPropertyChanged functionality.
/// </summary>
public abstract class ViewModelBase : NotifyPropertyBase, IViewModelBase, INotifyDataErrorInfo
{
    /// <summary>
    /// Validation errors.
    /// </summary>
    private readonly IDictionary<string, ICollection<string>> validationErrors = new Dictionary<string, ICollection<string>>();

    /// <summary>
    /// Caches PropertyInfo by name for incoming property change events. A failed lookup is stored
    /// as null, so an unknown name is looked up only once.
    /// </summary>
    private readonly ConcurrentDictionary<string, PropertyInfo> propertyInfoMap = new ConcurrentDictionary<string, PropertyInfo>();

    /// <summary>
    /// Resolved on first use, so a model built before the dependency container exists can still
    /// reach the aggregator later. The value stays null if no container or aggregator was present
    /// at that moment, and it is never retried.
    /// </summary>
    private readonly Lazy<IEventAggregator> eventAggregator = new Lazy<IEventAggregator>(LazyInitializeEventAggregator);

    /// <summary>
    /// Guards the base change and the validation that follows it. Event publication runs outside
    /// this lock.
    /// </summary>
    private readonly object objectLock = new object();

    private Guid id = Guid.NewGuid();

    private string? automationId;

    private IFuzzyDateTimeOffset? timelineFuzzyDateTimeOffset;

    /// <summary>
    /// Set while a value from another instance is applied, so that change is not published again.
    /// Without it, two copies of one record would echo each change back and forth.
    /// </summary>
    private bool isHandlingExternalPropertyChange;

    private bool isDirty;

    private bool isLoading;

    private bool isDeleted;

    private DateTimeOffset createdDate;

    private string? customIconUri;

    protected ViewModelBase()
    {
    }

    /// <summary>
    /// Occurs when the validation errors of a property change.
    /// </summary>
    public event EventHandler<DataErrorsChangedEventArgs>? ErrorsChanged;

    /// <inheritdoc />
    [Browsable(false)]
    public override Guid Id
    {
        get => this.id;
        // Setting Id also subscribes this instance to changes on the new Id (see
        // OnPropertyChanged). Setting it twice adds a second subscription.
        set => this.ChangeProperty(ref this.id, value);
    }

    /// <inheritdoc />
    [Browsable(false)]
    public override bool IsDeleted
    {
        get => this.isDeleted;
        set => this.ChangeProperty(ref this.isDeleted, value);
    }

    /// <summary>
    /// Gets or sets a value that specifies the date and time when this <see cref="KeyedObject"/> was created.
    /// </summary>
    [Browsable(false)]
    public override DateTimeOffset CreatedDate
    {
        get => this.createdDate;
        set => this.ChangeProperty(ref this.createdDate, value);
    }

    /// <inheritdoc />
    [Browsable(false)]
    public override string? CustomIconUri
    {
        get => this.customIconUri;
        set => this.ChangeProperty(ref this.customIconUri, value);
    }

    /// <summary>
    /// Returns a description for the UI.
    /// </summary>
    [MergableProperty(allowMerge: true)]
    [In8UIColumnLabel(ResourceType = typeof(Resources), ResourceName = "DisplayDescription_ColumnLabel")]
    public virtual string? DisplayDescription { get; }

    /// <summary>
    /// Provides more information about this instance.
    /// </summary>
    [MergableProperty(allowMerge: true)]
    [In8UIColumnLabel(ResourceType = typeof(Resources), ResourceName = "DetailDescription_ColumnLabel")]
    public virtual string? DetailDescription { get; }

    /// <inheritdoc />
    [NotMapped]
    [JsonIgnore]
    [XmlIgnore]
    [MergableProperty(allowMerge: true)]
    [In8UIColumnLabel(ResourceType = typeof(Resources), ResourceName = "TimelineFuzzyDateTimeOffset_ColumnLabel")]
    [Browsable(false)]
    public virtual IFuzzyDateTimeOffset TimelineFuzzyDateTimeOffset
    {
        get
        {
            // Built on first read and kept, so a model never returns a null timeline value. The
            // qualifier is cleared so the default value is not shown as a qualified date.
            if (this.timelineFuzzyDateTimeOffset == null)
            {
                this.timelineFuzzyDateTimeOffset = FuzzyDateTimeOffset.CreateWithDefaults();
                this.timelineFuzzyDateTimeOffset.DateQualifier = FuzzyDateTimeOffsetQualifier.None;
            }

            return this.timelineFuzzyDateTimeOffset;
        }

        // ReSharper disable once UnusedMember.Global
        set => this.timelineFuzzyDateTimeOffset = value;
    }

    /// <summary>
    /// Gets a value indicating whether this instance is asynchronously loading data.
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    [XmlIgnore]
    [Browsable(false)]
    public bool IsLoading
    {
        get => this.isLoading;
        set => this.ChangeProperty(ref this.isLoading, value);
    }

    /// <summary>
    /// Gets a value indicating whether this instance or any nested ViewModelBase instances have any validation errors.
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    [XmlIgnore]
    [Browsable(false)]
    public virtual bool HasErrors
    {
        get
        {
            if (this.validationErrors.Count > 0)
            {
                return true;
            }

            // Nested models count only when their property carries In8UINestedValidationAttribute.
            // A null or non-ViewModelBase value is skipped.
            foreach (PropertyInfo propertyInfo in this.NestedValidationProperties)
            {
                if (propertyInfo.GetValue(this) is ViewModelBase { HasErrors: true })
                {
                    return true;
                }
            }

            return false;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance's InitializeAsync method has been called.
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    [XmlIgnore]
    [Browsable(false)]
    public bool IsInitialized { get; protected set; }

    /// <summary>
    /// Gets metadata for this model type.
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    [XmlIgnore]
    [Browsable(false)]
    public ModelTypeMetadata ModelTypeMetadata => ModelTypeMetadata.FromType(this.GetType());

    /// <summary>
    /// Gets a value indicating whether this instance has changes that have not been saved.
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    [XmlIgnore]
    [Browsable(false)]
    public bool IsDirty
    {
        // This does not go through ChangeProperty, so setting IsDirty never marks the model dirty
        // again, is never validated and is never published.
        get => this.isDirty;
        set
        {
            if (this.isDirty != value)
            {
                this.RaisePropertyChanging(nameof(this.IsDirty));
                this.isDirty = value;
                this.RaisePropertyChanged(nameof(this.IsDirty));
            }
        }
    }

    /// <summary>
    /// Gets or sets a string that can be used to later find a UI element during automated UI testing.
    /// </summary>
    [Browsable(false)]
    public string AutomationId
    {
        // Falls back to the Id text when no usable id is set, so every instance still gets a
        // distinct value.
        get => !String.IsNullOrWhiteSpace(this.automationId) ? this.automationId : this.Id.ToString();
        set => this.ChangeProperty(ref this.automationId, value);
    }


    /// <summary>
    /// Gets all properties with nested validation attributes.
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    [XmlIgnore]
    [Browsable(false)]
    protected PropertyInfo[] NestedValidationProperties =>
        TypeSystem.GetProperties(this.GetType())
                  .Where(item => item.GetMostDerivedCustomAttribute<In8UINestedValidationAttribute>() != null)
                  .ToArray();

    /// <summary>
    /// Gets a value indicating whether the OnChangeProperty method should automatically notify other instances of the ViewModel of property changes.
    /// Defaults to whether the model type is user creatable.
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    [XmlIgnore]
    [Browsable(false)]
    protected virtual bool UseGlobalNotifications => this.ModelTypeMetadata.IsUserCreatable;

    /// <inheritdoc />
    public virtual void SetDefaults()
    {
    }

    /// <inheritdoc />
    public virtual Task InitializeAsync()
    {
        this.IsInitialized = true;
        return Task.CompletedTask;
    }

    /// <inheritdoc />
    public virtual Task RefreshAsync()
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// Gets the validation errors as an IEnumerable.
    /// </summary>
    /// <param name="propertyName">The property for which to retrieve errors or null or WhiteSpace to retrieve all property errors.</param>
    /// <returns>A IEnumerable containing the validation errors for the named property, otherwise an empty IEnumerable containing all property errors for this instance.</returns>
    public virtual IEnumerable GetErrors(string? propertyName)
    {
        List<string> results = new List<string>();
        if (string.IsNullOrWhiteSpace(propertyName))
        {
            // A null or blank name returns the errors of every property. An unknown name returns
            // only nested errors, or an empty list.
            results.AddRange(this.validationErrors.SelectMany(item => item.Value));
        }
        else if (this.validationErrors.ContainsKey(propertyName))
        {
            // ReSharper disable once LoopCanBeConvertedToQuery
            // Justification: Explicit loop
            foreach (string error in this.validationErrors[propertyName])
            {
                results.Add(error);
            }
        }

        // With a name, only the nested model on that property is included. Nested errors are
        // flattened and carry no property prefix.
        foreach (PropertyInfo propertyInfo in this.NestedValidationProperties.Where(item => String.IsNullOrWhiteSpace(propertyName) || item.Name == propertyName))
        {
            if (propertyInfo.GetValue(this) is ViewModelBase { HasErrors: true } viewModelBase)
            {
                // ReSharper disable once LoopCanBeConvertedToQuery
                // Justification: Explicit loop
                foreach (string error in viewModelBase.GetErrors(null))
                {
                    results.Add(error);
                }
            }
        }

        return results;
    }

    /// <summary>
    /// Tests all validation rules.
    /// </summary>
    /// <returns>True if this instance passed validation, otherwise false.</returns>
    public virtual bool TestValidation()
    {
        IList<ValidationResult> results = new List<ValidationResult>();
        ValidationContext validationContext = new ValidationContext(this);
        // ReSharper disable once IntroduceOptionalParameters.Global
        return Validator.TryValidateObject(this, validationContext, results, true);
    }

    /// <inheritdoc />
    protected override bool ChangeProperty<T>(ref T targetValue, T newValue, [CallerMemberName] string? propertyName = "")
    {
        bool result = false;

        lock (this.objectLock)
        {
            result = base.ChangeProperty(ref targetValue, newValue, propertyName);

            // Mark the object as dirty.
            if (result && !this.IsLoading && propertyName != nameof(this.IsLoading))
            {
                this.ValidateModelProperty(newValue, propertyName);
                this.IsDirty = true;
            }
        }

        // Id, IsLoading and IsInitialized stay local. Each instance keeps its own identity and
        // load state. An Id change is what links subscriptions, so it is never sent to other
        // copies.
        if (result && !this.IsLoading && !this.isHandlingExternalPropertyChange && this.UseGlobalNotifications && propertyName != nameof(this.Id) && propertyName != nameof(this.IsLoading) && propertyName != nameof(this.IsInitialized))
        {
            // This is important because this specific instance might not know about behavior changes in some other instance of the same object.
            // This can happen a lot in the UI as the user opens other view modals to view selected objects, etc.
            // So ... if we make a change, let's publish the change for all other instances of the same type (that care).
            IEventAggregator? ea = this.eventAggregator.Value;
            PropertyChangedWithValueEventArgs eventArguments = new PropertyChangedWithValueEventArgs(propertyName!, newValue);
            ea?.FireAndForget(new EventData { EventId = WellKnownEventIds.PropertyChanged, Sender = this, TargetObjectId = this.Id, EventArguments = eventArguments });
        }

        return result;
    }

    /// <inheritdoc />
    protected override void OnPropertyChanged(string? propertyName)
    {
        base.OnPropertyChanged(propertyName);

        // Once the Id is known - listen for changes made by other instances of the same object.
        if (propertyName == nameof(this.Id) && this.eventAggregator.Value != null && this.UseGlobalNotifications)
        {
            this.eventAggregator.Value.Subscribe(WellKnownEventIds.PropertyChanged, eventData => this.Id == eventData.TargetObjectId, this.PropertyChangedHandler);
        }
    }

    private void PropertyChangedHandler(EventData eventData)
    {
        // If it is not a general event - it is for a specific object - and that object is not us - ignore it.
        if (this.IsLoading || this.Id != eventData.TargetObjectId)
        {
            return;
        }

        // If we fired the event - ignore it!
        if (eventData.Sender == this)
        {
            return;
        }

        // Ignore events related to Id.
        if (eventData.EventArguments is not PropertyChangedWithValueEventArgs args || args.PropertyName == nameof(this.Id))
        {
            return;
        }

        // PERFORMANCE NOTE: This little cache (modestly) greatly improves the performance of this piece by avoiding the need to call reflection to find a property.
        PropertyInfo? propertyInfo = this.propertyInfoMap.GetOrAdd(args.PropertyName!, propertyName => this.GetType().GetProperty(propertyName)!);

        if (propertyInfo != null && propertyInfo.GetSetMethod() != null)
        {
            try
            {
                this.isHandlingExternalPropertyChange = true;
#pragma warning disable RS0030 // We are calling this only because we received a messaging event indicating a property update
                // The setter runs through ChangeProperty, so the received value is validated and
                // marks this copy dirty. It is not sent out again.
                propertyInfo.SetValue(this, args.Value);
#pragma warning restore RS0030
            }
            finally
            {
                this.isHandlingExternalPropertyChange = false;
            }
        }
    }

    /// <inheritdoc />
    protected override bool OnPropertyChanging(string? propertyName)
    {
        return base.OnPropertyChanging(propertyName);
    }

    /// <summary>
    /// Performs validation of all view model properties.
    /// </summary>
    /// <param name="value">The current value of the property being validated.</param>
    /// <param name="propertyName">A String that contains the name of the property that has changed, defaults to null.</param>
    protected virtual void ValidateModelProperty(object? value, string? propertyName)
    {
        // Clear all errors for this property.
        bool result = false;
        // Errors are replaced, not merged, so errors added earlier through AddValidationError for
        // this name are dropped too.
        if (this.validationErrors.ContainsKey(propertyName!))
        {
            result = true;
            this.validationErrors.Remove(propertyName!);
        }

        // Test our property using any associated data annotation rules.
        IList<ValidationResult> propertyResults = new List<ValidationResult>();
        ValidationContext propertyValidationContext = new ValidationContext(this) { MemberName = propertyName };
        // Validates the incoming value, not a value read back from the property. It runs after the
        // field is assigned.
        Validator.TryValidateProperty(value, propertyValidationContext, propertyResults);
        if (propertyResults.Count > 0)
        {
            result = true;
            this.validationErrors.Add(propertyName!, propertyResults.Select(item => item.ErrorMessage!).ToList());
        }

        // If validation state changed, fire that notification.
        if (result)
        {
            this.RaiseErrorsChanged(propertyName!);
        }

        // RequiredIf properties that depend on the changed property are checked again. For
        // example, changing A checks B when B has RequiredIf(OtherProperty = "A").
        PropertyInfo[] requiredIfProperties = TypeSystem.GetProperties(this.GetType())
                                                         .Where(item =>
                                                         {
                                                             // ReSharper disable once PossibleUnintendedReferenceComparison
                                                             return item.GetMostDerivedCustomAttribute<RequiredIfAttribute>() is { } requiredIfAttribute && requiredIfAttribute.OtherProperty == propertyName;
                                                         })
                                                         .ToArray();

        foreach (PropertyInfo propertyInfo in requiredIfProperties)
        {
            // Clear all errors for this property.
            if (this.validationErrors.ContainsKey(propertyInfo.Name))
            {
                result = true;
                this.validationErrors.Remove(propertyInfo.Name);
            }

            // Test our property using any associated data annotation rules.
            propertyResults = new List<ValidationResult>();
            propertyValidationContext = new ValidationContext(this) { MemberName = propertyInfo.Name };
            Validator.TryValidateProperty(propertyInfo.GetValue(this), propertyValidationContext, propertyResults);
            if (propertyResults.Count > 0)
            {
                result = true;
                this.validationErrors.Add(propertyInfo.Name, propertyResults.Select(item => item.ErrorMessage!).ToList());
            }

            // If validation state changed, fire that notification.
            if (result)
            {
                this.RaiseErrorsChanged(propertyInfo.Name);
            }
        }
    }

    /// <summary>
    /// Adds an error to the error collection.
    /// </summary>
    /// <param name="propertyName">The property that had a validation error.</param>
    /// <param name="errorMessage">The validation error message.</param>
    protected virtual void AddValidationError(string propertyName, string errorMessage)
    {
        if (!this.validationErrors.ContainsKey(propertyName))
        {
            this.validationErrors.Add(propertyName, new List<string>());
        }

        this.validationErrors[propertyName].Add(errorMessage);
    }

    protected virtual void RaiseErrorsChanged(string propertyName)
    {
        this.ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
    }

    private static IEventAggregator? LazyInitializeEventAggregator()
    {
        // Returns null when no container has been set up. Publishing then becomes a no-op, and
        // subscribing is skipped.
        return DependencyContainerBootstrapper.DependencyContainer?.Resolve<IEventAggregator>();
    }
}
