using System;
using System.ComponentModel;
using System.Reflection;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;

namespace SolreTro.DataTypes.ViewModel
{
    /// <summary>
    /// Represents a property view model for any object type.
    /// </summary>
    public class ReflectedPropertyViewModel : ViewModelBase, INotifyDataErrorInfo
    {
        #region Class Variables

        /// <summary>
        /// The view-model instance that the property is for.
        /// </summary>
        private readonly ViewModelBase instance;

        /// <summary>
        /// Property metadata information extracted from Obnonor View-model conventions and attributes (if any).
        /// </summary>
        private readonly ModelPropertyMetadata modelPropertyMetadata;

        /// <summary>
        /// The getter method for the property.
        /// </summary>
        private readonly MethodInfo getMethodInfo;

        /// <summary>
        /// The setter method for the property (or null if property is a read-only property).
        /// </summary>
        private readonly MethodInfo setMethodInfo;

        /// <summary>
        /// Handlers for the errors-changed event.
        /// </summary>
        private EventHandler<DataErrorsChangedEventArgs> errorsChanged;

        #endregion
        #region Constructors                

        /// <summary>
        /// Creates a new <see cref="ReflectedPropertyViewModel"/> instance for the given <paramref name="instance"/>'s <paramref name="propertyName"/> property.
        /// </summary>
        /// <param name="instance">The instance that the property is for.</param>
        /// <param name="propertyName">The name of the property.</param>
        public ReflectedPropertyViewModel(ViewModelBase instance, string propertyName)
            : base()
        {
            // Empty and whitespace names are rejected here as well as null, all through
            // ArgumentNullException.
            if(string.IsNullOrWhiteSpace(propertyName))
            {
                throw new ArgumentNullException(nameof(propertyName));
            }
            
            // The instance is checked before the metadata lookup, because GetType on null would
            // throw NullReferenceException instead.
            this.instance = instance ?? throw new ArgumentNullException(nameof(instance));

            AutomationId = propertyName;

            // GetProperty returns null when the name matches no public property; what FromType
            // does with that is up to its own code.
            modelPropertyMetadata = ModelPropertyMetadata.FromType(this.instance.GetType().GetProperty(propertyName));
            
            getMethodInfo = modelPropertyMetadata.ModelPropertyInfo.GetGetMethod();
            // GetSetMethod returns only a public setter, so a private setter gives null and Value
            // then throws on set.
            setMethodInfo = modelPropertyMetadata.ModelPropertyInfo.GetSetMethod();
            
            if (this.instance != null)
            {
                // Weak event managers are used so this wrapper does not keep the owning view model
                // alive, and only changes to this one property raise Value.
                PropertyChangedEventManager.AddHandler(this.instance, ReflectedPropertyChangedChangedHandler,
                                                       propertyName);
            }
            
            if (this.instance != null)
            {
                // Error changes on any property of the owner are passed on here as Value errors.
                ErrorsChangedEventManager.AddHandler(this.instance, ReflectedErrorsChangedHandler);
            }
        }
        private void ReflectedPropertyChangedChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged("Value");
        }

        #endregion

        #region INotifyDataErrorInfo Members

        event EventHandler<DataErrorsChangedEventArgs> INotifyDataErrorInfo.ErrorsChanged
        {
            add { errorsChanged += value; }
            remove { errorsChanged -= value; }
        }

        #endregion


        #region Public Properties

        /// <summary>
        /// Gets the <see cref="System.Reflection.PropertyInfo"/> instance.
        /// </summary>
        public PropertyInfo PropertyInfo
        {
            get { return modelPropertyMetadata.ModelPropertyInfo; }
        }

        /// <summary>
        /// Gets info about the editor to use if this is a UI view model.
        /// </summary>
        public IUIEditor UIEditor
        {
            get { return modelPropertyMetadata.UIEditor; }
        }

        /// <summary>
        /// Gets a string identifier to say what data-template to use if this is a UI view model.
        /// </summary>
        public string EditorDataTemplateName
        {
            get { return UIEditor.DataTemplateName; }
        }

        /// <summary>
        /// Gets whether or not to show an editor label next to the data-entry control.
        /// </summary>
        public bool HasEditorLabel
        {
            get
            {
                bool flag;
                // The label is shown unless the editor parameters hold a parseable boolean; for
                // example "False" hides it, and a missing or unparseable entry keeps it.
                if (UIEditor.Parameters.ContainsKey("HasEditorLabel") &&
                    bool.TryParse(Convert.ToString(UIEditor.Parameters["HasEditorLabel"]), out flag))
                {
                    return flag;
                }
                return true;
            }
        }
        bool INotifyDataErrorInfo.HasErrors
        {
            get
            {
                // A direct cast throws InvalidCastException if the owner does not implement
                // INotifyDataErrorInfo; the null checks only handle a null result.
                return ((INotifyDataErrorInfo)instance)?.HasErrors ?? false;
            }
        }

        /// <summary>
        /// Gets the name of the property.
        /// </summary>
        public string Name
        {
            get { return modelPropertyMetadata.PropertyLabel; }
        }

        /// <summary>
        /// If true, then the property is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get { return modelPropertyMetadata.IsReadOnly; }
        }

        /// <summary>
        /// If true, then a value is required for the property.
        /// </summary>
        public bool IsRequired
        {
            get { return modelPropertyMetadata.IsRequired; }
        }

        /// <summary>
        /// If true, then the property contains extended view-model information.
        /// </summary>
        public bool IsExtended
        {
            get { return modelPropertyMetadata.IsExtended; }
        }

        /// <summary>
        /// The sequence type, if any.
        /// </summary>
        public UISequenceType SequenceType
        {
            get { return modelPropertyMetadata.SequenceType; }
        }

        /// <summary>
        /// The input mask, if any.
        /// </summary>
        public string InputMask
        {
            get { return modelPropertyMetadata.InputMask; }
        }

        /// <summary>
        /// The string-format to use for presenting the value (if any).
        /// </summary>
        public string FormatString
        {
            get { return modelPropertyMetadata.FormatString; }
        }

        /// <summary>
        /// The watermark text to display when the target property value is null.
        /// </summary>
        public string WatermarkText
        {
            get { return modelPropertyMetadata.WatermarkText; }
        }
        protected ModelPropertyMetadata ModelPropertyMetadata { get { return modelPropertyMetadata; } }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets or sets the value of the target property. This method will call the target property's getter and setter methods if the value is set.
        /// </summary>
        public object Value
        {
            get
            {
                if(getMethodInfo == null)
                {
                    throw new NotSupportedException();
                }

                // A getter that throws comes back wrapped in TargetInvocationException.
                return getMethodInfo.Invoke(instance, null);
            }
            set
            {
                if(setMethodInfo == null)
                {
                    throw new NotSupportedException();
                }

                var targetValue = value;
                var propertyType = modelPropertyMetadata.ValueType;

                // A value the property type cannot accept is converted through IConvertible; for
                // example a string "5" assigned to an int property becomes 5, and a string that
                // cannot be converted throws.
                if(value != null && !propertyType.IsAssignableFrom(value.GetType()))
                {
                    // A value that cannot be converted is dropped silently, with no exception and
                    // no notification.
                    if(propertyType.IsInterface || propertyType.IsAbstract || !(value is IConvertible))
                    {
                        return;
                    }

                    targetValue = Convert.ChangeType(value, Nullable.GetUnderlyingType(propertyType) ?? propertyType);
                }

                // Null goes straight to the setter; for a value-type property, reflection turns
                // null into the default value.
                setMethodInfo.Invoke(instance, new[] {targetValue});                
            }
        }

        /// <summary>
        /// If this is a UI view model property, then the items can be set.
        /// </summary>
        public IEnumerable ItemsSource { get; set; }               

        /// <summary>
        /// Gets the value type for the current property.
        /// </summary>
        public Type ValueType
        {
            get { return modelPropertyMetadata.ValueType; }
        }


        /// <summary>
        /// The owning view-model that this property is a member of.
        /// </summary>
        public ViewModelBase Owner
        {
            get { return instance; }
        }
        #endregion


        IEnumerable INotifyDataErrorInfo.GetErrors(string propertyName)
        {
            // The requested name is ignored; errors always come from the wrapped property on the
            // owner.
            return ((INotifyDataErrorInfo)instance)?.GetErrors(PropertyInfo.Name);
        }

        private void ReflectedErrorsChangedHandler(object sender, DataErrorsChangedEventArgs e)
        {
            // Every error change on the owner is passed on as a change to Value, whichever
            // property it concerned.
            errorsChanged?.Invoke(this, new DataErrorsChangedEventArgs("Value"));
        }

        /// <summary>
        /// Returns the name of the property.
        /// </summary>
        /// <returns>The name of the property.</returns>
        public override string ToString()
        {
            // The label is used, not the member name; for example "QualifierViewModel::Short
            // description".
            return modelPropertyMetadata.ModelPropertyInfo.DeclaringType.Name + "::" + Name;
        }


    }
}
