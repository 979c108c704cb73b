/*
 * A card view model for a canvas item that derives two indicators from the item's model object.
 * HasAttachment is recomputed by ResolveHasAttachment, and HasRelationships is queried from the
 * link manager or the canvas on each read. The class keeps weak PropertyChanged subscriptions on
 * three sources: the wrapped canvas item, its model object and that model's document. When
 * WrappedObject is replaced, every subscription is dropped and rebuilt for the new object before
 * the card is refreshed. Later change events from those sources lead into SetHasAttachment or
 * RefreshCardPresentation.
 */
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents;
using SolreTro.Documents.ViewModel;
using System;
using System.ComponentModel;
using PropertyChangedEventManager = System.ComponentModel.PropertyChangedEventManager;
using System.Linq;

namespace SolreTro.Windows.Controls.ViewModels
{
    public class CanvasItemControlViewModel : CanvasItemControlViewModelBase
    {
        #region Constructors

        public CanvasItemControlViewModel()
        {
        }

        #endregion

        #region Public Properties

        public bool HasAttachment
        {
            get => hasAttachment;
            set => ChangeProperty(ref hasAttachment, value);
        }

        /// <summary>
        /// True when the link manager or the canvas reports links for this item.
        /// </summary>
        public bool HasRelationships
        {
            get
            {
                // The manager is asked first. A false answer or a missing manager falls through to
                // the canvas, where any non-null link counts.
                if (CanvasLinkManager?.HasLinks(this) == true)
                {
                    return true;
                }

                return Canvas?.GetCanvasLinks(this)?.Any(link => link != null) == true;
            }
        }

        /// <summary>
        /// Raises change notification for <see cref="HasRelationships"/>.
        /// </summary>
        public void RefreshHasRelationships()
        {
            // HasRelationships has no backing field, so bindings re-read it only when this
            // notification is raised.
            RaisePropertyChanged(nameof(HasRelationships));
        }

        /// <summary>
        /// Rebinds the card template and refreshes attachment/relationship visibility.
        /// </summary>
        public void RefreshCardPresentation()
        {
            RaisePropertyChanged(nameof(SmallCardTemplate));
            RaisePropertyChanged(nameof(IsVisible));
            RaisePropertyChanged(nameof(Width));
            RaisePropertyChanged(nameof(Height));
            RefreshHasAttachment();
            RefreshHasRelationships();
        }

        /// <summary>
        /// Recomputes the attachment indicator from the wrapped model.
        /// </summary>
        public void RefreshHasAttachment()
        {
            SetHasAttachment(TypedWrappedObject?.ModelObject);
        }

        public object SmallCardTemplate
        {
            get
            {
                // Only a model derived from the data-types ViewModelBase carries template
                // metadata, and any other model yields no template.
                if (TypedWrappedObject?.ModelObject is SolreTro.DataTypes.ViewModel.ViewModelBase viewModel)
                {
                    // Uses the first UI template whose Name equals the property name
                    // SmallCardTemplate; if there are no templates or no match, the result is
                    // null.
                    var template = viewModel.ModelTypeMetadata.UITemplates?.Where(item => item.Name == nameof(SmallCardTemplate)).FirstOrDefault();

                    return template?.ResolveResource();
                }

                return null;
            }
        }

        #endregion

        #region Base Implementations

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // The order matters. Old subscriptions are removed first so handlers for the previous
            // object stop firing. SetHasAttachment then also subscribes the new model's document.
            // RefreshCardPresentation runs last so every raised property reads the new object.
            if (propertyName == nameof(WrappedObject))
            {
                DetachCanvasItemModelHandlers();
                DetachAttachmentModelHandlers();
                SetHasAttachment(TypedWrappedObject?.ModelObject);
                AttachAttachmentModelHandlers(TypedWrappedObject?.ModelObject as INotifyPropertyChanged);
                AttachCanvasItemModelHandlers();
                RefreshCardPresentation();
            }
        }

        #endregion

        /// <summary>
        /// Decides whether sourceObject may link to this item's model: the link manager decides
        /// when present, otherwise the static CanvasLinkDiscovery rules do. The target is null when
        /// nothing is wrapped.
        /// </summary>
        protected override bool CanLinkFrom(IKeyedObjectBase sourceObject)
        {
            IKeyedObjectBase targetObject = TypedWrappedObject?.ModelObject;

            if (CanvasLinkManager != null)
            {
                return CanvasLinkManager.CanLink(targetObject, sourceObject);
            }

            return CanvasLinkDiscovery.CanLink(targetObject, sourceObject);
        }

        #region Private Members

        private bool hasAttachment;
        /// <summary>
        /// These fields hold the instances currently subscribed, so the same objects can still be
        /// unsubscribed after WrappedObject or ModelObject has moved on.
        /// </summary>
        private INotifyPropertyChanged attachmentModel;
        private INotifyPropertyChanged attachmentDocument;
        private INotifyPropertyChanged canvasItemModel;

        /// <summary>
        /// Recomputes the flag, then moves the document subscription to the instance's current
        /// DocumentBase so that a later document swap is also observed.
        /// </summary>
        private void SetHasAttachment(IKeyedObjectBase instance)
        {
            HasAttachment = ResolveHasAttachment(instance);
            SyncDocumentAttachmentHandler(instance);
        }

        /// <summary>
        /// True when the object carries an attachment file, a document, pages or a document link.
        /// </summary>
        internal static bool ResolveHasAttachment(IKeyedObjectBase instance)
        {
            // The checks run in order and the first hit wins. Example: a CitableItemViewModel with
            // no file, no DocumentBase, Pages 0 and an empty link Href gives false; the same
            // object with Pages 3 gives true.
            if (instance is null)
            {
                return false;
            }

            // A file counts only when its BlobUri has non-whitespace text.
            if (!string.IsNullOrWhiteSpace(ResolveAttachmentFile(instance)?.BlobUri))
            {
                return true;
            }

            if (instance is ICitableItem citable && citable.DocumentBase != null)
            {
                return true;
            }

            if (instance is CitableItemViewModel citableViewModel)
            {
                if (citableViewModel.Pages > 0)
                {
                    return true;
                }

                if (!string.IsNullOrWhiteSpace(citableViewModel.DocumentBaseLink?.Href))
                {
                    return true;
                }
            }

            return false;
        }

        private static IIn8File ResolveAttachmentFile(IKeyedObjectBase instance)
        {
            if (instance is IIn8File directFile)
            {
                return directFile;
            }

            // Otherwise reflection reads the first property on the runtime type that is marked
            // with In8UIAttachmentAttribute; any further marked properties are ignored.
            var attachmentProperty = instance.GetType().GetProperties()
                .FirstOrDefault(prop => Attribute.IsDefined(prop, typeof(In8UIAttachmentAttribute)));

            if (attachmentProperty is null)
            {
                return null;
            }

            object attachmentObject = attachmentProperty.GetValue(instance);

            // The value may be a file, or a relationship whose Object1 is a file; any other value,
            // null included, gives no file.
            return attachmentObject switch
            {
                IIn8File file => file,
                IRelationship relationship => relationship.Object1 as IIn8File,
                _ => null
            };
        }

        private void AttachAttachmentModelHandlers(INotifyPropertyChanged model)
        {
            if (model == null)
            {
                return;
            }

            attachmentModel = model;
            PropertyChangedEventManager.AddHandler(model, AttachmentModelPropertyChanged, string.Empty);
        }

        private void DetachAttachmentModelHandlers()
        {
            if (attachmentModel != null)
            {
                PropertyChangedEventManager.RemoveHandler(attachmentModel, AttachmentModelPropertyChanged, string.Empty);
                attachmentModel = null;
            }

            if (attachmentDocument != null)
            {
                PropertyChangedEventManager.RemoveHandler(attachmentDocument, AttachmentModelPropertyChanged, string.Empty);
                attachmentDocument = null;
            }
        }

        /// <summary>
        /// Only one document subscription exists at a time. The early return on the same reference
        /// stops a second handler from being added for a document already watched, which would
        /// double every callback. A null document simply clears the subscription.
        /// </summary>
        private void SyncDocumentAttachmentHandler(IKeyedObjectBase instance)
        {
            INotifyPropertyChanged document = (instance as ICitableItem)?.DocumentBase as INotifyPropertyChanged;

            if (ReferenceEquals(attachmentDocument, document))
            {
                return;
            }

            if (attachmentDocument != null)
            {
                PropertyChangedEventManager.RemoveHandler(attachmentDocument, AttachmentModelPropertyChanged, string.Empty);
            }

            attachmentDocument = document;

            if (attachmentDocument != null)
            {
                PropertyChangedEventManager.AddHandler(attachmentDocument, AttachmentModelPropertyChanged, string.Empty);
            }
        }

        private void AttachCanvasItemModelHandlers()
        {
            // Clearing first keeps at most one subscription, even if this is called twice for the
            // same item.
            DetachCanvasItemModelHandlers();

            INotifyPropertyChanged model = TypedWrappedObject;
            if (model != null)
            {
                canvasItemModel = model;
                PropertyChangedEventManager.AddHandler(model, CanvasItemModelPropertyChanged, string.Empty);
            }
        }

        private void DetachCanvasItemModelHandlers()
        {
            if (canvasItemModel == null)
            {
                return;
            }

            PropertyChangedEventManager.RemoveHandler(canvasItemModel, CanvasItemModelPropertyChanged, string.Empty);
            canvasItemModel = null;
        }

        private void CanvasItemModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A null property name is treated as every property having changed.
            if (e.PropertyName is null || e.PropertyName == "ModelObject" ||
                e.PropertyName == nameof(IsVisible) ||
                e.PropertyName == nameof(Width) || e.PropertyName == nameof(Height))
            {
                // A new model object needs its own subscription; the document subscription is
                // rebuilt by the refresh below, through SetHasAttachment.
                if (e.PropertyName is null || e.PropertyName == "ModelObject")
                {
                    DetachAttachmentModelHandlers();
                    AttachAttachmentModelHandlers(TypedWrappedObject?.ModelObject as INotifyPropertyChanged);
                }

                RefreshCardPresentation();
            }
        }

        private void AttachmentModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // One handler serves both the model and its document, and it reacts only to the
            // property names that ResolveHasAttachment depends on.
            if (e.PropertyName is null ||
                e.PropertyName == nameof(SolreTro.Documents.ICitableItem.DocumentBase) ||
                e.PropertyName == nameof(SolreTro.Documents.ViewModel.CitableItemViewModel.DocumentBaseLink) ||
                e.PropertyName == nameof(SolreTro.Documents.ViewModel.CitableItemViewModel.Pages) ||
                e.PropertyName == nameof(SolreTro.Documents.IIn8File.BlobUri))
            {
                // Reads the current model rather than the sender, so an event from the document
                // recomputes the flag for the model that owns it.
                SetHasAttachment(TypedWrappedObject?.ModelObject);
            }
        }

        #endregion
    }
}
