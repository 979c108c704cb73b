/*
 * Hosts an image editor that loads images from bytes or files, exports the edited result as a
 * fixed-size PNG icon, and draws a guide over the editor's preview to show the icon area. Export
 * first pushes pending spinner and focused input into bindings, commits any running tool, and
 * picks the current image. It then either draws the image at the size typed into a resize panel or
 * center-crops it to a square, rendering onto a transparent canvas. Guide layout runs through one
 * coalesced dispatcher callback, triggered by load, size, zoom, tool, command and property
 * changes. That callback re-finds the editor's preview viewport and tool settings panel by name in
 * the visual tree and compares against cached bounds to skip repeat work. Editor and layout event
 * subscriptions are made in Loaded and removed in Unloaded.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Media.Imaging;
using Telerik.Windows.Media.Imaging.ImageEditorCommands;
using Telerik.Windows.Media.Imaging.Tools;

namespace SolreTro.Windows.Controls;

public partial class ImageControl : UserControl
{
    /// <summary>
    /// Default export edge length in pixels; the zoom-scaled guide also uses it as the icon edge at
    /// zoom 1.
    /// </summary>
    public const int DefaultIconSize = 250;

    /// <summary>
    /// Defaults to ZoomScaledIconSize; any change queues a guide relayout through
    /// OnGuideLayoutModeChanged.
    /// </summary>
    public static readonly DependencyProperty GuideLayoutModeProperty =
        DependencyProperty.Register(
            nameof(GuideLayoutMode),
            typeof(IconGuideLayoutMode),
            typeof(ImageControl),
            new PropertyMetadata(IconGuideLayoutMode.ZoomScaledIconSize, OnGuideLayoutModeChanged));
    /// <summary>
    /// Any change reapplies the command to the editor UI through OnSaveCommandChanged and
    /// ApplySaveCommand.
    /// </summary>
    public static readonly DependencyProperty SaveCommandProperty =
        DependencyProperty.Register(
            nameof(SaveCommand),
            typeof(ICommand),
            typeof(ImageControl),
            new PropertyMetadata(null, OnSaveCommandChanged));

    /// <summary>
    /// Raised from OnEditorCommandExecuted after each editor command; committing a tool does not
    /// raise it.
    /// </summary>
    public event EventHandler? ImageEdited;
    /// <summary>
    /// True while a relayout callback is posted but not yet run, so any number of triggers in
    /// between post only one callback.
    /// </summary>
    private bool guideLayoutUpdateQueued;
    /// <summary>
    /// Together with the other lastGuide fields, holds the inputs of the last zoom-scaled layout.
    /// Rect.Empty and NaN never compare as close, so resetting to them forces the next layout to
    /// run.
    /// </summary>
    private double lastGuideLayerWidth;
    private double lastGuideLayerHeight;
    private Rect lastGuidePaneBounds = Rect.Empty;
    /// <summary>
    /// Elements whose events this control currently handles, kept so the handlers are removed from
    /// the same instances when the found elements change or the control unloads.
    /// </summary>
    private FrameworkElement? trackedPreviewPanel;
    private FrameworkElement? trackedToolSettingsPanel;
    /// <summary>
    /// Editor whose ScaleFactorChanged is subscribed, or null when none is tracked.
    /// </summary>
    private RadImageEditor? trackedScaleEditor;
    private double lastGuideScaleFactor = double.NaN;

    public IconGuideLayoutMode GuideLayoutMode
    {
        get { return (IconGuideLayoutMode)GetValue(GuideLayoutModeProperty); }
        set { SetValue(GuideLayoutModeProperty, value); }
    }

    public ICommand? SaveCommand
    {
        get { return (ICommand?)GetValue(SaveCommandProperty); }
        set { SetValue(SaveCommandProperty, value); }
    }

    /// <summary>
    /// Editor and layout events are wired in OnLoaded, not here, because the editor's template
    /// parts are searched for in the visual tree.
    /// </summary>
    public ImageControl()
    {
        InitializeComponent();
        Loaded += OnLoaded;
        Unloaded += OnUnloaded;
    }

    /// <summary>
    /// Runs the same flush-and-commit steps as export so a pending tool is applied to the editor
    /// image; the captured image itself is discarded.
    /// </summary>
    public void CommitPendingTool()
    {
        _ = CaptureImageForExport();
    }

    /// <summary>
    /// Null or empty input is ignored and the current image stays. Exceptions from building the
    /// bitmap are not caught, and the stream is disposed when the method returns.
    /// </summary>
    public void LoadFromBytes(byte[] imageBytes)
    {
        if (imageBytes is null || imageBytes.Length == 0)
        {
            return;
        }

        using var stream = new MemoryStream(imageBytes);
        ImageEditorUI.Image = new RadBitmap(stream);
        QueueGuideLayoutUpdate();
    }

    /// <summary>
    /// Blank paths and missing files are ignored silently; exceptions from reading the file are not
    /// caught.
    /// </summary>
    public void LoadFromFile(string filePath)
    {
        if (string.IsNullOrWhiteSpace(filePath) || !File.Exists(filePath))
        {
            return;
        }

        LoadFromBytes(File.ReadAllBytes(filePath));
    }

    /// <summary>
    /// Order matters: focused input and spinner bindings are flushed first so the resize panel
    /// values are current, and the resize target is read while the tool is still executing because
    /// TryGetResizeTargetSize looks at ExecutingTool, which the commit below acts on.
    /// </summary>
    public byte[]? ExportPngBytes(int width = DefaultIconSize, int height = DefaultIconSize)
    {
        FlushFocusedInput();
        ForceCommitNumericUpDownValues(ImageEditorUI);

        var editor = ImageEditorUI?.ImageEditor;
        int? resizeTargetWidth = null;
        int? resizeTargetHeight = null;
        // When a resize is in progress, its width and height set the size at which the image is
        // drawn inside the width by height canvas.
        if (TryGetResizeTargetSize(editor, out var editedWidth, out var editedHeight))
        {
            resizeTargetWidth = editedWidth;
            resizeTargetHeight = editedHeight;
        }

        // A failing commit is swallowed so export still proceeds with whatever image is current.
        if (editor?.ExecutingTool is not null)
        {
            try
            {
                editor.CommitTool(false);
            }
            catch
            {
                // ignore and continue with current image
            }
        }

        // Prefers the history's current image, then the editor's image, then the UI's image; null
        // only when all three are null.
        var sourceImage = editor?.History?.CurrentImage
            ?? editor?.Image
            ?? ImageEditorUI?.Image;

        if (sourceImage is null)
        {
            return null;
        }

        // If reading Bitmap throws, the image is treated as having no bitmap and goes through the
        // PNG round-trip below.
        BitmapSource? sourceBitmap;
        try
        {
            sourceBitmap = sourceImage.Bitmap;
        }
        catch
        {
            sourceBitmap = null;
        }

        // Fallback path: the image is encoded to PNG with the format provider, then decoded back
        // into a BitmapSource when a resize size must be applied.
        if (sourceBitmap is null)
        {
            var pngProvider = new Telerik.Windows.Media.Imaging.FormatProviders.PngFormatProvider();
            using var stream = new MemoryStream();
            pngProvider.Export(sourceImage, stream);

            if (resizeTargetWidth.HasValue && resizeTargetHeight.HasValue)
            {
                // If this decode fails the code falls through to NormalizeToPng, which returns the
                // raw PNG bytes unchanged when it cannot decode them either.
                var sourcePng = DecodeBitmap(stream.ToArray());
                if (sourcePng is not null)
                {
                    return ComposeIconAtSelectedSize(
                        sourcePng,
                        width,
                        height,
                        resizeTargetWidth.Value,
                        resizeTargetHeight.Value);
                }
            }

            // Without a resize size the image is center-cropped to a square and fitted to the
            // canvas.
            return NormalizeToPng(stream.ToArray(), width, height);
        }

        if (resizeTargetWidth.HasValue && resizeTargetHeight.HasValue)
        {
            return ComposeIconAtSelectedSize(
                sourceBitmap,
                width,
                height,
                resizeTargetWidth.Value,
                resizeTargetHeight.Value);
        }

        return NormalizeBitmapToPng(sourceBitmap, width, height);
    }

    /// <summary>
    /// Null or empty input, and bytes that DecodeBitmap cannot read, come back unchanged rather
    /// than null; only decodable input is re-encoded as a width by height PNG.
    /// </summary>
    public static byte[]? NormalizeToPng(byte[]? sourceImageBytes, int width = DefaultIconSize, int height = DefaultIconSize)
    {
        if (sourceImageBytes is null || sourceImageBytes.Length == 0)
        {
            return sourceImageBytes;
        }

        var source = DecodeBitmap(sourceImageBytes);
        if (source is null)
        {
            return sourceImageBytes;
        }

        return NormalizeBitmapToPng(source, width, height);
    }

    /// <summary>
    /// Draws the source at exactly the selected size, shrinks it to fit the canvas without ever
    /// enlarging, and centers it. Example: canvas 250x250 and selected 500x250 give fitScale min(1,
    /// min(0.5, 1)) = 0.5, drawn 250x125 at (0, 62.5); selected 100x80 gives fitScale 1, drawn
    /// 100x80 at (75, 85).
    /// </summary>
    private static byte[]? ComposeIconAtSelectedSize(
        BitmapSource source,
        int canvasWidth,
        int canvasHeight,
        int selectedWidth,
        int selectedHeight)
    {
        // Clamping to at least 1 keeps the divisions finite and the render target valid for zero
        // or negative sizes.
        canvasWidth = Math.Max(1, canvasWidth);
        canvasHeight = Math.Max(1, canvasHeight);
        selectedWidth = Math.Max(1, selectedWidth);
        selectedHeight = Math.Max(1, selectedHeight);

        var logicalSource = source;
        // Resampled only when the pixel size differs, so an already matching source is drawn as
        // is.
        if (source.PixelWidth != selectedWidth || source.PixelHeight != selectedHeight)
        {
            logicalSource = ScaleBitmapSource(source, selectedWidth, selectedHeight);
        }

        var fitScale = Math.Min(1d, Math.Min((double)canvasWidth / selectedWidth, (double)canvasHeight / selectedHeight));
        var drawWidth = selectedWidth * fitScale;
        var drawHeight = selectedHeight * fitScale;
        var x = (canvasWidth - drawWidth) / 2d;
        var y = (canvasHeight - drawHeight) / 2d;

        var visual = new DrawingVisual();
        using (var dc = visual.RenderOpen())
        {
            // The whole canvas is painted transparent so areas outside the drawn image stay
            // transparent in the PNG.
            dc.DrawRectangle(Brushes.Transparent, null, new Rect(0, 0, canvasWidth, canvasHeight));
            dc.DrawImage(logicalSource, new Rect(x, y, drawWidth, drawHeight));
        }

        return RenderPng(visual, canvasWidth, canvasHeight);
    }

    /// <summary>
    /// Crops the largest centered square, shrinks it to fit without enlarging, and centers it.
    /// Example: 400x300 into 250x250 crops 300 at (50, 0), scale min(1, 250/300) ≈ 0.833, drawn
    /// 250x250 at (0, 0); 100x60 crops 60 at (20, 0), scale 1, drawn 60x60 at (95, 95).
    /// </summary>
    private static byte[]? NormalizeBitmapToPng(BitmapSource source, int width, int height)
    {
        width = Math.Max(1, width);
        height = Math.Max(1, height);

        var cropSize = Math.Min(source.PixelWidth, source.PixelHeight);
        // A source with a zero dimension has nothing to crop, so export yields null.
        if (cropSize <= 0)
        {
            return null;
        }

        var cropX = (source.PixelWidth - cropSize) / 2;
        var cropY = (source.PixelHeight - cropSize) / 2;
        var croppedSource = new CroppedBitmap(source, new Int32Rect(cropX, cropY, cropSize, cropSize));

        var scale = Math.Min(1d, Math.Min((double)width / cropSize, (double)height / cropSize));
        var drawWidth = cropSize * scale;
        var drawHeight = cropSize * scale;
        var x = (width - drawWidth) / 2d;
        var y = (height - drawHeight) / 2d;

        var visual = new DrawingVisual();
        using (var dc = visual.RenderOpen())
        {
            dc.DrawRectangle(Brushes.Transparent, null, new Rect(0, 0, width, height));
            dc.DrawImage(croppedSource, new Rect(x, y, drawWidth, drawHeight));
        }

        return RenderPng(visual, width, height);
    }

    /// <summary>
    /// Rendering at 96 DPI makes one device-independent unit equal one pixel, so the PNG is exactly
    /// width by height pixels; Pbgra32 keeps the alpha channel. The result is encoded as a
    /// single-frame PNG.
    /// </summary>
    private static byte[]? RenderPng(DrawingVisual visual, int width, int height)
    {
        var rtb = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);
        rtb.Render(visual);

        var encoder = new PngBitmapEncoder();
        encoder.Frames.Add(BitmapFrame.Create(rtb));

        using var output = new MemoryStream();
        encoder.Save(output);
        return output.ToArray();
    }

    /// <summary>
    /// Resamples by drawing the source into a render target of the exact size. Freezing makes the
    /// result immutable, so it can be drawn again without further change tracking.
    /// </summary>
    private static BitmapSource ScaleBitmapSource(BitmapSource source, int width, int height)
    {
        width = Math.Max(1, width);
        height = Math.Max(1, height);

        var visual = new DrawingVisual();
        using (var dc = visual.RenderOpen())
        {
            dc.DrawImage(source, new Rect(0, 0, width, height));
        }

        var rtb = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);
        rtb.Render(visual);
        if (rtb.CanFreeze)
        {
            rtb.Freeze();
        }

        return rtb;
    }

    /// <summary>
    /// Same flush, commit and image choice as ExportPngBytes, but returns the editor image without
    /// encoding or resizing it.
    /// </summary>
    private RadBitmap? CaptureImageForExport()
    {
        FlushFocusedInput();
        ForceCommitNumericUpDownValues(ImageEditorUI);

        var editor = ImageEditorUI?.ImageEditor;
        if (editor?.ExecutingTool is not null)
        {
            try
            {
                editor.CommitTool(false);
            }
            catch
            {
                // ignore and continue with current image
            }
        }

        var image = editor?.History?.CurrentImage
            ?? editor?.Image
            ?? ImageEditorUI?.Image;
        return image;
    }

    /// <summary>
    /// Two ways to find a pending resize: a resize-like tool (a ResizeTool, or any tool type whose
    /// name contains "Resize", compared case-insensitively) is read from the panel's spinners;
    /// otherwise the tool's context is asked for a ResizeCommandContext. No executing tool yields
    /// false.
    /// </summary>
    private bool TryGetResizeTargetSize(RadImageEditor? editor, out int width, out int height)
    {
        width = 0;
        height = 0;

        var tool = editor?.ExecutingTool;
        if ((tool is ResizeTool || (tool is not null && tool.GetType().Name.IndexOf("Resize", StringComparison.OrdinalIgnoreCase) >= 0)) &&
            TryGetResizePanelDimensions(out width, out height))
        {
            return true;
        }

        // Also reached when the tool looks like a resize tool but its panel spinners cannot be
        // found or have no value.
        if (tool is not null)
        {
            try
            {
                // Exceptions from GetContext are swallowed and treated as no resize.
                if (tool.GetContext() is ResizeCommandContext resizeContext)
                {
                    width = resizeContext.NewWidth;
                    height = resizeContext.NewHeight;
                    // Non-positive context sizes report false while leaving those values in the
                    // out parameters; callers use them only on true.
                    return width > 0 && height > 0;
                }
            }
            catch
            {
                // no-op
            }
        }

        return false;
    }

    /// <summary>
    /// Looks for the spinners named NumericWidthPx and NumericHeightPx, first under the editor UI
    /// and then under the inner editor. Values are rounded and raised to at least 1, e.g. 127.6
    /// gives 128 and 0.2 gives 1.
    /// </summary>
    private bool TryGetResizePanelDimensions(out int width, out int height)
    {
        width = 0;
        height = 0;

        var widthElement = FindDescendantByName(ImageEditorUI, "NumericWidthPx")
                          ?? FindDescendantByName(ImageEditorUI?.ImageEditor, "NumericWidthPx");
        var heightElement = FindDescendantByName(ImageEditorUI, "NumericHeightPx")
                           ?? FindDescendantByName(ImageEditorUI?.ImageEditor, "NumericHeightPx");
        if (widthElement is null || heightElement is null)
        {
            return false;
        }

        var widthValue = GetNumericUpDownValue(widthElement);
        var heightValue = GetNumericUpDownValue(heightElement);
        if (!widthValue.HasValue || !heightValue.HasValue)
        {
            return false;
        }

        width = Math.Max(1, (int)Math.Round(widthValue.Value));
        height = Math.Max(1, (int)Math.Round(heightValue.Value));
        return true;
    }

    /// <summary>
    /// Reads Value directly from a RadRangeBase that has one; otherwise reads the Value property
    /// from the element and accepts a boxed double or int, anything else giving null.
    /// </summary>
    private static double? GetNumericUpDownValue(FrameworkElement element)
    {
        if (element is RadRangeBase numericBase && numericBase.Value.HasValue)
        {
            return numericBase.Value.Value;
        }

        var valueProperty = element.GetValue(RadRangeBase.ValueProperty);
        return valueProperty switch
        {
            double number => number,
            int number => number,
            _ => null
        };
    }

    /// <summary>
    /// Walks the whole visual tree under root recursively and pushes each RadRangeBase's bound
    /// Value to its source, so typed values reach the bound data before export; spinners without a
    /// binding are skipped.
    /// </summary>
    private void ForceCommitNumericUpDownValues(DependencyObject? root)
    {
        if (root is null)
        {
            return;
        }

        if (root is RadRangeBase numericBase)
        {
            numericBase.GetBindingExpression(RadRangeBase.ValueProperty)?.UpdateSource();
        }

        var childCount = VisualTreeHelper.GetChildrenCount(root);
        for (var i = 0; i < childCount; i++)
        {
            ForceCommitNumericUpDownValues(VisualTreeHelper.GetChild(root, i));
        }
    }

    /// <summary>
    /// Pushes the focused element's bound Value to its source, then clears keyboard focus so edits
    /// that commit on focus loss take effect. Focus then moves to the editor UI, and a synchronous
    /// layout pass lets the visual-tree reads that follow see the updated state.
    /// </summary>
    private void FlushFocusedInput()
    {
        if (Keyboard.FocusedElement is DependencyObject focusedElement)
        {
            BindingExpression? expression = null;
            // Only FrameworkElements are checked for a binding; any other focused object just
            // loses focus below.
            if (focusedElement is FrameworkElement)
            {
                expression = System.Windows.Data.BindingOperations.GetBindingExpression(
                    focusedElement,
                    RadRangeBase.ValueProperty);
            }

            expression?.UpdateSource();
        }

        Keyboard.ClearFocus();
        ImageEditorUI?.Focus();
        ImageEditorUI?.UpdateLayout();
    }

    /// <summary>
    /// Each handler is removed before being added so a repeated Loaded does not subscribe twice.
    /// Tracking and relayout run now and again at ApplicationIdle so editor parts created after
    /// this point are still picked up.
    /// </summary>
    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        ApplySaveCommand();

        if (ImageEditorUI?.ImageEditor is not null)
        {
            ImageEditorUI.ImageEditor.CommandExecuted -= OnEditorCommandExecuted;
            ImageEditorUI.ImageEditor.CommandExecuted += OnEditorCommandExecuted;
            ImageEditorUI.ImageEditor.ToolCommitted -= OnEditorToolCommitted;
            ImageEditorUI.ImageEditor.ToolCommitted += OnEditorToolCommitted;
        }

        SizeChanged -= OnControlSizeChanged;
        SizeChanged += OnControlSizeChanged;
        AttachPreviewLayoutTracking();
        AttachScaleFactorTracking();
        QueueGuideLayoutUpdate();
        Dispatcher.BeginInvoke(new Action(AttachPreviewLayoutTracking), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        Dispatcher.BeginInvoke(new Action(AttachScaleFactorTracking), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        Dispatcher.BeginInvoke(new Action(QueueGuideLayoutUpdate), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
    }

    /// <summary>
    /// Mirrors OnLoaded; detaching clears the tracked references so the next Loaded finds and
    /// subscribes the elements afresh.
    /// </summary>
    private void OnUnloaded(object sender, RoutedEventArgs e)
    {
        SizeChanged -= OnControlSizeChanged;
        DetachPreviewLayoutTracking();
        DetachScaleFactorTracking();
        if (ImageEditorUI?.ImageEditor is not null)
        {
            ImageEditorUI.ImageEditor.CommandExecuted -= OnEditorCommandExecuted;
            ImageEditorUI.ImageEditor.ToolCommitted -= OnEditorToolCommitted;
        }
    }

    /// <summary>
    /// Notifies listeners, re-finds the preview panels since a command can change the editor's
    /// visual tree, and defers the relayout until the dispatcher is idle.
    /// </summary>
    private void OnEditorCommandExecuted(object? sender, EventArgs e)
    {
        ImageEdited?.Invoke(this, EventArgs.Empty);
        AttachPreviewLayoutTracking();
        Dispatcher.BeginInvoke(new Action(QueueGuideLayoutUpdate), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
    }

    /// <summary>
    /// Same tracking refresh and idle relayout as after a command, without raising ImageEdited.
    /// </summary>
    private void OnEditorToolCommitted(object? sender, ToolCommittedEventArgs e)
    {
        AttachPreviewLayoutTracking();
        Dispatcher.BeginInvoke(new Action(QueueGuideLayoutUpdate), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
    }

    private void OnControlSizeChanged(object sender, SizeChangedEventArgs e)
    {
        QueueGuideLayoutUpdate();
    }

    /// <summary>
    /// Clearing the cached bounds forces the next zoom-scaled layout to run even if the measured
    /// values match the cache.
    /// </summary>
    private void OnPreviewSurfaceSizeChanged(object sender, SizeChangedEventArgs e)
    {
        lastGuidePaneBounds = Rect.Empty;
        QueueGuideLayoutUpdate();
    }

    private void OnToolSettingsLayoutChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        lastGuidePaneBounds = Rect.Empty;
        QueueGuideLayoutUpdate();
    }

    /// <summary>
    /// Resubscribes only when the element found differs from the tracked one. Without a viewport
    /// the guide layer itself is tracked, so its size changes still trigger a relayout. The tool
    /// settings panel, found under one of three names, is tracked for size and visibility because
    /// both change the guide bounds.
    /// </summary>
    private void AttachPreviewLayoutTracking()
    {
        var preferredPreviewPanel = FindImagePreviewViewport();
        if (!ReferenceEquals(trackedPreviewPanel, preferredPreviewPanel))
        {
            if (trackedPreviewPanel is not null)
            {
                trackedPreviewPanel.SizeChanged -= OnPreviewSurfaceSizeChanged;
            }

            trackedPreviewPanel = preferredPreviewPanel ?? IconGuideLayer;
            if (trackedPreviewPanel is not null)
            {
                trackedPreviewPanel.SizeChanged += OnPreviewSurfaceSizeChanged;
            }
        }

        var preferredToolSettings = FindDescendantByName(ImageEditorUI, "ToolSettingsPane")
                                     ?? FindDescendantByName(ImageEditorUI, "ToolSettingsPanel")
                                     ?? FindDescendantByName(ImageEditorUI, "ToolSettingsContainer");
        if (!ReferenceEquals(trackedToolSettingsPanel, preferredToolSettings))
        {
            if (trackedToolSettingsPanel is not null)
            {
                trackedToolSettingsPanel.SizeChanged -= OnPreviewSurfaceSizeChanged;
                trackedToolSettingsPanel.IsVisibleChanged -= OnToolSettingsLayoutChanged;
            }

            trackedToolSettingsPanel = preferredToolSettings;
            if (trackedToolSettingsPanel is not null)
            {
                trackedToolSettingsPanel.SizeChanged += OnPreviewSurfaceSizeChanged;
                trackedToolSettingsPanel.IsVisibleChanged += OnToolSettingsLayoutChanged;
            }
        }
    }

    private void DetachPreviewLayoutTracking()
    {
        if (trackedPreviewPanel is not null)
        {
            trackedPreviewPanel.SizeChanged -= OnPreviewSurfaceSizeChanged;
            trackedPreviewPanel = null;
        }

        if (trackedToolSettingsPanel is not null)
        {
            trackedToolSettingsPanel.SizeChanged -= OnPreviewSurfaceSizeChanged;
            trackedToolSettingsPanel.IsVisibleChanged -= OnToolSettingsLayoutChanged;
            trackedToolSettingsPanel = null;
        }
    }

    /// <summary>
    /// Returns early when the editor is unchanged, including when both are null; otherwise drops
    /// the old subscription before adding the new one.
    /// </summary>
    private void AttachScaleFactorTracking()
    {
        var editor = ImageEditorUI?.ImageEditor;
        if (ReferenceEquals(trackedScaleEditor, editor))
            return;

        DetachScaleFactorTracking();
        trackedScaleEditor = editor;
        if (trackedScaleEditor is not null)
        {
            trackedScaleEditor.ScaleFactorChanged += OnEditorScaleFactorChanged;
        }
    }

    private void DetachScaleFactorTracking()
    {
        if (trackedScaleEditor is not null)
        {
            trackedScaleEditor.ScaleFactorChanged -= OnEditorScaleFactorChanged;
            trackedScaleEditor = null;
        }
    }

    /// <summary>
    /// Resetting the cached factor to NaN makes a zoom step smaller than the 0.5 tolerance in
    /// AreClose still lay the guide out again.
    /// </summary>
    private void OnEditorScaleFactorChanged(object? sender, EventArgs e)
    {
        lastGuideScaleFactor = double.NaN;
        lastGuidePaneBounds = Rect.Empty;
        QueueGuideLayoutUpdate();
    }

    /// <summary>
    /// The callback runs at Loaded priority, below Render, so pending layout passes finish first
    /// and actual sizes are current. The flag is cleared before the work so triggers raised during
    /// the update queue one more pass.
    /// </summary>
    private void QueueGuideLayoutUpdate()
    {
        if (guideLayoutUpdateQueued)
        {
            return;
        }

        guideLayoutUpdateQueued = true;
        Dispatcher.BeginInvoke(new Action(() =>
        {
            guideLayoutUpdateQueued = false;
            AttachPreviewLayoutTracking();
            AttachScaleFactorTracking();
            UpdateIconSizeGuidePosition();
        }), System.Windows.Threading.DispatcherPriority.Loaded);
    }

    /// <summary>
    /// Under infinite available space, a finite size is derived from the parent window minus
    /// fixedChromeHeight and horizontalChromeWidth, with floors of 320 and 640; 820 and 1280 are
    /// used when there is no window or it has no size yet. Example: a 1000x700 window gives
    /// max(640, 952) = 952 wide and max(320, 500) = 500 high. The result is capped at the size used
    /// for measuring.
    /// </summary>
    protected override Size MeasureOverride(Size availableSize)
    {
        var measurementSize = availableSize;
        if (double.IsInfinity(availableSize.Height) || double.IsInfinity(availableSize.Width))
        {
            var parentWindow = Window.GetWindow(this);
            var availableHeight = parentWindow?.ActualHeight > 0
                ? parentWindow.ActualHeight
                : 820;
            var availableWidth = parentWindow?.ActualWidth > 0
                ? parentWindow.ActualWidth
                : 1280;
            const double fixedChromeHeight = 200;
            const double horizontalChromeWidth = 48;
            var constrainedHeight = Math.Max(320, availableHeight - fixedChromeHeight);
            var constrainedWidth = Math.Max(640, availableWidth - horizontalChromeWidth);
            measurementSize = new Size(
                double.IsInfinity(availableSize.Width) ? constrainedWidth : availableSize.Width,
                double.IsInfinity(availableSize.Height) ? constrainedHeight : availableSize.Height);
        }

        var measured = base.MeasureOverride(measurementSize);
        return new Size(
            Math.Min(measured.Width, measurementSize.Width),
            Math.Min(measured.Height, measurementSize.Height));
    }

    /// <summary>
    /// The default enum value also counts as zoom-scaled. Visibility switches before the bounds
    /// check, so the correct guide shows even when no bounds are found. Only the zoom-scaled path
    /// is cached; the fixed guide is laid out on every call.
    /// </summary>
    private void UpdateIconSizeGuidePosition()
    {
        if (IconGuideLayer is null)
        {
            return;
        }

        // Toggle visibility based on mode
        var zoomScaledMode = GuideLayoutMode == default(IconGuideLayoutMode)
                             || GuideLayoutMode == IconGuideLayoutMode.ZoomScaledIconSize;
        if (FillAvailableGuide is not null)
        {
            FillAvailableGuide.Visibility = zoomScaledMode ? Visibility.Visible : Visibility.Collapsed;
        }
        if (FixedIconSizeGuide is not null)
        {
            FixedIconSizeGuide.Visibility = zoomScaledMode ? Visibility.Collapsed : Visibility.Visible;
        }

        // Position the appropriate guide element
        if (!TryGetGuideOverlayBounds(out var paneBounds))
        {
            return;
        }

        var zoomFactor = GetGuideZoomFactor();

        if (zoomScaledMode)
        {
            if (AreClose(paneBounds, lastGuidePaneBounds) &&
                AreClose(IconGuideLayer.ActualWidth, lastGuideLayerWidth) &&
                AreClose(IconGuideLayer.ActualHeight, lastGuideLayerHeight) &&
                AreClose(zoomFactor, lastGuideScaleFactor))
            {
                return;
            }

            lastGuidePaneBounds = paneBounds;
            lastGuideLayerWidth = IconGuideLayer.ActualWidth;
            lastGuideLayerHeight = IconGuideLayer.ActualHeight;
            lastGuideScaleFactor = zoomFactor;
            UpdateZoomScaledIconGuide(paneBounds, zoomFactor);
        }
        else
        {
            UpdateFixedScreenPixelGuide(paneBounds);
        }
    }

    /// <summary>
    /// Compares position and size field by field with the same half-unit tolerance.
    /// </summary>
    private static bool AreClose(Rect left, Rect right)
    {
        return AreClose(left.X, right.X)
               && AreClose(left.Y, right.Y)
               && AreClose(left.Width, right.Width)
               && AreClose(left.Height, right.Height);
    }

    /// <summary>
    /// Differences under half a unit count as no change; anything involving NaN or infinity never
    /// counts as close.
    /// </summary>
    private static bool AreClose(double left, double right)
    {
        return Math.Abs(left - right) < 0.5;
    }

    /// <summary>
    /// First choice is the visible area of the preview viewport, using a ScrollViewer's viewport
    /// size unless it is 1 or less, placed in guide layer coordinates. If there is no visible
    /// viewport or the transform throws, the whole guide layer minus the tool settings panel is
    /// used, and that fails only when the layer has no size.
    /// </summary>
    private bool TryGetGuideOverlayBounds(out Rect paneBounds)
    {
        paneBounds = Rect.Empty;

        if (IconGuideLayer is null)
        {
            return false;
        }

        var previewPanel = FindImagePreviewViewport();
        if (previewPanel is not null && previewPanel.IsVisible)
        {
            double visibleWidth;
            double visibleHeight;

            if (previewPanel is ScrollViewer scrollViewer)
            {
                visibleWidth = scrollViewer.ViewportWidth > 1
                    ? scrollViewer.ViewportWidth
                    : scrollViewer.ActualWidth;
                visibleHeight = scrollViewer.ViewportHeight > 1
                    ? scrollViewer.ViewportHeight
                    : scrollViewer.ActualHeight;
            }
            else
            {
                visibleWidth = previewPanel.ActualWidth;
                visibleHeight = previewPanel.ActualHeight;
            }

            if (visibleWidth > 1 && visibleHeight > 1)
            {
                try
                {
                    var topLeft = previewPanel.TransformToVisual(IconGuideLayer)
                        .Transform(new Point(0, 0));
                    paneBounds = new Rect(topLeft.X, topLeft.Y, visibleWidth, visibleHeight);
                    return true;
                }
                catch
                {
                    // Fall through to root-based fallback
                }
            }
        }

        if (IconGuideLayer.ActualWidth <= 0 || IconGuideLayer.ActualHeight <= 0)
        {
            return false;
        }

        paneBounds = new Rect(0, 0, IconGuideLayer.ActualWidth, IconGuideLayer.ActualHeight);
        paneBounds = ExcludeToolSettingsPanel(paneBounds);
        return paneBounds.Width > 0 && paneBounds.Height > 0;
    }

    /// <summary>
    /// Prefer the actual canvas/scroll viewport as the guide region.
    /// Fall back to the editor's preview panel if no scroll viewport can be found.
    /// </summary>
    private FrameworkElement? FindImagePreviewViewport()
    {
        var editor = ImageEditorUI?.ImageEditor;
        if (editor is null)
        {
            return null;
        }

        if (FindDescendantByName(editor, "ScrollViewer") is ScrollViewer scrollViewer)
        {
            return scrollViewer;
        }

        return FindDescendantByName(editor, "PreviewPanel");
    }

    /// <summary>
    /// Trims only the right side: when the panel's left edge lies strictly inside the pane, the
    /// width is cut to end there. Example: pane X 0 width 800 and panel at X 600 give width 600. A
    /// panel that starts at or left of the pane's left edge leaves the bounds unchanged.
    /// </summary>
    private Rect ExcludeToolSettingsPanel(Rect paneBounds)
    {
        var toolSettings = trackedToolSettingsPanel
            ?? FindDescendantByName(ImageEditorUI, "ToolSettingsPane")
            ?? FindDescendantByName(ImageEditorUI, "ToolSettingsPanel")
            ?? FindDescendantByName(ImageEditorUI, "ToolSettingsContainer");

        if (toolSettings is null || !toolSettings.IsVisible || toolSettings.ActualWidth <= 0 || toolSettings.ActualHeight <= 0)
        {
            return paneBounds;
        }

        try
        {
            var topLeft = toolSettings.TransformToVisual(IconGuideLayer)
                .Transform(new Point(0, 0));
            var toolBounds = new Rect(topLeft.X, topLeft.Y, toolSettings.ActualWidth, toolSettings.ActualHeight);
            if (!paneBounds.IntersectsWith(toolBounds))
            {
                return paneBounds;
            }

            // Keep the guide aligned with the visible editing surface instead of the
            // control crop clip. Toolbar width changes still need to be reflected here,
            // and the canvas already accounts for the editor surroundings directly.
            if (toolBounds.X > paneBounds.X && toolBounds.X < paneBounds.Right)
            {
                paneBounds.Width = Math.Max(0, toolBounds.X - paneBounds.X);
            }
        }
        catch
        {
            // If transform fails, keep original pane bounds
        }

        return paneBounds;
    }

    /// <summary>
    /// Depth-first search in visual-tree order with a case-insensitive name match; root itself is
    /// never matched. Null root or empty name gives null.
    /// </summary>
    private FrameworkElement? FindDescendantByName(DependencyObject? root, string name)
    {
        if (root is null || string.IsNullOrEmpty(name))
        {
            return null;
        }

        var childCount = VisualTreeHelper.GetChildrenCount(root);
        for (var i = 0; i < childCount; i++)
        {
            var child = VisualTreeHelper.GetChild(root, i);
            if (child is FrameworkElement element && string.Equals(element.Name, name, StringComparison.OrdinalIgnoreCase))
            {
                return element;
            }

            var nested = FindDescendantByName(child, name);
            if (nested is not null)
            {
                return nested;
            }
        }

        return null;
    }

    /// <summary>
    /// Uses the editor's ScaleFactor when it is positive and finite; otherwise, or when reading it
    /// throws or there is no editor, 1.0.
    /// </summary>
    private double GetGuideZoomFactor()
    {
        var editor = ImageEditorUI?.ImageEditor;
        if (editor is null)
        {
            return 1.0;
        }

        try
        {
            var scaleFactor = editor.ScaleFactor;
            if (scaleFactor > 0 && !double.IsNaN(scaleFactor) && !double.IsInfinity(scaleFactor))
            {
                return scaleFactor;
            }
        }
        catch
        {
            // Fallback
        }

        return 1.0;
    }

    /// <summary>
    /// Zoom-scaled mode: IconGuideViewport scales with editor zoom,
    /// showing what the icon will look like at current zoom.
    /// Always fills available viewport space, repositioning on resize/zoom.
    /// </summary>
    private void UpdateZoomScaledIconGuide(Rect paneBounds, double zoomFactor)
    {
        if (FillAvailableGuide is null || IconGuideViewport is null ||
            ScrimTop is null || ScrimBottom is null ||
            ScrimLeft is null || ScrimRight is null)
        {
            return;
        }

        if (paneBounds.Width <= 0 || paneBounds.Height <= 0)
        {
            return;
        }

        // Places the fill guide over the pane in guide layer coordinates through a top-left
        // margin, clipping anything that spills outside it.
        FillAvailableGuide.ClipToBounds = true;
        FillAvailableGuide.HorizontalAlignment = HorizontalAlignment.Left;
        FillAvailableGuide.VerticalAlignment = VerticalAlignment.Top;
        FillAvailableGuide.Width = paneBounds.Width;
        FillAvailableGuide.Height = paneBounds.Height;
        FillAvailableGuide.Margin = new Thickness(paneBounds.X, paneBounds.Y, 0, 0);

        // Example: zoom 0.5 gives a 125-unit icon; zoom 0.02 gives 5, raised to the 8-unit
        // minimum.
        var iconWidthPx = Math.Max(8, DefaultIconSize * (zoomFactor > 0 ? zoomFactor : 1.0));
        var iconHeightPx = iconWidthPx;

        // Example: a 600x400 pane at zoom 1 gives a 250 icon, innerX 175 and innerY 75. When the
        // icon is larger than the pane these go negative and the scrim sizes below clamp to zero.
        var innerX = (paneBounds.Width - iconWidthPx) / 2;
        var innerY = (paneBounds.Height - iconHeightPx) / 2;

        // A NaN width means Auto, clearing any fixed width left from earlier layouts.
        ScrimTop.Width = double.NaN;
        ScrimTop.Height = Math.Max(0, innerY);
        ScrimTop.Margin = new Thickness(0);

        ScrimBottom.Width = double.NaN;
        ScrimBottom.Height = Math.Max(0, paneBounds.Height - innerY - iconHeightPx);
        ScrimBottom.Margin = new Thickness(0);

        ScrimLeft.Height = double.NaN;
        ScrimLeft.Width = Math.Max(0, innerX);
        // The side scrims are inset by the top and bottom scrim heights so they cover only the
        // band beside the icon and do not overlap the top and bottom scrims.
        ScrimLeft.Margin = new Thickness(0, Math.Max(0, innerY), 0, Math.Max(0, paneBounds.Height - innerY - iconHeightPx));

        ScrimRight.Height = double.NaN;
        ScrimRight.Width = Math.Max(0, paneBounds.Width - innerX - iconWidthPx);
        ScrimRight.Margin = new Thickness(0, Math.Max(0, innerY), 0, Math.Max(0, paneBounds.Height - innerY - iconHeightPx));

        IconGuideViewport.Width = iconWidthPx;
        IconGuideViewport.Height = iconHeightPx;
        IconGuideViewport.Margin = new Thickness(innerX, innerY, 0, 0);
        IconGuideViewport.Visibility = Visibility.Visible;
    }

    /// <summary>
    /// A fixed 250x250 guide anchored at the pane's top-left, with right and bottom margins set to
    /// the gaps from the pane to the layer edges, clamped at zero. The guide layer is used without
    /// its own null check because UpdateIconSizeGuidePosition has already checked it.
    /// </summary>
    private void UpdateFixedScreenPixelGuide(Rect paneBounds)
    {
        if (FixedIconSizeGuide is null)
        {
            return;
        }

        var guideX = paneBounds.X;
        var guideY = paneBounds.Y;
        var rightGap = IconGuideLayer.ActualWidth - paneBounds.Right;
        var bottomGap = IconGuideLayer.ActualHeight - paneBounds.Bottom;

        const double guideWidthPx = 250;
        const double guideHeightPx = 250;

        FixedIconSizeGuide.Width = guideWidthPx;
        FixedIconSizeGuide.Height = guideHeightPx;
        FixedIconSizeGuide.Margin = new Thickness(
            guideX,
            guideY,
            Math.Max(0, rightGap),
            Math.Max(0, bottomGap));
    }

    /// <summary>
    /// Any value change queues a coalesced relayout rather than laying out at once.
    /// </summary>
    private static void OnGuideLayoutModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ImageControl control)
        {
            control.QueueGuideLayoutUpdate();
        }
    }

    private static void OnSaveCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ImageControl control)
        {
            control.ApplySaveCommand();
        }
    }

    /// <summary>
    /// The Open button is always hidden, and the command is assigned only when one is set. Three
    /// later reapplies follow: on the editor UI's Loaded, then at Loaded and ApplicationIdle
    /// priority.
    /// </summary>
    private void ApplySaveCommand()
    {
        if (ImageEditorUI is null)
        {
            return;
        }

        ImageEditorUI.IsOpenButtonVisible = false;
        if (SaveCommand is not null)
        {
            ImageEditorUI.SaveCommand = SaveCommand;
            ImageEditorUI.SaveCommandParameter = this;
        }

        // Re-apply once the inner editor UI is fully visible so any late template
        // rebuild does not leave the Open button visible.
        ImageEditorUI.Loaded -= OnImageEditorUiLoaded;
        ImageEditorUI.Loaded += OnImageEditorUiLoaded;
        Dispatcher.BeginInvoke(new Action(ApplySaveCommandCore), System.Windows.Threading.DispatcherPriority.Loaded);
        Dispatcher.BeginInvoke(new Action(ApplySaveCommandCore), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
    }

    /// <summary>
    /// Does nothing while SaveCommand is null, so in that case the Open button is hidden only by
    /// the direct assignment in ApplySaveCommand.
    /// </summary>
    private void ApplySaveCommandCore()
    {
        if (ImageEditorUI is null || SaveCommand is null)
        {
            return;
        }

        ImageEditorUI.IsOpenButtonVisible = false;
        ImageEditorUI.SaveCommand = SaveCommand;
        ImageEditorUI.SaveCommandParameter = this;
    }

    private void OnImageEditorUiLoaded(object sender, RoutedEventArgs e)
    {
        ApplySaveCommandCore();
    }

    /// <summary>
    /// OnLoad caching reads the whole stream during EndInit, so disposing the stream afterwards is
    /// allowed, and freezing makes the bitmap immutable. Any decode exception yields null.
    /// </summary>
    private static BitmapSource? DecodeBitmap(byte[] imageBytes)
    {
        try
        {
            var bitmap = new BitmapImage();
            using var stream = new MemoryStream(imageBytes);
            bitmap.BeginInit();
            bitmap.CacheOption = BitmapCacheOption.OnLoad;
            bitmap.StreamSource = stream;
            bitmap.EndInit();
            bitmap.Freeze();
            return bitmap;
        }
        catch
        {
            return null;
        }
    }
}
