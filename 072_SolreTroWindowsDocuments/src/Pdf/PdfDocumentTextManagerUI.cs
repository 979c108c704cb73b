/*
 * Runs an interactive OCR spell-check review on top of the base PDF text manager, using the
 * GdViewer for positioning and the DocumentViewer's annotation manager for highlights and spelling
 * marks. OCRReview keeps picking the first word in its collection that is still NotCorrect, makes
 * it the ActiveTextLocationDetailRect and calls OcrReviewOCR. OcrReviewOCR highlights and centres
 * the word, offers up to nine numbered suggestions in an input dialog, spellchecks the answer, and
 * updates the word's result along with the spellchecker's dictionary and suggestions. The dialog's
 * KeyUp handler reads dictionarySuggestionResults, which is rebuilt for each word, so a digit key
 * copies the matching suggestion into the input.
 */
using GdPicture14;
using GdPicture14.Annotations;
using GdPicture14.WPF;
using SolreTro.DocumentProcessing;
using SolreTro.Documents.Pdf;
using SolreTro.Documents.Pdf.PdfAnnotation;
using SolreTro.Spelling;
using SolreTro.Windows.Dialogs;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace SolreTro.Windows.Documents.Pdf
{
    using Controls;
    using Properties;

    public class PdfDocumentTextManagerUI : PdfDocumentTextManager, IPdfDocumentTextViewer
    {
        private readonly DocumentViewer documentViewer;
        private readonly GdViewer gdViewer;
        /// <summary>
        /// True only while this constructor's body runs; while it is set, the PdfDocumentType
        /// setter does not push the value to documentViewer.
        /// </summary>
        private bool loading;
        private PdfDocumentType pdfDocumentType;
        private bool displayTextInViewer;
        /// <summary>
        /// Maps each number shown in the dialog (1 to 9) to its suggestion for the current word. It
        /// is replaced on every OcrReviewOCR call and read by InputDialog_KeyUp.
        /// </summary>
        private Dictionary<int, SuggestionResult> dictionarySuggestionResults;

        internal PdfDocumentTextManagerUI(DocumentViewer documentViewer, GdViewer gdViewer, GdPicturePDF pdf, ISpellchecker spellchecker, IPdfDocumentText pdfDocumentText) :
            base(pdf, spellchecker, pdfDocumentText)
        {
            loading = true;
            DocumentViewerTextBox = new DocumentViewerTextViewer();
            this.documentViewer = documentViewer;
            this.gdViewer = gdViewer;
            loading = false;
        }

        public override PdfDocumentType PdfDocumentType
        {
            get { return pdfDocumentType; }
            // Every assignment saves the storage file. The value is copied to
            // documentViewer.PreviousPdfDocumentType only when a viewer exists and construction
            // has finished.
            set
            {
                pdfDocumentType = value;
                if (documentViewer != null && !loading)
                {
                    documentViewer.PreviousPdfDocumentType = value;
                }
                SaveStorageFile();
            }
        }

        public ITextLocationDetailRect ActiveTextLocationDetailRect { get; set; }

        public bool DisplayTextInViewer
        {
            get => displayTextInViewer;
            // Turning display on shows the current page's OCR data at once; turning it off hides
            // the text windows.
            set
            {
                displayTextInViewer = value;

                if (displayTextInViewer)
                {
                    DisplayTextCurrentPage();
                }
                else
                {
                    DocumentViewerTextBox.HideWindows();
                }
            }
        }

        public DocumentViewerTextViewer DocumentViewerTextBox { get; set; }

        public override void ResetPdfDocumentText()
        {
            // Clears the active word first so no reference into the old text remains after the
            // base reset.
            ActiveTextLocationDetailRect = null;
            base.ResetPdfDocumentText();
        }

        public void DisplayTextCurrentPage()
        {
            // Does nothing while display is off, so it can be called on any page change.
            if (DisplayTextInViewer)
            {
                DocumentViewerTextBox.DisplayPageData(GetOcrPageData(CurrentPage));
            }
        }

        internal void OCRReviewArea(int pageNumber, Rect rect, int minimumAutoFixScore)
        {
            // Reviews only the words that GetTextLocationDetailRects returns for this area of the
            // page; rect is converted to RectangleF for that lookup.
            var textLocationDetailRects = GetTextLocationDetailRects(pageNumber, rect.ToRectangleF()).ToList();
            OCRReview(textLocationDetailRects, minimumAutoFixScore);
        }

        internal void OcrReviewCurrentPage()
        {
            // Uses 50 as the minimum confidence for proposing an automatic fix.
            OcrReviewPage(CurrentPage, 50);
        }

        internal void OcrReviewPage(int pageNumber, int minimumAutoFixScore)
        {
            var pageTextLocationDetailRects = TextLocationDetailRects.Where(o => o.PageNumber == pageNumber).ToList();
            OCRReview(pageTextLocationDetailRects, minimumAutoFixScore);
        }

        internal void OCRReview(ICollection<ITextLocationDetailRect> textLocationDetailRects, int minimumAutoFixScore)
        {
            bool success = true;

            while (success)
            {
                // Each pass searches again from the start, so the loop only moves forward when
                // OcrReviewOCR changes the active word's SpellcheckResult. It ends when no
                // NotCorrect word remains, or when OcrReviewOCR returns false because the user
                // chose to exit.
                var textLocationDetailRect = textLocationDetailRects.FirstOrDefault(o =>
                 o.SpellcheckResult == SpellcheckResult.NotCorrect);

                if (textLocationDetailRect == null)
                {
                    break;
                }

                ActiveTextLocationDetailRect = textLocationDetailRect;
                success = OcrReviewOCR(minimumAutoFixScore);
            }
        }

        internal void OcrReviewOCR()
        {
            // Reviews the active word with the default auto-fix threshold of 50.
            OcrReviewOCR(50);
        }

        /// <summary>
        /// Returns false only when the user cancels the input dialog and then confirms leaving
        /// spell checking. ActiveTextLocationDetailRect must be set and must be a
        /// TextLocationDetailBase, because the cast is unchecked.
        /// </summary>
        internal bool OcrReviewOCR(int minimumAutoFixScore)
        {
            var textLocationDetailBase = (TextLocationDetailBase)ActiveTextLocationDetailRect;
            bool success = true;
            // Collected before anything changes: the other NotCorrect words in all
            // TextLocationDetailRects whose cleaned text matches the active word's, such as
            // another copy of the same misread word. The Guid test keeps the active word out of
            // the list.
            var misspelledList = TextLocationDetailRects.Where(o => o.SpellcheckResult == SpellcheckResult.NotCorrect && o.Guid != textLocationDetailBase.Guid && SolreTro.Spelling.Spellchecker.CleanWord(o.TextDetail) == SolreTro.Spelling.Spellchecker.CleanWord(textLocationDetailBase.TextDetail)).ToList();

            //Draw Selecton Around Word

            var annotationRectangleHighlighter = documentViewer.PdfAnnotationManager.CreateAnnotationRectangleHighlighter(ActiveTextLocationDetailRect.RectInches.ToRect(), Color.Yellow);
            // The highlighter's bounds are scaled by the current zoom and set as the viewer's
            // selection in document inches. The selection is used only to centre the view on the
            // word and is cleared right after.
            var zoom = gdViewer.Zoom;

            Rect selectionRect = new Rect()
            {
                X = annotationRectangleHighlighter.LeftBound() * zoom,
                Y = annotationRectangleHighlighter.TopBound() * zoom,
                Height = annotationRectangleHighlighter.Height * zoom,
                Width = annotationRectangleHighlighter.Width * zoom
            };

            gdViewer.SetRectCoordinatesOnDocumentInch(selectionRect.X, selectionRect.Y, selectionRect.Width, selectionRect.Height);

            if (gdViewer.IsRect())
            {
                gdViewer.CenterOnRect();
                gdViewer.ClearRect();
            }

            var inputDialog = new InputDialog()
            {
                Owner = Application.Current?.MainWindow,
                WindowStartupLocation = WindowStartupLocation.CenterScreen
            };

            // Lets number keys pick a suggestion while the dialog is open.
            inputDialog.KeyUp += InputDialog_KeyUp;

            var suggestionDescription = string.Empty;

            var suggestions = Spellchecker.Suggestion(ActiveTextLocationDetailRect.TextDetail).ToList();

            // Suggestions are numbered from 1. After the ninth is added the count reaches 10 and
            // the loop stops, so at most nine are listed, each on a line like 3-word - (72%).
            dictionarySuggestionResults = new Dictionary<int, SuggestionResult>();
            var suggestionCount = 1;
            foreach (var suggestionResult in suggestions)
            {
                if (!string.IsNullOrEmpty(suggestionDescription))
                {
                    suggestionDescription += Environment.NewLine;
                }
                dictionarySuggestionResults.Add(suggestionCount, suggestionResult);
                suggestionDescription += $"{suggestionCount}-{suggestionResult.Word} - ({suggestionResult.ConfidenceScore}%)";
                suggestionCount++;

                if (suggestionCount == 10)
                {
                    break;
                }
            }

            var inputDialogLabel = Resources.OCRText + ": " + textLocationDetailBase.TextDetail;
            var textDetail = textLocationDetailBase.TextDetail;
            var autoCorrectedText = string.Empty;

            // A word the system already fixed proposes its SystemModifiedText. Otherwise, with a
            // positive threshold, the highest-scoring suggestion at or above it is proposed:
            // scores 40, 72 and 65 with a threshold of 50 give the 72 word. A threshold of 0 or
            // less turns the proposal off.
            if (textLocationDetailBase.SpellcheckResult == SpellcheckResult.SystemFixed)
            {
                autoCorrectedText = textLocationDetailBase.SystemModifiedText;
            }
            else if (minimumAutoFixScore > 0)
            {
                var suggestionResult = suggestions.OrderByDescending(o => o.ConfidenceScore).FirstOrDefault(o => o.ConfidenceScore >= minimumAutoFixScore);
                if (suggestionResult != null)
                {
                    autoCorrectedText = suggestionResult.Word;
                }
            }

            var successfulText = string.Empty;
            // The dialog starts with the proposed fix when there is one, and its label notes the
            // auto-correction; otherwise it starts with the OCR text.
            if (!string.IsNullOrEmpty(autoCorrectedText))
            {
                inputDialog.InputValue = autoCorrectedText;
                inputDialogLabel += " - " + Resources.AutoCorrectedToText + ":";
            }
            else
            {
                inputDialog.InputValue = textDetail;
            }

            inputDialog.Label = inputDialogLabel;

            inputDialog.DetailDescription = suggestionDescription;
            var modified = false;

            var spellcheckWordResults = new List<SpellcheckWordResult>();

            if (inputDialog.ShowDialog().GetValueOrDefault())
            {
                if (string.IsNullOrEmpty(successfulText))
                {
                    successfulText = inputDialog.InputValue;
                }

                // The accepted text is stored as the user's version even when it equals the OCR
                // text.
                textLocationDetailBase.UserModifiedText = successfulText;

                if (successfulText != textDetail)
                {
                    modified = true;

                    // Text that contains a space is checked word by word; a single word gives one
                    // result at location 0.
                    if (successfulText.Contains(' '))
                    {
                        spellcheckWordResults = Spellchecker.SpellWords(successfulText).ToList();
                    }
                    else
                    {
                        spellcheckWordResults.Add(new SpellcheckWordResult()
                        {
                            Location = 0,
                            Word = successfulText,
                            SpellcheckResult = Spellchecker.Spell(successfulText)
                        });
                    }
                }
                else
                {
                    // Accepting the unchanged OCR text leaves it marked NotCorrect, which leads to
                    // the add-to-dictionary and ignore prompts below.
                    spellcheckWordResults.Add(new SpellcheckWordResult()
                    {
                        Location = 0,
                        Word = successfulText,
                        SpellcheckResult = SpellcheckResult.NotCorrect
                    });
                }
            }
            else
            {
                // Cancelling asks whether to leave spell checking entirely. Yes ends the review;
                // No keeps the OCR text and treats it like an unchanged accept.
                var doYouWantToCancelResult = In8AlertDialog.Alert(Resources.DoYouWantToExitSpellChecking, Resources.NoText, Resources.YesText);
                if (doYouWantToCancelResult.HasValue && doYouWantToCancelResult.Value)
                {
                    success = false;
                }
                else
                {
                    successfulText = textDetail;
                    spellcheckWordResults.Add(new SpellcheckWordResult()
                    {
                        Location = 0,
                        Word = successfulText,
                        SpellcheckResult = SpellcheckResult.NotCorrect
                    });
                }
            }

            if (success)
            {
                // For each word still wrong, Yes to the first prompt adds the cleaned word to the
                // dictionary and marks it Correct. Otherwise a second prompt can mark it Ignore,
                // and declining both leaves it NotCorrect.
                foreach (var spellcheckWordResult in spellcheckWordResults.Where(o => o.SpellcheckResult == SpellcheckResult.NotCorrect))
                {
                    var misspelledWord = SolreTro.Spelling.Spellchecker.CleanWord(spellcheckWordResult.Word);
                    var alertDialogResult = In8AlertDialog.Alert(string.Format(CultureInfo.InvariantCulture, Resources.AddWordToDictionary, misspelledWord), Resources.NoText,
                        Resources.YesText);
                    if (alertDialogResult.HasValue && alertDialogResult.Value)
                    {
                        Spellchecker.AddWord(misspelledWord);
                        spellcheckWordResult.SpellcheckResult = SpellcheckResult.Correct;
                        modified = true;
                    }
                    else
                    {
                        alertDialogResult = In8AlertDialog.Alert(string.Format(CultureInfo.InvariantCulture, Resources.IgnoreWord, spellcheckWordResult.Word), Resources.NoText,
                            Resources.YesText);

                        if (alertDialogResult.HasValue && alertDialogResult.Value)
                        {
                            spellcheckWordResult.SpellcheckResult = SpellcheckResult.Ignore;
                        }
                    }
                }

                // Records the replacement of the OCR text by the accepted text as a spelling
                // suggestion, but only when the text actually changed.
                if (modified && textDetail != successfulText)
                {
                    Spellchecker.AddSuggestion(new SpellingSuggestion()
                    {
                        Word = textDetail,
                        Suggestion = successfulText
                    });
                }
            }

            // The word highlight is removed whether or not the review continues.
            documentViewer.PdfAnnotationManager.DeleteAnnotationRectangleHighlighter(annotationRectangleHighlighter);

            if (success)
            {
                var textLocationDetailRect = textLocationDetailBase as TextLocationDetailRect;
                if (textLocationDetailRect != null)
                {
                    // A single result is applied as it is. With several words, the rectangle
                    // becomes Correct only when every word is Correct or Ignore; otherwise its
                    // result is left unchanged.
                    if (spellcheckWordResults.Count == 1)
                    {
                        ModifySpellingAnnotation(textLocationDetailRect, spellcheckWordResults[0].SpellcheckResult);
                    }
                    else if (spellcheckWordResults.Where(o => o.SpellcheckResult != SpellcheckResult.Correct && !Equals(o.SpellcheckResult, SpellcheckResult.Ignore)).Count() == 0)
                    {
                        ModifySpellingAnnotation(textLocationDetailRect, SpellcheckResult.Correct);
                    }
                }

                // Offers to apply the same outcome to the matching words found earlier, but only
                // for a single-word result that is not NotDone.
                if (spellcheckWordResults.Count == 1 && spellcheckWordResults[0].SpellcheckResult != SpellcheckResult.NotDone && misspelledList != null && misspelledList.Any())
                {
                    List<AnnotationRectangleHighlighter> annotationRectangleHighlighters = new List<AnnotationRectangleHighlighter>();

                    foreach (TextLocationDetailRect misspelled in misspelledList)
                    {
                        annotationRectangleHighlighters.Add(documentViewer.PdfAnnotationManager.CreateAnnotationRectangleHighlighter(misspelled.RectInches.ToRect(), Color.Yellow));
                    }

                    var pluralSuffix = misspelledList.Count > 1 ? "s" : string.Empty;
                    var messageBoxResult = In8AlertDialog.Alert(string.Format(CultureInfo.InvariantCulture, Resources.FixOtherMisspellings, misspelledList.Count, pluralSuffix, spellcheckWordResults[0].SpellcheckResult.Description), Resources.NoText, Resources.YesText);

                    // The temporary highlights are removed once the prompt is answered, before any
                    // word is changed.
                    foreach (var misspelledHighlighter in annotationRectangleHighlighters)
                    {
                        documentViewer.PdfAnnotationManager.DeleteAnnotationRectangleHighlighter(misspelledHighlighter);
                    }

                    if (messageBoxResult.HasValue && messageBoxResult.Value)
                    {
                        // On Yes, each matching word gets the same SpellcheckResult, and the same
                        // suggestion is recorded again for each of them.
                        foreach (TextLocationDetailRect textLocationDetail in misspelledList)
                        {
                            ModifySpellingAnnotation(textLocationDetail, spellcheckWordResults[0].SpellcheckResult);
                            Spellchecker.AddSuggestion(new SpellingSuggestion()
                            {
                                Word = textDetail,
                                Suggestion = successfulText
                            });
                        }
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Setting Correct or Ignore also splits a multi-text rectangle and removes its spelling
        /// line annotation; any other result only updates the stored value.
        /// </summary>
        private void ModifySpellingAnnotation(TextLocationDetailRect textLocationDetailRect, SpellcheckResult spellcheckResult)
        {
            textLocationDetailRect.SpellcheckResult = spellcheckResult;

            if (Equals(textLocationDetailRect.SpellcheckResult, SpellcheckResult.Correct) || Equals(textLocationDetailRect.SpellcheckResult, SpellcheckResult.Ignore))
            {
                if (textLocationDetailRect.IsMultiText)
                {
                    SplitTextLocationDetailRects(textLocationDetailRect);
                }

                if (textLocationDetailRect.PdfAnnotationLineSpelling != null && documentViewer != null)
                {
                    // The annotation reference is cleared and the page refreshed only when the
                    // manager reports that the deletion succeeded; a null manager counts as
                    // failure.
                    if (documentViewer.PdfAnnotationManager?.DeleteAnnotation(textLocationDetailRect.PdfAnnotationLineSpelling.Guid) == true)
                    {
                        textLocationDetailRect.PdfAnnotationLineSpelling = null;
                        documentViewer.PdfAnnotationManager.UpdateAnnotationChanges(textLocationDetailRect.PageNumber);
                    }
                }
            }
        }

        private void InputDialog_KeyUp(object sender, KeyEventArgs e)
        {
            if (sender is InputDialog inputDialog)
            {
                // Digits typed into a text box are left alone so they reach the input field.
                if (Keyboard.FocusedElement is System.Windows.Controls.TextBox)
                {
                    return;
                }
                // Values 1 to 9 match dictionary keys. Ctrl or Shift digits give 11 to 29, which
                // are still marked handled but find no entry, so the input stays unchanged. A
                // value of 0 means no digit key, and the event is left unhandled.
                var key = PdfWindowUtility.ConvertKeyToNumberLookup(e);
                if (key != 0)
                {
                    e.Handled = true;
                    dictionarySuggestionResults.TryGetValue(key, out SuggestionResult result);
                    if (result != null)
                    {
                        inputDialog.InputValue = result.Word;
                    }
                }
            }
        }
    }
}
