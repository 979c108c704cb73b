/*
 * Extends RadRichTextBox with a spell-checker shim, its own automation peer and custom image
 * pasting. When a paste finds no document content on the clipboard, the default paste is
 * cancelled. Any clipboard bitmap is then inserted directly, scaled in paged mode to fit inside
 * the section's page margins. EnableImagePasteSizingFix defaults to true and switches the paste
 * handling off when false.
 */
using System;
using System.Windows.Automation.Peers;
using SolreTro.Windows.Word.Automation;
using SolreTro.Windows.Word.Model;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Proofing;
using Telerik.Windows.Documents.RichTextBoxCommands;
using Telerik.Windows.Controls;
using System.Windows;
using Telerik.Windows.Media.Imaging;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Media;
using System.Windows.Media.Imaging;

namespace SolreTro.Windows.Word;

public class In8RadRichTextBox : RadRichTextBox
{
    public static readonly DependencyProperty EnableImagePasteSizingFixProperty = DependencyProperty.Register(nameof(EnableImagePasteSizingFix), typeof(bool), typeof(In8RadRichTextBox), new PropertyMetadata(true));

    public In8RadRichTextBox()
    {
        base.SpellChecker = new TelerikSpellCheckerShim();
    }

    public bool EnableImagePasteSizingFix
    {
        get { return (bool)GetValue(EnableImagePasteSizingFixProperty); }
        set { SetValue(EnableImagePasteSizingFixProperty, value); }
    }

    protected override void OnCommandExecuting(CommandExecutingEventArgs e)
    {
        var command = e.Command as PasteCommand;
        if(command is not null && EnableImagePasteSizingFix)
        {
            // The RadDocumentGUID format is tried first. Only if it yields nothing are the
            // registered handlers tried, in their listed order.
            var documentFragment = ClipboardEx.GetDocumentFromClipboard("RadDocumentGUID", null);

            if (documentFragment == null)
            {
                // The first handler that yields a result decides that document content exists.
                foreach (ClipboardHandler handler in ClipboardEx.ClipboardHandlers)
                {
                    documentFragment = ClipboardEx.GetDocumentFromClipboard(handler.ClipboardDataFormat, handler.ClipboardStringFilter);
                    if (documentFragment != null)
                    {
                        break;
                    }
                }
            }

            // No document fragment means the clipboard holds no rich content. The default paste is
            // cancelled so the bitmap can be inserted with computed dimensions instead.
            if(documentFragment is null)
            {
                e.Cancel = true;

                System.Windows.Media.Imaging.BitmapSource bmpSource = System.Windows.Clipboard.GetImage();

                // With no image either, the method returns before base.OnCommandExecuting, and the
                // paste stays cancelled.
                if (bmpSource == null)
                {
                    return;
                }
                Padding padding = this.Document.CaretPosition.GetCurrentSectionBox().AssociatedSection.ActualPageMargin;
                double width, height;
                width = bmpSource.Width;
                height = bmpSource.Height;
                // A zero width or height would make ratio NaN or infinite, so both fall back to 10
                // and the image is inserted at 10 by 10.
                if (width == 0 || height == 0)
                {
                    //in case the clipboard provides no dimension information, we set dimensions manually
                    height = width = 10;
                }
                // In flow mode the image keeps its own size; only paged mode clamps it to the
                // page.
                double widthP = width, heightP = height;
                bool layoutModeIsPage = this.Document.LayoutMode == DocumentLayoutMode.Paged;
                if (layoutModeIsPage)
                {
                    //if there is enough place on the page for the image, insert it with its actual size
                    SizeF pageActualPageSize = this.Document.CaretPosition.GetCurrentSectionBox().AssociatedSection.GetActualPageSize();
                    // The usable area is the page size minus the section's margins.
                    double heightLowRes = pageActualPageSize.Height - (padding.Top + padding.Bottom);
                    double widthLowRes = pageActualPageSize.Width - (padding.Left + padding.Right);
                    widthP = Math.Min(widthLowRes, widthP);
                    heightP = Math.Min(heightLowRes, heightP);
                }
                // Keeps the aspect ratio within both limits. Example: a 2000x1000 image on a
                // 600x800 usable area clamps to 600x800, then widthP = min(600, 800*2) = 600 and
                // heightP = 600/2 = 300.
                double ratio = width / height;
                widthP = Math.Min(widthP, heightP * ratio);
                heightP = widthP / ratio;
                System.Windows.Size imageSize = new System.Windows.Size(widthP, heightP);
                ImageInline image = new ImageInline(new System.Windows.Media.Imaging.WriteableBitmap(bmpSource));
                image.Size = imageSize;
                ActiveDocumentEditor.InsertInline(image);
            }
        }
        // Reached for every command, including a paste already cancelled above; in that case
        // e.Cancel is true when the base method sees it.
        base.OnCommandExecuting(e);
    }

    protected override AutomationPeer OnCreateAutomationPeer()
    {
        return new In8RadRichTextBoxAutomationPeer(this);
    }
}
