/*
 * Declares the WPF dependency properties and routed events that hold the viewer control's bindable
 * state: tool and panel visibility switches, status bar texts, paging and zoom values, search
 * state for one document and across documents, and the source path and loaded document. Each field
 * is a static registration that runs once, in textual order, when the type initializes. The
 * instance wrappers and the static callbacks named here belong to the same partial class. Many
 * Allow and Show switches share one change callback, so a single handler reacts to any of them,
 * while search, zoom, mouse mode, status and document properties each go to their own handler.
 * Properties registered without a default start at their type's default: false, zero, null or a
 * default key-value pair.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using GdPicture14;
using GdPicture14.WPF;
using SolreTro.Documents;
using SolreTro.Documents.Pdf;
using SolreTro.Extensions;
using SolreTro.Messaging;
using SolreTro.Windows.Documents.Models;
using SolreTro.Windows.Documents.ViewModels;
using SolreTro.Windows.Input;
using Telerik.Windows.Controls;
using Orientation = GdPicture14.WPF.Orientation;

namespace SolreTro.Windows.Documents.Controls;

public partial class DocumentViewer : ContentControl, IDisposable, IDocumentViewerDocument
{
    /// <summary>
    /// Bubbling event. It is raised on the viewer and then travels up through its ancestors, so a
    /// host element can react to a path change without holding a reference to the viewer. Handlers
    /// receive the old and new path in RoutedPropertyChangedEventArgs&lt;string&gt;.
    /// </summary>
    public static readonly RoutedEvent SourcePathChangeEvent = EventManager.RegisterRoutedEvent("SourcePathChange", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<string>), typeof(DocumentViewer));
    /// <summary>
    /// Tunnelling form of the path change event. It travels from the root of the element tree down
    /// to the viewer, so ancestors see it in the preview phase, before bubbling handlers run.
    /// </summary>
    public static readonly RoutedEvent PreviewSourcePathChangeEvent = EventManager.RegisterRoutedEvent("PreviewSourcePathChange", RoutingStrategy.Tunnel, typeof(RoutedPropertyChangedEventHandler<string>), typeof(DocumentViewer));
    /// <summary>
    /// Tunnelling event that carries the old and new IViewerDocument. Only a preview form of this
    /// change is registered in this file.
    /// </summary>
    public static readonly RoutedEvent PreviewViewerDocumentChangeEvent = EventManager.RegisterRoutedEvent("PreviewViewerDocumentChange", RoutingStrategy.Tunnel, typeof(RoutedPropertyChangedEventHandler<IViewerDocument>), typeof(DocumentViewer));
    /// <summary>
    /// Plain string properties with no metadata. They start as null, and setting them only notifies
    /// bindings, because no callback is attached.
    /// </summary>
    public static readonly DependencyProperty DocumentViewerNameProperty = DependencyProperty.Register(nameof(DocumentViewerName), typeof(string), typeof(DocumentViewer));
    public static readonly DependencyProperty HostApplicationNameProperty = DependencyProperty.Register(nameof(HostApplicationName), typeof(string), typeof(DocumentViewer));
    /// <summary>
    /// Defaults to null. When a value is set, WPF first runs the coerce callback, which may
    /// substitute a different path. It then calls the changed callback only if the coerced
    /// effective value differs from the previous one. Because strings compare by value, assigning
    /// the same path text again raises no change.
    /// </summary>
    public static readonly DependencyProperty SourcePathProperty = DependencyProperty.Register(nameof(SourcePath), typeof(string), typeof(DocumentViewer), new PropertyMetadata(null, OnSourcePathChangedHandler, OnSourcePathCoerceHandler));
    /// <summary>
    /// Uses the same coerce-then-change sequence as SourcePath, but for the loaded document object.
    /// Equality is decided by the object's Equals, so assigning the instance that is already set
    /// does not reach the changed callback.
    /// </summary>
    public static readonly DependencyProperty ViewerDocumentProperty = DependencyProperty.Register(nameof(ViewerDocument), typeof(IViewerDocument), typeof(DocumentViewer), new PropertyMetadata(null, OnViewerDocumentChangedHandler, OnViewerDocumentCoerceHandler));
    /// <summary>
    /// Message texts with no callback. Assigning them only updates whatever is bound to them.
    /// </summary>
    public static readonly DependencyProperty UnsupportedFormatFileProperty = DependencyProperty.Register(nameof(UnsupportedFormatFile), typeof(string), typeof(DocumentViewer));
    public static readonly DependencyProperty PromptShowFileProperty = DependencyProperty.Register(nameof(PromptShowFile), typeof(string), typeof(DocumentViewer));
    /// <summary>
    /// Starts at 0 and has no callback. Writing it therefore notifies bindings but does not by
    /// itself trigger any page navigation in this class.
    /// </summary>
    public static readonly DependencyProperty CurrentPageNumberProperty = DependencyProperty.Register(nameof(CurrentPageNumber), typeof(int), typeof(DocumentViewer));
    /// <summary>
    /// Preset zoom choices: nine percentage strings from 25% to 1600%, followed by two fit modes
    /// read from localized resources. The array is static, so every viewer instance shares it, and
    /// the two resource strings are resolved once when the type initializes. A later change of UI
    /// culture does not refresh them.
    /// </summary>
    private static readonly string[] zoomOptionListSource = new[] { "25%", "50%", "75%", "100%", "150%", "200%", "400%", "800%", "1600%", Properties.Resources.FitPageWidthText, Properties.Resources.FitPageHeightText };
    /// <summary>
    /// Starts at 0 like CurrentPageNumber and has no callback.
    /// </summary>
    public static readonly DependencyProperty LastPageNumberProperty = DependencyProperty.Register(nameof(LastPageNumber), typeof(int), typeof(DocumentViewer));
    /// <summary>
    /// A double with no metadata, so it starts at 0.0. Changes raise no callback here.
    /// </summary>
    public static readonly DependencyProperty CurrentZoomProperty = DependencyProperty.Register(nameof(CurrentZoom), typeof(double), typeof(DocumentViewer));
    /// <summary>
    /// Typed as string, not an enum, so the changed callback receives whatever text was assigned.
    /// The default is null.
    /// </summary>
    public static readonly DependencyProperty MouseModeProperty = DependencyProperty.Register(nameof(MouseMode), typeof(string), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnMouseModePropertyChanged));
    /// <summary>
    /// The first of the Allow switches that share OnControlVisibilityPropertyChanged. Each starts
    /// as false, and a change to any of them runs the same static handler. That handler receives
    /// the changed property in its event args' Property.
    /// </summary>
    public static readonly DependencyProperty AllowRedactionsProperty = DependencyProperty.Register(nameof(AllowRedactions), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));

    public static readonly DependencyProperty AllowAnnotationsProperty = DependencyProperty.Register(nameof(AllowAnnotations), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));

    public static readonly DependencyProperty AllowHyperlinkNavigationProperty = DependencyProperty.Register(nameof(AllowHyperlinkNavigation), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));

    public static readonly DependencyProperty AllowCodeTestButtonProperty = DependencyProperty.Register(nameof(AllowCodeTestButton), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));

    /// <summary>
    /// Another switch that goes through the shared visibility handler. It starts as false like its
    /// neighbours.
    /// </summary>
    public static readonly DependencyProperty AllowTablesToBeDefinedProperty = DependencyProperty.Register(nameof(AllowTablesToBeDefined), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));

    public static readonly DependencyProperty AllowPageSplitsProperty = DependencyProperty.Register(nameof(AllowPageSplits), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));

    public static readonly DependencyProperty AllowExtractionsProperty = DependencyProperty.Register(nameof(AllowExtractions), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));
    /// <summary>
    /// A separate switch from AllowExtractions, so selected-area extraction can be enabled or
    /// disabled on its own. It uses the same shared handler.
    /// </summary>
    public static readonly DependencyProperty AllowSelectedAreaExtractionsProperty = DependencyProperty.Register(nameof(AllowSelectedAreaExtractions), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));
    public static readonly DependencyProperty AllowOCRProperty = DependencyProperty.Register(nameof(AllowOCR), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));
    /// <summary>
    /// Kept apart from AllowOCR, so review can be toggled independently of OCR itself. It still
    /// goes through the shared handler.
    /// </summary>
    public static readonly DependencyProperty AllowOCRReviewProperty = DependencyProperty.Register(nameof(AllowOCRReview), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));

    public static readonly DependencyProperty AllowDefineDocumentProperty = DependencyProperty.Register(nameof(AllowDefineDocument), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));

    public static readonly DependencyProperty AllowBurnAndSaveProperty = DependencyProperty.Register(nameof(AllowBurnAndSave), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));
    public static readonly DependencyProperty AllowSearchProperty = DependencyProperty.Register(nameof(AllowSearch), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));
    /// <summary>
    /// Search history has its own switch next to AllowSearch. Both start as false.
    /// </summary>
    public static readonly DependencyProperty AllowSearchHistoryProperty = DependencyProperty.Register(nameof(AllowSearchHistory), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));
    /// <summary>
    /// Unlike its neighbours, this switch has no callback. Toggling it updates bindings but does
    /// not run the shared visibility handler.
    /// </summary>
    public static readonly DependencyProperty AllowViewDocumentIndexProperty = DependencyProperty.Register(nameof(AllowViewDocumentIndex), typeof(bool), typeof(DocumentViewer));

    public static readonly DependencyProperty AllowOpenFileProperty = DependencyProperty.Register(nameof(AllowOpenFile), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));
    /// <summary>
    /// Also registered without the shared visibility callback. Changes reach bindings only.
    /// </summary>
    public static readonly DependencyProperty AllowOpenAllFileTypesProperty = DependencyProperty.Register(nameof(AllowOpenAllFileTypes), typeof(bool), typeof(DocumentViewer));
    public static readonly DependencyProperty AllowSaveFileProperty = DependencyProperty.Register(nameof(AllowSaveFile), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));
    /// <summary>
    /// The only Allow switch here with an explicit default of true, so OCR text export is on unless
    /// a host sets it to false. Changes still run the shared visibility handler.
    /// </summary>
    public static readonly DependencyProperty AllowOcrTextExportProperty = DependencyProperty.Register(nameof(AllowOcrTextExport), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(true, OnControlVisibilityPropertyChanged));
    public static readonly DependencyProperty AllowPrintFileProperty = DependencyProperty.Register(nameof(AllowPrintFile), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));

    /// <summary>
    /// Starts as false and has no callback. Its value matters only where other code reads it.
    /// </summary>
    public static readonly DependencyProperty IsStandaloneProperty = DependencyProperty.Register(nameof(IsStandalone), typeof(bool), typeof(DocumentViewer));
    public static readonly DependencyProperty PageOcrTextProperty = DependencyProperty.Register(nameof(PageOcrText), typeof(string), typeof(DocumentViewer));
    /// <summary>
    /// An enum property with no metadata. It starts at the enum's zero value.
    /// </summary>
    public static readonly DependencyProperty PdfDocumentPageSizeTypeExceedingWarningProperty = DependencyProperty.Register(nameof(PdfDocumentPageSizeTypeExceedingWarning), typeof(PdfDocumentPageSizeType), typeof(DocumentViewer));
    /// <summary>
    /// Status1 has no callback, while Status2 and Status3 notify
    /// OnStatusInformationPropertyChanged. Setting the first left text alone therefore does not run
    /// that handler.
    /// </summary>
    public static readonly DependencyProperty Status1Property = DependencyProperty.Register(nameof(Status1), typeof(string), typeof(DocumentViewer));
    public static readonly DependencyProperty Status2Property = DependencyProperty.Register(nameof(Status2), typeof(string), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnStatusInformationPropertyChanged));
    public static readonly DependencyProperty Status3Property = DependencyProperty.Register(nameof(Status3), typeof(string), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnStatusInformationPropertyChanged));
    /// <summary>
    /// The right-hand texts follow the same pattern: RightStatus1 has no callback, and RightStatus2
    /// and RightStatus3 share the status handler.
    /// </summary>
    public static readonly DependencyProperty RightStatus1Property = DependencyProperty.Register(nameof(RightStatus1), typeof(string), typeof(DocumentViewer));
    public static readonly DependencyProperty RightStatus2Property = DependencyProperty.Register(nameof(RightStatus2), typeof(string), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnStatusInformationPropertyChanged));
    public static readonly DependencyProperty RightStatus3Property = DependencyProperty.Register(nameof(RightStatus3), typeof(string), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnStatusInformationPropertyChanged));
    /// <summary>
    /// Separator flags start as false and have no callbacks. They change only when code or bindings
    /// set them.
    /// </summary>
    public static readonly DependencyProperty LeftSeparatorShow1Property = DependencyProperty.Register(nameof(LeftSeparatorShow1), typeof(bool), typeof(DocumentViewer));
    public static readonly DependencyProperty LeftSeparatorShow2Property = DependencyProperty.Register(nameof(LeftSeparatorShow2), typeof(bool), typeof(DocumentViewer));
    public static readonly DependencyProperty RightSeparatorShow1Property = DependencyProperty.Register(nameof(RightSeparatorShow1), typeof(bool), typeof(DocumentViewer));
    public static readonly DependencyProperty RightSeparatorShow2Property = DependencyProperty.Register(nameof(RightSeparatorShow2), typeof(bool), typeof(DocumentViewer));

    /// <summary>
    /// An extra context menu supplied by the host. It is null until assigned.
    /// </summary>
    public static readonly DependencyProperty ContextMenuAdditionsProperty = DependencyProperty.Register(nameof(ContextMenuAdditions), typeof(ContextMenu), typeof(DocumentViewer));

    /// <summary>
    /// Registered with a string literal rather than nameof, so renaming the wrapper property would
    /// not update the registered name. The default is null. A collection given as a metadata
    /// default would be one object shared by every instance, so each viewer needs its own
    /// collection assigned.
    /// </summary>
    public static readonly DependencyProperty SearchResultListProperty = DependencyProperty.Register("SearchResultList", typeof(ObservableCollection<ListViewItem>), typeof(DocumentViewer));
    /// <summary>
    /// Starts as null and has no callback. Selecting a result updates only bindings here.
    /// </summary>
    public static readonly DependencyProperty SearchResultListSelectedItemProperty = DependencyProperty.Register("SearchResultListSelectedItem", typeof(ListViewItem), typeof(DocumentViewer));

    /// <summary>
    /// Pairs of a word and an int. Like the other collections, this list is null until one is
    /// assigned.
    /// </summary>
    public static readonly DependencyProperty WordIndexListProperty = DependencyProperty.Register("WordIndexList", typeof(ObservableCollection<KeyValuePair<string, int>>), typeof(DocumentViewer));
    /// <summary>
    /// KeyValuePair is a struct, so the default selection is a pair with a null key and 0, not
    /// null.
    /// </summary>
    public static readonly DependencyProperty WordIndexListSelectedItemProperty = DependencyProperty.Register("WordIndexListSelectedItem", typeof(KeyValuePair<string, int>), typeof(DocumentViewer));

    /// <summary>
    /// History entries keyed by string, each holding a PdfSearchWordViewModel. The list is null
    /// until assigned.
    /// </summary>
    public static readonly DependencyProperty SearchHistoryListProperty = DependencyProperty.Register("SearchHistoryList", typeof(ObservableCollection<KeyValuePair<string, PdfSearchWordViewModel>>), typeof(DocumentViewer));
    /// <summary>
    /// Defaults to a pair with a null key and a null view model. Bindings see that value before any
    /// history item is selected.
    /// </summary>
    public static readonly DependencyProperty SearchHistorySelectedItemProperty = DependencyProperty.Register("SearchHistorySelectedItem", typeof(KeyValuePair<string, PdfSearchWordViewModel>), typeof(DocumentViewer));
    /// <summary>
    /// Starts as an empty string rather than null. The changed callback runs only when the text
    /// actually changes from that value.
    /// </summary>
    public static readonly DependencyProperty SearchTextProperty = DependencyProperty.Register("SearchText", typeof(string), typeof(DocumentViewer), new FrameworkPropertyMetadata(string.Empty, OnSearchTextPropertyChanged));
    /// <summary>
    /// Search scope and option flags such as this one start as false, and each has its own change
    /// callback.
    /// </summary>
    public static readonly DependencyProperty SearchAllPagesProperty = DependencyProperty.Register("SearchAllPages", typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(false, OnSearchAllPagesPropertyChanged));
    /// <summary>
    /// No callbacks on these result display properties. They are plain state that bindings read.
    /// </summary>
    public static readonly DependencyProperty SearchResultsVisibleProperty = DependencyProperty.Register("SearchResultsVisible", typeof(bool), typeof(DocumentViewer));
    public static readonly DependencyProperty ProgressBarValueProperty = DependencyProperty.Register("ProgressBarValue", typeof(int), typeof(DocumentViewer));
    /// <summary>
    /// Starts as Hidden rather than Collapsed. A hidden element still takes its place in layout, so
    /// showing the progress indicator does not shift the surrounding controls.
    /// </summary>
    public static readonly DependencyProperty SearchProgressVisibilityProperty = DependencyProperty.Register("SearchProgressVisibility", typeof(Visibility), typeof(DocumentViewer), new FrameworkPropertyMetadata(Visibility.Hidden));
    public static readonly DependencyProperty SearchResultsProperty = DependencyProperty.Register("SearchResults", typeof(string), typeof(DocumentViewer));
    /// <summary>
    /// Unlike SearchAllPages, this flag has no callback. Setting it alone does not run any search
    /// handler.
    /// </summary>
    public static readonly DependencyProperty SearchCurrentPageProperty = DependencyProperty.Register("SearchCurrentPage", typeof(bool), typeof(DocumentViewer));
    /// <summary>
    /// Starts as false. Changes go to OnSearchCaseSensitivePropertyChanged.
    /// </summary>
    public static readonly DependencyProperty SearchCaseSensitiveProperty = DependencyProperty.Register("SearchCaseSensitive", typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(false, OnSearchCaseSensitivePropertyChanged));

    /// <summary>
    /// Typed as object, so the callback receives the selected item uncast, for example one of the
    /// zoomOptionListSource strings. The default is null.
    /// </summary>
    public static readonly DependencyProperty ZoomSelectedItemProperty = DependencyProperty.Register("ZoomSelectedItem", typeof(object), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnZoomSelectedItemPropertyChanged));

    /// <summary>
    /// Starts as false. Changes go to OnSearchWholeWordPropertyChanged.
    /// </summary>
    public static readonly DependencyProperty SearchWholeWordProperty = DependencyProperty.Register("SearchWholeWord", typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(false, OnSearchWholeWordPropertyChanged));
    /// <summary>
    /// An int with no metadata, so it starts at 0.
    /// </summary>
    public static readonly DependencyProperty TabControlSelectedIndexProperty = DependencyProperty.Register("TabControlSelectedIndex", typeof(int), typeof(DocumentViewer));
    public static readonly DependencyProperty ShowNoTextCopiedToClipboardProperty = DependencyProperty.Register("ShowNoTextCopiedToClipboard", typeof(bool), typeof(DocumentViewer));

    /// <summary>
    /// Panel and tab switches that share the same visibility handler as the Allow switches. All
    /// start as false.
    /// </summary>
    public static readonly DependencyProperty ShowToolsPanelProperty = DependencyProperty.Register("ShowToolsPanel", typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));
    public static readonly DependencyProperty ShowDetailsPanelProperty = DependencyProperty.Register("ShowDetailsPanel", typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));
    public static readonly DependencyProperty ShowThumbnailsTabProperty = DependencyProperty.Register("ShowThumbnailsTab", typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));
    public static readonly DependencyProperty ShowBookmarksTabProperty = DependencyProperty.Register("ShowBookmarksTab", typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));
    public static readonly DependencyProperty ShowSearchTabProperty = DependencyProperty.Register("ShowSearchTab", typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));
    public static readonly DependencyProperty ShowSearchHistoryTabProperty = DependencyProperty.Register("ShowSearchHistoryTab", typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));
    public static readonly DependencyProperty ShowOCRTabProperty = DependencyProperty.Register("ShowOCRTab", typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));
    /// <summary>
    /// The two OCR repair options have no callbacks. They change only what is bound to them.
    /// </summary>
    public static readonly DependencyProperty ShowOcrRepairOptionProperty = DependencyProperty.Register(nameof(ShowOcrRepairOption), typeof(bool), typeof(DocumentViewer));
    public static readonly DependencyProperty ShowOcrRepairedOptionProperty = DependencyProperty.Register(nameof(ShowOcrRepairedOption), typeof(bool), typeof(DocumentViewer));
    public static readonly DependencyProperty ShowSettingsTabProperty = DependencyProperty.Register("ShowSettingsTab", typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));
    /// <summary>
    /// Gives an explicit default of false, the same value the other bool switches get implicitly.
    /// </summary>
    public static readonly DependencyProperty ShowDocumentDetailsTabProperty = DependencyProperty.Register("ShowDocumentDetailsTab", typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(false, OnControlVisibilityPropertyChanged));

    /// <summary>
    /// Display-file option, message and header texts have no callbacks. They start as false or
    /// null.
    /// </summary>
    public static readonly DependencyProperty ShowDisplayFileOptionProperty = DependencyProperty.Register(nameof(ShowDisplayFileOption), typeof(bool), typeof(DocumentViewer));

    public static readonly DependencyProperty DisplayFileOptionMessageProperty = DependencyProperty.Register(nameof(DisplayFileOptionMessage), typeof(string), typeof(DocumentViewer));

    public static readonly DependencyProperty DocumentHeaderMessageProperty = DependencyProperty.Register(nameof(DocumentHeaderMessage), typeof(string), typeof(DocumentViewer));

    public static readonly DependencyProperty ShowDocumentSplitterToolProperty = DependencyProperty.Register(nameof(ShowDocumentSplitterTool), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));
    /// <summary>
    /// Registered under the name ShowDocumentOCRTool, not the field's stem. Bindings and GetValue
    /// resolve by that registered name.
    /// </summary>
    public static readonly DependencyProperty ShowDocumentSplitterOCRProperty = DependencyProperty.Register("ShowDocumentOCRTool", typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));
    public static readonly DependencyProperty ShowDocumentRedactionToolProperty = DependencyProperty.Register(nameof(ShowDocumentRedactionTool), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));

    public static readonly DependencyProperty ShowDocumentAnnotationsToolProperty = DependencyProperty.Register(nameof(ShowDocumentAnnotationsTool), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));

    /// <summary>
    /// The left and right button group switches share the visibility handler. Both start hidden as
    /// false.
    /// </summary>
    public static readonly DependencyProperty ShowLeftDocumentViewerButtonGroupProperty = DependencyProperty.Register(nameof(ShowLeftDocumentViewerButtonGroup), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));
    public static readonly DependencyProperty ShowRightDocumentViewerButtonGroupProperty = DependencyProperty.Register(nameof(ShowRightDocumentViewerButtonGroup), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnControlVisibilityPropertyChanged));
    /// <summary>
    /// Uses PropertyMetadata rather than FrameworkPropertyMetadata, and has no callback. It starts
    /// as false.
    /// </summary>
    public static readonly DependencyProperty ShouldTouchFileProperty = DependencyProperty.Register("ShouldTouchFile", typeof(bool), typeof(DocumentViewer), new PropertyMetadata(false));
    /// <summary>
    /// Starts as false. Every change of the flag, in either direction, runs
    /// OnLoadedFileChangedPropertyChanged.
    /// </summary>
    public static readonly DependencyProperty LoadedFileChangedProperty = DependencyProperty.Register(nameof(LoadedFileChanged), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnLoadedFileChangedPropertyChanged));
    /// <summary>
    /// Holds the user options view model. It is null until assigned, and no callback reacts to
    /// replacement.
    /// </summary>
    public static readonly DependencyProperty DocumentViewerUserOptionsViewModelProperty = DependencyProperty.Register("DocumentViewerUserOptionsViewModel", typeof(DocumentViewerUserOptionsViewModel), typeof(DocumentViewer));
    /// <summary>
    /// Both expander flags start as false. Each has its own callback, so expanding or collapsing
    /// one panel runs only its handler.
    /// </summary>
    public static readonly DependencyProperty IsDetailsExpanderExpandedProperty = DependencyProperty.Register("IsDetailsExpanderExpanded", typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnIsDetailsExpanderExpandedPropertyChanged));
    public static readonly DependencyProperty IsToolsExpanderExpandedProperty = DependencyProperty.Register("IsToolsExpanderExpanded", typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnIsToolsExpanderExpandedPropertyChanged));

    /// <summary>
    /// An enum with no explicit default, so it starts at ThumbnailSize's zero value. Changes run
    /// OnThumbnailSizePropertyChanged.
    /// </summary>
    public static readonly DependencyProperty ThumbnailSizeProperty = DependencyProperty.Register(nameof(ThumbnailSize), typeof(ThumbnailSize), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnThumbnailSizePropertyChanged));

    /// <summary>
    /// Both helper objects are null until set and have no callbacks.
    /// </summary>
    public static readonly DependencyProperty DocumentDetailsViewModelProperty = DependencyProperty.Register("DocumentDetailsViewModel", typeof(DocumentDetailsViewModel), typeof(DocumentViewer));
    public static readonly DependencyProperty DocumentViewerContextMenuHelperProperty = DependencyProperty.Register("DocumentViewerContextMenuHelper", typeof(DocumentViewerContextMenuHelper), typeof(DocumentViewer));

    /// <summary>
    /// Starts at the zero value of DocumentViewerMode. Switching mode runs
    /// OnDocumentViewerModePropertyChanged.
    /// </summary>
    public static readonly DependencyProperty DocumentViewerModeProperty = DependencyProperty.Register("DocumentViewerMode", typeof(DocumentViewerMode), typeof(DocumentViewer), new FrameworkPropertyMetadata(OnDocumentViewerModePropertyChanged));
    /// <summary>
    /// Starts as false and has no callback, so enabling it only affects bindings.
    /// </summary>
    public static readonly DependencyProperty AllowGlobalSearchProperty = DependencyProperty.Register(nameof(AllowGlobalSearch), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(false));
    /// <summary>
    /// Starts as false. Toggling it runs OnSearchAllDocumentsPropertyChanged.
    /// </summary>
    public static readonly DependencyProperty SearchAllDocumentsProperty = DependencyProperty.Register(
        nameof(SearchAllDocuments), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(false, OnSearchAllDocumentsPropertyChanged));
    /// <summary>
    /// Holds the IGlobalSupportingDocumentSearchHost for cross-document search. It is null until a
    /// host assigns one.
    /// </summary>
    public static readonly DependencyProperty GlobalSearchHostProperty = DependencyProperty.Register(nameof(GlobalSearchHost), typeof(IGlobalSupportingDocumentSearchHost), typeof(DocumentViewer));
    /// <summary>
    /// Result list for searching across documents. It is null until assigned, for the same
    /// shared-default reason as the other collections.
    /// </summary>
    public static readonly DependencyProperty GlobalSearchResultListProperty = DependencyProperty.Register(
        nameof(GlobalSearchResultList), typeof(ObservableCollection<SupportingDocumentSearchMatch>), typeof(DocumentViewer));
    public static readonly DependencyProperty GlobalSearchResultSelectedItemProperty = DependencyProperty.Register(
        nameof(GlobalSearchResultSelectedItem), typeof(SupportingDocumentSearchMatch), typeof(DocumentViewer));
    /// <summary>
    /// Documents listed as having no searchable text. The list is null until assigned.
    /// </summary>
    public static readonly DependencyProperty DocumentsWithoutSearchableTextListProperty = DependencyProperty.Register(
        nameof(DocumentsWithoutSearchableTextList), typeof(ObservableCollection<SupportingDocumentWithoutSearchableText>), typeof(DocumentViewer));
    /// <summary>
    /// Stored on its own with a false default. Nothing here derives it from
    /// DocumentsWithoutSearchableTextList, so whoever fills that list must set this flag too.
    /// </summary>
    public static readonly DependencyProperty HasDocumentsWithoutSearchableTextProperty = DependencyProperty.Register(
        nameof(HasDocumentsWithoutSearchableText), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(false));
    /// <summary>
    /// The query text and its case and whole-word flags have no callbacks. Unlike SearchText,
    /// changing them does not start anything by itself.
    /// </summary>
    public static readonly DependencyProperty GlobalSearchQueryTextProperty = DependencyProperty.Register(
        nameof(GlobalSearchQueryText), typeof(string), typeof(DocumentViewer), new FrameworkPropertyMetadata(string.Empty));
    public static readonly DependencyProperty GlobalSearchQueryCaseSensitiveProperty = DependencyProperty.Register(
        nameof(GlobalSearchQueryCaseSensitive), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(false));
    public static readonly DependencyProperty GlobalSearchQueryWholeWordProperty = DependencyProperty.Register(
        nameof(GlobalSearchQueryWholeWord), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(false));
    /// <summary>
    /// Starts as false. It has no callback, so it only signals state to bindings.
    /// </summary>
    public static readonly DependencyProperty IsGlobalSearchRunningProperty = DependencyProperty.Register(
        nameof(IsGlobalSearchRunning), typeof(bool), typeof(DocumentViewer), new FrameworkPropertyMetadata(false));
    /// <summary>
    /// Starts at 0 and has no callback.
    /// </summary>
    public static readonly DependencyProperty GlobalSearchProgressMaximumProperty = DependencyProperty.Register(
        nameof(GlobalSearchProgressMaximum), typeof(int), typeof(DocumentViewer), new FrameworkPropertyMetadata(0));
    /// <summary>
    /// Starts as an empty string rather than null.
    /// </summary>
    public static readonly DependencyProperty GlobalSearchProgressTextProperty = DependencyProperty.Register(
        nameof(GlobalSearchProgressText), typeof(string), typeof(DocumentViewer), new FrameworkPropertyMetadata(string.Empty));
}
