/*
 * Extension methods on a GdPicturePDF instance that search page text, add link annotations, stamps
 * and logos, read metadata and page text, run OCR, compress, redact and rasterise documents,
 * resize pages, export page areas to images, and list or extract embedded and attachment files.
 * Most methods share and change the document's state: the selected page, the measurement unit and
 * the origin. For that reason they select pages themselves, and many save the unit (and sometimes
 * the origin) first and restore it in a finally block. Failures are mostly found by checking
 * GetStat or a returned GdPictureStatus after each library call, not by exceptions. Higher-level
 * methods chain lower ones: link building calls the selected-page text search, which calls the
 * escaping regex search, and the conversion pipelines render pages to TIFF or PNG temp files,
 * rebuild a PDF from them, OCR it and save it.
 */
using GdPicture14;
using SolreTro.ComponentModel;
using SolreTro.Documents.Pdf;
using SolreTro.Extensions;
using SolreTro.IO;
using SolreTro.Spelling;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using SolreTro.Documents.Pdf.PdfAnnotation;
namespace SolreTro.DocumentProcessing
{
    /// <summary>
    /// Provides PDF processing operations utilizing the GDPicture .NET wrapper. 
    /// </summary>
    public static class GDPictureExtensions
    {
        /// <summary>
        /// Subtype string compared with GetAnnotationSubType results by the attachment checking,
        /// counting, deleting, extracting and listing methods; string.Equals makes the comparison
        /// ordinal and case-sensitive.
        /// </summary>
        private const string fileAttachment = "FileAttachment";


        /// <summary>
        /// Searches the PDF document.
        /// </summary>
        /// <param name="gdPicturePDF"></param>
        /// <param name="searchTexts"></param>
        /// <returns></returns>
        internal static IList<string> SearchForText(this GdPicturePDF gdPicturePDF, IList<string> searchTexts)
        {
            // Each search term is added at most once, in the order of searchTexts, no matter how
            // many pages contain it.
            List<string> foundTextItems = new List<string>();

            foreach (var item in searchTexts)
            {
                // GetPageCount is called again on every pass; the loop index is zero-based while
                // GdPicture pages are one-based, so it is shifted by one below.
                for (int i = 0; i < gdPicturePDF.GetPageCount(); i++)
                {
                    int pageNumber = i + 1;
                    gdPicturePDF.SelectPage(pageNumber);
                    // Only the first occurrence is asked for, because any single hit on a page is
                    // enough to record the term; the two false flags make the search
                    // case-insensitive and not limited to whole words.
                    int occurrence = 1;
                    var (searchTextMultiline, _) = gdPicturePDF.SearchTextMultiline(item, occurrence, false, false);
                    if (searchTextMultiline)
                    {
                        foundTextItems.Add(item);
                        // break leaves only the page loop, so the next term starts again from page
                        // 1. Example: terms ["a","b"] with "a" on page 3 and "b" nowhere scans
                        // pages 1–3 for "a", then every page for "b", and returns ["a"].
                        break;
                    }
                }
            }
            // Empty when searchTexts is empty or nothing matches; the selected page is left on the
            // last page visited.
            return foundTextItems;
        }

        /// <summary>
        /// Adds the gd picture links to PDF document using the default background worker. 
        /// Is required that the instance parameter be selected to the appropriate page. 
        /// </summary>
        /// <param name="document"></param>
        /// <param name="links">A dictionary of PDF term locations with the location detail as the key and the PDF bookmark as the value to use for the hyperlink</param>
        /// <param name="listItemsCaseSensitive"></param>
        /// <exception cref="ArgumentNullException"></exception>
        internal static void AddGdPictureLinksToPdf(this GdPicturePDF document, Dictionary<string, int> links, bool listItemsCaseSensitive)
        {
            // A new worker with progress reporting turned off, so the core overload skips every
            // ReportProgress call; the step number is passed as 0.
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = false;
            document.AddGdPictureLinksToPdf(links, listItemsCaseSensitive, backgroundWorker, default);
        }

        /// <summary>
        /// Adds the gd picture links to PDF document using the provided background worker. 
        /// Is required that the instance parameter be selected to the appropriate page. 
        /// </summary>
        /// <param name="document"></param>
        /// <param name="links">A dictionary of PDF term locations with the location detail as the key and the PDF bookmark as the value to use for the hyperlink</param>
        /// <param name="listItemsCaseSensitive"></param>
        /// <param name="backgroundWorker"></param>
        /// <param name="stepNumber"></param>
        /// <exception cref="ArgumentNullException"></exception>
        internal static void AddGdPictureLinksToPdf(this GdPicturePDF document, Dictionary<string, int> links, bool listItemsCaseSensitive, BackgroundWorker backgroundWorker, int stepNumber)
        {
            // The arguments are wrapped in a PdfBuilder so the core overload can be reused; every
            // other builder setting, including the search range and the CitationsUsed filter,
            // keeps its default value.
            var pdfBuilder = new PdfBuilder
            {
                CitedItemsCaseSensitive = listItemsCaseSensitive,
                Links = links
            };
            document.AddGdPictureLinksToPdf(pdfBuilder, backgroundWorker, stepNumber);
        }

        /// <summary>
        /// Adds the gd picture links to PDF document using the provided background worker. 
        /// Is required that the instance parameter be selected to the appropriate page. 
        /// </summary>
        /// <param name="document"></param>
        /// <param name="pdfBuilder"></param>
        /// <param name="backgroundWorker"></param>
        /// <param name="stepNumber"></param>
        /// <exception cref="ArgumentNullException"></exception>
        internal static void AddGdPictureLinksToPdf(this GdPicturePDF document, PdfBuilder pdfBuilder, BackgroundWorker backgroundWorker, int stepNumber)
        {
            // links maps each text to search for to the page number used as the GoTo target; a
            // target of 0 is treated below as no link.
            var links = pdfBuilder.Links;

            // The checks run in this order, so a null links is reported before a null document; a
            // null pdfBuilder fails on the line above with NullReferenceException instead.
            if (links == null)
            {
                throw new ArgumentNullException(nameof(links));
            }

            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }

            // A null worker only turns progress off; the links are still built.
            bool reportProgress = false;
            if (backgroundWorker != null)
            {
                reportProgress = backgroundWorker.WorkerReportsProgress;
            }
            // The sorted key list is used only by the Contains fallback below, where the first key
            // in default string order that contains the found text supplies the target page.
            var listOfCitationNames = links.Keys.ToList();
            listOfCitationNames.Sort();
            int bookmarkValue = 0;
            string citationName = string.Empty;
            // One progress object is reused and changed for every report, with the step number
            // fixed for the whole run.
            Documents.Pdf.ReportProgress workerProgress = new Documents.Pdf.ReportProgress() { StepNumber = stepNumber };

            var totalPageCount = document.GetPageCount();
            // With LimitCitationPageSearch set, progress is measured against the builder's limited
            // page count; otherwise against the whole document. The page loop still walks every
            // page and lets InSearchRange decide which ones are searched.
            var totalSearchPageCount = pdfBuilder.TotalSearchPageCount; //limited search count
            if (!pdfBuilder.LimitCitationPageSearch)
            {
                totalSearchPageCount = totalPageCount; //should not be greater than the total page count
            }
            if (reportProgress)
            {
                // Initial report of 0 of the total at 0 percent, sent before any page is
                // processed.
                workerProgress.StepText = string.Format(Properties.Resources.LinkedReportStatusBuildingHyperlinksNumOfTotal, 0, totalSearchPageCount);
                workerProgress.StepProgress = 0;
                backgroundWorker.ReportProgress(0, workerProgress);
            }

            // Counts only the pages that passed InSearchRange; it drives the progress text and
            // percentage.
            int page = 0;

            // The caller's unit is saved so the outer finally can restore it even if a library
            // call throws inside the loop.
            var measurementUnit = document.GetMeasurementUnit();

            try
            {
                // Pixel units, so the bounding boxes returned by the text search, which also
                // switches to pixels, share coordinates with the rectangles and annotations drawn
                // from them.
                document.SetMeasurementUnit(PdfMeasurementUnit.PdfMeasurementUnitPixel);
                for (int i = 1; i <= totalPageCount; i++)
                {
                    if (pdfBuilder.InSearchRange(i))
                    {
                        page = page + 1;
                        // The page must be selected here because GetTextLocationDetailSelectedPage
                        // searches only the current page.
                        document.SelectPage(i);
                        // Every key is searched on every in-range page, so the work grows with the
                        // number of keys times the number of pages.
                        foreach (var link in links)
                        {
                            var searchIt = true;
                            // Only when UseListKnown is set and a CitationsUsed list exists are
                            // keys filtered to those in the list; if either condition fails, every
                            // key is searched.
                            if (pdfBuilder.UseListKnown && pdfBuilder.CitationsUsed != null) //This assumes the list is possibly incomplete and there may be cited works not yet on the list.
                            {
                                searchIt = pdfBuilder.CitationsUsed.Contains(link.Key);
                            }
                            if (searchIt)
                            {
                                // The results are copied to a list before they are walked, so the
                                // drawing below, which reselects the page and changes units, works
                                // on a fixed set of matches; using disposes the enumerator.
                                using var locDetails = document.GetTextLocationDetailSelectedPage(link.Key, pdfBuilder).ToList().GetEnumerator();
                                while (locDetails.MoveNext())
                                {
                                    var locDetail = locDetails.Current;
                                    // TextDetail is built from the text the search ran with, so
                                    // the direct lookup normally succeeds; the fallback handles a
                                    // detail that is not exactly a key.
                                    if (links.ContainsKey(locDetail.TextDetail))
                                    {
                                        bookmarkValue = links[locDetail.TextDetail];
                                    }
                                    else
                                    {
                                        //The provided citations list is assumed not to be exhaustive and is extended using dynamic detect.
                                        citationName = listOfCitationNames.FirstOrDefault(t => t.ToString().Contains(locDetail.TextDetail));
                                        // Example: keys ["Ref A1","Ref A2"] and a detail "Ref A"
                                        // that is not a key; the first sorted key containing it is
                                        // "Ref A1", so that key's page becomes the target. An
                                        // empty or null result leaves the target as it was.
                                        if (!string.IsNullOrEmpty(citationName))
                                        {
                                            bookmarkValue = links[citationName];
                                        }
                                    }

                                    // A target of 0 skips this match without drawing or linking
                                    // anything.
                                    if (bookmarkValue == 0)
                                    {
                                        continue;
                                    }

                                    // A second save and restore of the unit wraps the drawing for
                                    // each match, apart from the outer one for the whole method.
                                    var locationMeasurementUnit = document.GetMeasurementUnit();
                                    try
                                    {
                                        // Reselects the page stored in the match; for the
                                        // selected-page search this is the page GetCurrentPage
                                        // reported, which is the one chosen in the page loop.
                                        document.SelectPage(locDetail.PageNumber); //Select from locationDetail
                                        document.SetMeasurementUnit(PdfMeasurementUnit.PdfMeasurementUnitPixel);
                                        document.SetFillColor(System.Drawing.Color.White);
                                        // Top-left origin so each box's Top value maps straight to
                                        // a y coordinate measured down from the top edge, matching
                                        // the search results.
                                        document.SetOrigin(PdfOrigin.PdfOriginTopLeft);
                                        // A match that wraps across lines yields several boxes;
                                        // each gets its own rectangle and its own link annotation,
                                        // all pointing to the same target page.
                                        foreach (var bounds in locDetail.BoundingBoxes)
                                        {
                                            //draw rectangle outlines 
                                            document.DrawRectangle(bounds.Left, bounds.Top, bounds.Width, bounds.Height, false, false);
                                            // The link annotation covers exactly the box's area;
                                            // the returned ID is needed to attach the action.
                                            int linkAnnotationId = document.AddLinkAnnotation(bounds.Left, bounds.Top, bounds.Width, bounds.Height, false, System.Drawing.Color.White);
                                            // Creates an XYZ GoTo action whose destination page is
                                            // the target; the other numeric arguments are passed
                                            // to the library as they are.
                                            int actionGoToId = document.NewActionGoTo(PdfDestinationType.PdfDestinationTypeXYZ, bookmarkValue, 0, 0, 0, 0, 1);
                                            // Attaching the action to the annotation makes a click
                                            // on the box jump to the target page.
                                            document.SetAnnotationAction(linkAnnotationId, actionGoToId);
                                        }
                                    }
                                    finally
                                    {
                                        // Restores the unit that was active before this match was
                                        // drawn; the origin and fill colour set above stay
                                        // changed.
                                        document.SetMeasurementUnit(locationMeasurementUnit);
                                    }
                                }
                            }
                        }
                    }

                    // Sent after every page of the document, including pages outside the search
                    // range, whose reports repeat the last count.
                    if (reportProgress)
                    {
                        workerProgress.StepText = string.Format(Properties.Resources.LinkedReportStatusBuildingHyperlinksNumOfTotal, page, totalSearchPageCount);
                        // Example: 3 of 8 search pages done gives 3 / 8 × 100 = 37.5, which
                        // Math.Round's default to-even rounding turns into 38.
                        workerProgress.StepProgress = Convert.ToInt32(Math.Round(page / (double)totalSearchPageCount * 100));
                        backgroundWorker.ReportProgress(0, workerProgress);
                    }

                }
            }
            finally
            {
                // Restores only the caller's unit; the selected page, origin and fill colour
                // remain as the loop left them.
                document.SetMeasurementUnit(measurementUnit);
            }
        }

        /// <summary>
        /// Add stamps to the PDF using the Stamp.PdfStandardFont.PdfStandardFontHelveticaBold value for the font format.
        /// Is required that the instance parameter be selected to the appropriate page.
        /// </summary>
        /// <param name="document"></param>
        /// <param name="links"></param>
        /// <exception cref="ArgumentNullException"></exception>
        internal static void AddStampsToPdf(this GdPicturePDF document, Dictionary<string, int> links)
        {
            // Helvetica Bold is the font for callers that do not choose one.
            var pdfStandardFont = PdfStandardFont.PdfStandardFontHelveticaBold;
            document.AddStampsToPdf(links, pdfStandardFont);
        }

        /// <summary>
        /// Add stamps to the PDF.
        /// Is required that the instance parameter be selected to the appropriate page.
        /// </summary>
        /// <param name="document"></param>
        /// <param name="links"></param>
        /// <param name="pdfStandardFont">The font format to use for the stamp.</param>
        /// <exception cref="ArgumentNullException"></exception>
        internal static void AddStampsToPdf(this GdPicturePDF document, Dictionary<string, int> links, PdfStandardFont pdfStandardFont)
        {
            // The checks run in this order, so a null links is reported before a null document.
            if (links == null)
            {
                throw new ArgumentNullException(nameof(links));
            }

            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }

            // The caller's unit is saved here and restored in the finally block whether or not a
            // stamp fails.
            var measurementUnit = document.GetMeasurementUnit();
            try
            {
                // Point units, so the 8-point text size, the text metrics and the page size all
                // use the same unit.
                document.SetMeasurementUnit(PdfMeasurementUnit.PdfMeasurementUnitPoint);
                int totalPageCount = document.GetPageCount();
                // One stamp per entry: the key is the stamp text and the value is the page number
                // it is drawn on.
                foreach (var link in links)
                {
                    var number = link.Value;
                    // Entries past the last page are skipped; a value of 0 or less is not filtered
                    // here and goes straight to SelectPage.
                    if (number > totalPageCount)
                    {
                        continue;
                    }

                    float fontSize = 8f;
                    document.SelectPage(number);
                    document.SetFillColor(System.Drawing.Color.Yellow);
                    document.SetTextSize(fontSize);
                    document.SetOrigin(PdfOrigin.PdfOriginTopLeft);
                    // The standard font is added once per stamp, and its returned resource name is
                    // used for both measuring and drawing the text.
                    string standardFont = document.AddStandardFont(pdfStandardFont);
                    // stampHeight holds the text's width plus 2 and stampWidth holds the text
                    // height plus 2; each rotation case below chooses which of them becomes the
                    // box width so the box follows the text direction.
                    float stampHeight = document.GetTextWidth(standardFont, fontSize, link.Key) + 2;
                    float stampWidth = document.GetTextHeight(standardFont, fontSize, true) + 2;
                    float pageWidth = document.GetPageWidth();
                    float pageHeight = document.GetPageHeight();
                    float x = 0;
                    float y = 0;
                    float textx = 0;
                    float texty = 0;
                    float rectWidth = 0;
                    float rectHeight = 0;

                    // The page rotation picks the corner and the shape of the box; any rotation
                    // other than 90, 180 or 270 uses the unrotated layout in the default branch.
                    int rotation = document.GetPageRotation();
                    switch (rotation)
                    {
                        // 90-degree page: a tall, narrow box whose width comes from the text
                        // height and whose height comes from the text length, placed 1 unit from
                        // the top-left corner.
                        case 90:
                            rectWidth = stampWidth + 2;
                            rectHeight = stampHeight + 2;
                            x = 1;
                            y = 1;
                            textx = x + stampWidth - 2;
                            texty = 0 + stampHeight + 1;
                            break;
                        // 180-degree page: a wide box placed 1 unit from the left edge and 1 unit
                        // above the bottom edge.
                        case 180:
                            rectWidth = stampHeight + 2;
                            rectHeight = stampWidth + 2;
                            x = 1;
                            y = pageHeight - rectHeight - 1;
                            textx = x + stampHeight;
                            texty = y - 1 + (stampWidth / 2);
                            break;
                        // 270-degree page: a tall box placed near the bottom-right corner, 3 units
                        // in from both edges.
                        case 270:
                            rectWidth = stampWidth + 2;
                            rectHeight = stampHeight + 2;
                            x = pageWidth - stampWidth - 3;
                            y = pageHeight - stampHeight - 3;
                            textx = x + 4;
                            texty = y + 2;
                            break;
                        default://0
                            // Example: text 50 wide and 10 high gives stampHeight 52 and
                            // stampWidth 12; on a 600-wide page the box is 54 × 14 at x = 600 − 52
                            // − 3 = 545, y = 1, with text starting at x = 547, y = 11, near the
                            // top-right corner.
                            rectWidth = stampHeight + 2;
                            rectHeight = stampWidth + 2;
                            x = pageWidth - stampHeight - 1 - 2;
                            y = 1;
                            textx = x + 1 + 1;
                            texty = 0 + stampWidth - 1;
                            break;
                    }

                    document.SetLineColor(System.Drawing.Color.Black);
                    // The box is drawn with the yellow fill colour set earlier and a black line
                    // colour.
                    document.DrawRectangle(x, y, rectWidth, rectHeight, true, true);

                    // The fill colour is switched to black after the box, so the text drawn next
                    // is black on the yellow box.
                    document.SetFillColor(System.Drawing.Color.Black);
                    // The text is rotated by the page rotation so it follows the same orientation
                    // as the box chosen above.
                    document.DrawRotatedText(standardFont, textx, texty, link.Key, rotation);
                }
            }
            finally
            {
                // Restores only the unit; the selected page, colours, text size and origin stay as
                // the last stamp left them.
                document.SetMeasurementUnit(measurementUnit);
            }
        }

        /// <summary>
        /// Add a logo to all the pages of the PDF.
        /// gdPicturePDF must be preset with a PDF, but the page does not need to be selected.
        /// </summary>
        /// <param name="document"></param>
        /// <param name="pages">Pages to add the logo to</param>
        /// <param name="filePathLogo"></param>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="InvalidOperationException"></exception>
        internal static void AddLogoToPdf(this GdPicturePDF document, List<int> pages, String filePathLogo)
        {
            // Checks run in this order: pages, then document, then the logo path.
            if (pages == null)
            {
                throw new System.ArgumentNullException(nameof(pages));
            }

            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }

            // Whitespace-only paths are rejected as well, with ArgumentNullException.
            if (string.IsNullOrWhiteSpace(filePathLogo))
            {
                throw new System.ArgumentNullException(nameof(filePathLogo));
            }

            // Rejects a path that IsImageFile does not accept before the file is opened as a
            // bitmap.
            if (!new FileInfo(filePathLogo).IsImageFile())
            {
                throw new InvalidOperationException(nameof(filePathLogo));
            }

            // One imaging instance owns every logo image created below; they are released before
            // it is disposed at the end.
            GdPictureImaging gdPictureImaging = new GdPictureImaging();
            // The logo is loaded once; its pixel width and height are used directly as the drawn
            // size in points, so the logo is not scaled to the page.
            System.Drawing.Bitmap inputimage = new Bitmap(filePathLogo);
            float height = inputimage.Height;
            float width = inputimage.Width;

            // Each rotation has its own lazily created image: an ID that stays null until first
            // needed, the resource name inside the PDF, and for rotated copies a temporary PNG
            // path; later pages with the same rotation reuse them.
            string logoName = null;
            int? globalImageID = null;
            string globalImageName = string.Empty;
            int? rotatedImage90ImageID = null;
            string rotatedImageName = string.Empty;
            string tempPath = string.Empty;
            int? rotatedImage180ImageID = null;
            string rotatedImageName180 = string.Empty;
            string rotatedImage180Path = string.Empty;
            int? rotatedImage270ImageID = null;
            string rotatedImageName270 = string.Empty;
            string rotatedImage270Path = string.Empty;
            float scaledWidth = 0;
            float scaledHeight = 0;

            // Unit and origin are saved before both are changed, and the finally block restores
            // both.
            var measurementUnit = document.GetMeasurementUnit();
            var origin = document.GetOrigin();
            document.SetMeasurementUnit(PdfMeasurementUnit.PdfMeasurementUnitPoint);
            // Bottom-left origin: y = 0 is the bottom edge, so every y below is measured up from
            // the bottom.
            document.SetOrigin(PdfOrigin.PdfOriginBottomLeft);
            try
            {
                // If the imaging engine does not report OK, no logo is drawn and the method
                // returns normally after the cleanup.
                if (gdPictureImaging.GetStat() == GdPictureStatus.OK)
                {
                    int totalPageCount = document.GetPageCount();
                    foreach (var item in pages)
                    {
                        // Page numbers beyond the last page are skipped.
                        if (item > totalPageCount)
                        {
                            continue;
                        }
                        document.SelectPage(item);
                        float pdfPageWidth = document.GetPageWidth();
                        float pdfPageHeight = document.GetPageHeight();
                        float x = 0;
                        float y = 0;

                        // Each page's rotation selects a matching pre-rotated copy of the logo,
                        // its drawn size and the corner it is placed in.
                        switch (document.GetPageRotation())
                        {
                            case 90:
                                // First 90-degree page only: the bitmap is turned 270 degrees,
                                // saved as PNG to a temp file, loaded into GdPicture and added to
                                // the PDF; the width and height swap and it is placed at the
                                // top-right of the unrotated page.
                                if (!rotatedImage90ImageID.HasValue)
                                {
                                    using (var rotatedImage90 = new Bitmap(inputimage))
                                    {
                                        rotatedImage90.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                        // GetTempFileName creates an empty temp file, which Save
                                        // then overwrites with PNG data; the path is kept so the
                                        // file can be deleted at the end.
                                        tempPath = System.IO.Path.GetTempFileName();
                                        rotatedImage90.Save(tempPath, ImageFormat.Png);
                                    }
                                    rotatedImage90ImageID = gdPictureImaging.CreateGdPictureImageFromFile(tempPath);
                                    rotatedImageName = document.AddImageFromGdPictureImage(rotatedImage90ImageID.Value, false, false);
                                }
                                logoName = rotatedImageName;
                                scaledWidth = height;
                                scaledHeight = width;
                                x = pdfPageWidth - height;
                                y = pdfPageHeight - width;
                                break;
                            case 180:
                                // First 180-degree page only: a 180-degree copy is made the same
                                // way; it keeps the original size and is placed at the top-left.
                                if (!rotatedImage180ImageID.HasValue)
                                {
                                    using (var rotatedImage180 = new Bitmap(inputimage))
                                    {
                                        rotatedImage180.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                        rotatedImage180Path = System.IO.Path.GetTempFileName();
                                        rotatedImage180.Save(rotatedImage180Path, ImageFormat.Png);
                                    }
                                    rotatedImage180ImageID = gdPictureImaging.CreateGdPictureImageFromFile(rotatedImage180Path);
                                    rotatedImageName180 = document.AddImageFromGdPictureImage(rotatedImage180ImageID.Value, false, false);
                                }
                                logoName = rotatedImageName180;
                                scaledWidth = width;
                                scaledHeight = height;
                                x = 0;
                                y = pdfPageHeight - height;
                                break;
                            case 270:
                                // First 270-degree page only: a copy turned 90 degrees is made;
                                // width and height swap and it is placed at the origin, the
                                // bottom-left corner.
                                if (!rotatedImage270ImageID.HasValue)
                                {
                                    using (var rotatedImage270 = new Bitmap(inputimage))
                                    {
                                        rotatedImage270.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                        rotatedImage270Path = System.IO.Path.GetTempFileName();
                                        rotatedImage270.Save(rotatedImage270Path, ImageFormat.Png);
                                    }
                                    rotatedImage270ImageID = gdPictureImaging.CreateGdPictureImageFromFile(rotatedImage270Path);
                                    rotatedImageName270 = document.AddImageFromGdPictureImage(rotatedImage270ImageID.Value, false, false);
                                }
                                logoName = rotatedImageName270;
                                scaledWidth = height;
                                scaledHeight = width;
                                x = 0;
                                y = 0;
                                break;
                            default://0
                                // Unrotated pages use the logo file directly with no temporary
                                // copy. Example: a 612-point-wide page and a 100 × 40 logo give x
                                // = 612 − 100 = 512 and y = 0, the bottom-right corner.
                                if (!globalImageID.HasValue)
                                {

                                    globalImageID = gdPictureImaging.CreateGdPictureImageFromFile(filePathLogo);
                                    globalImageName = document.AddImageFromGdPictureImage(globalImageID.Value, false, false);
                                }
                                logoName = globalImageName;
                                scaledWidth = width;
                                scaledHeight = height;
                                x = pdfPageWidth - width;
                                y = 0;
                                break;
                        }
                        // Drawing is skipped for this page if the document reports a failed status
                        // from the calls above; the loop still goes on to the next page.
                        if (document.GetStat() == GdPictureStatus.OK)
                        {
                            document.DrawImage(logoName, x, y, scaledWidth, scaledHeight);
                        }
                    }

                    // Each image that was created is released, and each rotated copy's temp file
                    // is deleted if it exists.
                    if (globalImageID.HasValue)
                    {
                        gdPictureImaging.ReleaseGdPictureImage(globalImageID.Value);
                    }
                    if (rotatedImage90ImageID.HasValue)
                    {
                        gdPictureImaging.ReleaseGdPictureImage(rotatedImage90ImageID.Value);
                        if (File.Exists(tempPath))
                        {
                            File.Delete(tempPath);
                        }
                    }

                    if (rotatedImage180ImageID.HasValue)
                    {
                        gdPictureImaging.ReleaseGdPictureImage(rotatedImage180ImageID.Value);
                        if (File.Exists(rotatedImage180Path))
                        {
                            File.Delete(rotatedImage180Path);
                        }
                    }
                    if (rotatedImage270ImageID.HasValue)
                    {
                        gdPictureImaging.ReleaseGdPictureImage(rotatedImage270ImageID.Value);
                        if (File.Exists(rotatedImage270Path))
                        {
                            File.Delete(rotatedImage270Path);
                        }
                    }

                }
            }
            finally
            {
                // Runs even when drawing throws, so the caller's unit and origin are always put
                // back.
                document.SetMeasurementUnit(measurementUnit);
                document.SetOrigin(origin);
            }
            // The imaging instance and the source bitmap are disposed after the try/finally.
            gdPictureImaging.Dispose();
            inputimage.Dispose();
        }

        /// <summary>
        /// Case-insensitive, not limited to whole words, over the default search range.
        /// </summary>
        internal static ICollection<TextLocationDetail> GetTextLocationDetail(this GdPicturePDF pdf, string text)
        {
            return pdf.GetTextLocationDetail(text, false, false);
        }

        internal static ICollection<TextLocationDetail> GetTextLocationDetail(this GdPicturePDF pdf, string text, bool isCaseSensitive, bool wholeWords)
        {
            // The builder only carries the two search flags; its default range decides which pages
            // are searched.
            var pdfBuilder = new PdfBuilder();
            pdfBuilder.SearchLinkWholeWord = wholeWords;
            pdfBuilder.CitedItemsCaseSensitive = isCaseSensitive;
            return pdf.GetTextLocationDetail(text, pdfBuilder);
        }

        /// <summary>
        /// Gets text Location detail by searching page by page.
        /// </summary>
        /// <param name="pdf"></param>
        /// <param name="text"></param>
        /// <param name="pdfBuilder"></param>
        /// <returns></returns>
        internal static ICollection<TextLocationDetail> GetTextLocationDetail(this GdPicturePDF pdf, string text, PdfBuilder pdfBuilder)
        {
            // A null builder is replaced by one with default settings.
            if (pdfBuilder == null)
            {
                pdfBuilder = new PdfBuilder();
            }
            List<TextLocationDetail> things = new List<TextLocationDetail>();
            // The caller's unit is saved here and restored in the finally block.
            var currentMeasurementUnit = pdf.GetMeasurementUnit();
            pdf.SetMeasurementUnit(PdfMeasurementUnit.PdfMeasurementUnitPoint);
            try
            {
                if (pdf != null)
                {
                    int totalPageCount = pdf.GetPageCount();
                    // The search itself runs in pixel units, overriding the point setting above,
                    // so the returned boxes are in pixels.
                    pdf.SetMeasurementUnit(PdfMeasurementUnit.PdfMeasurementUnitPixel);
                    for (int page = 1; page <= totalPageCount; page++)
                    {
                        // Pages outside the builder's range are skipped without being selected.
                        if (!pdfBuilder.InSearchRange(page))
                        {
                            continue;
                        }
                        pdf.SelectPage(page);
                        // The occurrence number starts at 1 on each page and goes up after every
                        // hit until a search fails. Example: three hits on page 2 means
                        // occurrences 1, 2 and 3 succeed, 4 fails, and three details are added for
                        // page 2.
                        int matchCount = 1;
                        bool foundTextOnPageOne;
                        do
                        {
                            var (textFound, boundingBoxes) = pdf.SearchTextMultiline(text, matchCount, pdfBuilder.CitedItemsCaseSensitive, pdfBuilder.SearchLinkWholeWord);
                            foundTextOnPageOne = textFound;
                            if (foundTextOnPageOne)
                            {
                                // Each detail records the search text and the page number along
                                // with that occurrence's boxes.
                                things.Add(TextLocationDetail.Create(boundingBoxes, text, page));                                
                                matchCount++;
                            }
                        } while (foundTextOnPageOne);
                    }
                }
            }
            finally
            {
                pdf.SetMeasurementUnit(currentMeasurementUnit);
            }
            // Empty when nothing matches; the selected page stays on the last page searched.
            return things;
        }

        /// <summary>
        /// Gets text Location detail by searching the currently selected page.
        /// </summary>
        /// <param name="pdf"></param>
        /// <param name="text"></param>
        /// <param name="pdfBuilder"></param>
        /// <returns></returns>
        internal static ICollection<TextLocationDetail> GetTextLocationDetailSelectedPage(this GdPicturePDF pdf, string text, PdfBuilder pdfBuilder)
        {
            // A null builder is replaced by default settings, which supply the case and whole-word
            // flags.
            if (pdfBuilder == null)
            {
                pdfBuilder = new PdfBuilder();
            }
            List<TextLocationDetail> things = new List<TextLocationDetail>();
            // A null document returns an empty list instead of throwing.
            if (pdf != null)
            {
                var currentMeasurementUnit = pdf.GetMeasurementUnit();
                try
                {
                    // The current page number is read once and stored in every detail, since the
                    // search never changes the selection.
                    int currentPage = pdf.GetCurrentPage();
                    pdf.SetMeasurementUnit(PdfMeasurementUnit.PdfMeasurementUnitPixel);

                    // Same occurrence-counting loop as the whole-document search, but only on the
                    // selected page; boxes are in pixels because of the line above.
                    int matchCount = 1;
                    bool foundTextOnPageOne;
                    do
                    {
                        var (textFound, boundingBoxes) = pdf.SearchTextMultiline(text, matchCount, pdfBuilder.CitedItemsCaseSensitive, pdfBuilder.SearchLinkWholeWord);
                        foundTextOnPageOne = textFound;
                        if (foundTextOnPageOne)
                        {
                            things.Add(TextLocationDetail.Create(boundingBoxes, text, currentPage));
                            matchCount++;
                        }
                    } while (foundTextOnPageOne);
                }
                finally
                {
                    pdf.SetMeasurementUnit(currentMeasurementUnit);
                }
            }
            // Empty when nothing matches or the document is null.
            return things;
        }

        internal static ICollection<TextLocationDetail> GetTextLocationDetail(this GdPicturePDF pdf, IList<string> texts, bool isCaseSensitive, bool wholeWords)
        {
            // One whole-document search runs per text and the results are joined in input order; a
            // text listed twice produces its matches twice.
            List<TextLocationDetail> textLocationDetails = new List<TextLocationDetail>();
            foreach (var text in texts)
            {
                foreach (var detail in pdf.GetTextLocationDetail(text, isCaseSensitive, wholeWords).ToList())
                {
                    textLocationDetails.Add(detail);
                }
            }
            return textLocationDetails;
        }

        /// <summary>
        /// Retrieves the document details from an open GDPicture PDF document.
        /// Intentionally sets the PdfDocumentType to Undefined. 
        /// </summary>
        /// <param name="document">Is required that the instance parameter be selected to the appropriate page. </param>
        /// <returns></returns>
        /// <exception cref="InvalidOperationException"></exception>
        internal static PdfDocumentDetail GetPdfDocumentDetail(this GdPicturePDF document)
        {
            // Loads page text and builds the word index by default.
            return document.GetPdfDocumentDetail(true);
        }

        /// <summary>
        /// Retrieves the document details from an open GDPicture PDF document.
        /// Intentionally sets the PdfDocumentType to Undefined. 
        /// </summary>
        /// <param name="document">Is required that the instance parameter be selected to the appropriate page. </param>
        /// <param name="loadText"></param>
        /// <returns></returns>
        /// <exception cref="InvalidOperationException"></exception>
        internal static PdfDocumentDetail GetPdfDocumentDetail(this GdPicturePDF document, bool loadText)
        {
            // Each call gets a new Guid; the type is set to Undefined, the format to Pdf, and the
            // metadata comes from GetPdfDocumentInfo.
            PdfDocumentDetail pdfDocumentDetail = new PdfDocumentDetail
            {
                Id = Guid.NewGuid(),
                PdfDocumentInfo = document.GetPdfDocumentInfo(),
                PdfPageTexts = new List<PdfPageText>(),
                PdfDocumentType = Documents.Pdf.PdfDocumentType.Undefined,
                In8DocumentFormat = Documents.Pdf.DocumentViewerFormat.Pdf,
                TotalPages = document.GetPageCount()
            };
            // With loadText false the page text list stays empty and no word index is built;
            // OcrPdf relies on this and fills both in after OCR.
            if (loadText)
            {
                int totalPageCount = document.GetPageCount();
                for (int i = 1; i <= totalPageCount; i++)
                {
                    // On a failed page selection the document itself is disposed before the
                    // exception, so the caller's instance can no longer be used.
                    if (document.SelectPage(i) != GdPictureStatus.OK)
                    {
                        document.Dispose();
                        throw new InvalidOperationException(Properties.Resources.FailedToSelectPdfPage);
                    }
                    PageDetail pageDetail = new PageDetail
                    {
                        Number = i,
                    };
                    pdfDocumentDetail.PageDetails.Add(pageDetail);

                    PdfPageText pdfPageText = new PdfPageText
                    {
                        PageNumber = i,
                        TotalPages = totalPageCount,
                        Text = document.GetPageText(),
                    };
                    // Each page builds its own index first; the per-page indexes are then merged
                    // into one for the whole document.
                    pdfPageText.BuildPageIndex();
                    pdfDocumentDetail.PdfPageTexts.Add(pdfPageText);
                }
                var mergedDictionaries = new List<Dictionary<string, int>>();
                pdfDocumentDetail.PdfPageTexts.ForEach(o => { mergedDictionaries.Add(o.PageIndex); });
                // PdfUtility.MergeDictionaries combines the per-page word indexes into the
                // document's WordTextIndex.
                pdfDocumentDetail.WordTextIndex = PdfUtility.MergeDictionaries(mergedDictionaries);
            }
            return pdfDocumentDetail;
        }

        /// <summary>
        /// Retrieves the document detail from an open GDPicture PDF document.
        /// </summary>
        /// <param name="document">Is required that the instance parameter be selected to the appropriate page. </param>
        /// <returns></returns>
        internal static PdfDocument GetPdfDocument(this GdPicturePDF document)
        {
            // The three values are passed by ref and set by the library call; their starting
            // values only matter if the call leaves them unchanged.
            var isPortfolio = false;
            int portfolioFilesCount = -1; // total count of non-PDF files embedded in the portfolio
            GdPicture14.PdfPortFolioType gdPicturePDFPortfolioType = GdPicture14.PdfPortFolioType.PdfPortFolioTypeNoUI;
            document.IsPortFolio(ref isPortfolio, ref portfolioFilesCount, ref gdPicturePDFPortfolioType);

            // Several of these calls walk every page, such as the attachment count and the
            // annotation file list, so the selected page is changed after this returns.
            var pdfDocumentValues = new PdfDocumentValues
            {
                IsEncrypted = document.IsEncrypted(),
                IsLinearized = document.IsLinearized(),
                IsPortfolio = isPortfolio,
                PageCount = document.GetPageCount(),
                NumberOfEmbeddedFiles = document.GetEmbeddedFileCount(),
                NumberOfAttachmentFiles = document.GetFileAttachmentAnnotationCount(),
                PdfEmbeddedFiles = document.GetEmbeddedFiles(),
                PdfAnnotationEmbeddedFiles = document.GetEmbeddedAnnotationFiles(),
                BookmarkCount = document.GetBookmarkCount(),
            };
            PdfDocument pdfDocument = new PdfDocument(pdfDocumentValues);
            return pdfDocument;
        }

        internal static bool IsPortFolio(this GdPicturePDF document)
        {
            // The same library check as in GetPdfDocument, but only the portfolio flag is
            // returned.
            var isPortfolio = false;
            int portfolioFilesCount = 0; // total count of non-PDF files embedded in the portfolio
            GdPicture14.PdfPortFolioType gdPicturePDFPortfolioType = GdPicture14.PdfPortFolioType.PdfPortFolioTypeNoUI;
            document.IsPortFolio(ref isPortfolio, ref portfolioFilesCount, ref gdPicturePDFPortfolioType);
            return isPortfolio;
        }

        /// <summary>
        /// Retrieves the currently selected PDF document page size.
        /// </summary>
        /// <param name="pdf"></param>
        /// <returns></returns>
        public static PdfDocumentPageSize GetCurrentPagePdfDocumentPageSize(this GdPicturePDF pdf)
        {
            // Width and height come in the current measurement unit; the orientation is derived
            // from the rotation by PdfUtility.
            var rotation = pdf.GetPageRotation();
            return new PdfDocumentPageSize(pdf.GetPageWidth(), pdf.GetPageHeight(), Documents.Pdf.PdfUtility.GetOrientationFromRotation(rotation));
        }

        /// <summary>
        /// Performs an OCR on all of the pages on the PDF document using the languages stored in the application cache
        /// and the default background worker.
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        internal static PdfDocumentDetail OcrPdf(this GdPicturePDF document)
        {
            // A new worker with progress reporting turned off, so the OCR progress handler is
            // never attached.
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = false;
            return document.OcrPdf(backgroundWorker);
        }

        /// <summary>
        /// Performs an OCR on all of the pages on the PDF document using the languages stored in the application cache.
        /// </summary>
        /// <param name="document"></param>
        /// <param name="backgroundWorker"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        internal static PdfDocumentDetail OcrPdf(this GdPicturePDF document, BackgroundWorker backgroundWorker)
        {
            // CacheOcrDictionaries provides the folder path used by the OCR engine.
            string dictionaryFolderPath = PdfDocumentUtility.CacheOcrDictionaries();
            return document.OcrPdf(dictionaryFolderPath, backgroundWorker);
        }

        /// <summary>
        /// Performs an OCR on all of the pages on the PDF document.
        /// </summary>
        /// <param name="document"></param>
        /// <param name="dictionaryFolderPath"></param>
        /// <returns></returns>
        internal static PdfDocumentDetail OcrPdf(this GdPicturePDF document, string dictionaryFolderPath)
        {
            // A new worker with progress reporting turned off.
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = false;
            return document.OcrPdf(dictionaryFolderPath, backgroundWorker);
        }

        /// <summary>
        /// Performs an OCR on all of the pages on the PDF document.
        /// </summary>
        /// <param name="document"></param>
        /// <param name="dictionaryFolderPath"></param>
        /// <param name="backgroundWorker"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        internal static PdfDocumentDetail OcrPdf(this GdPicturePDF document, string dictionaryFolderPath, BackgroundWorker backgroundWorker)
        {
            // A null document is reported before an empty dictionary path.
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }

            if (string.IsNullOrEmpty(dictionaryFolderPath))
            {
                throw new ArgumentNullException(nameof(dictionaryFolderPath));
            }

            // The detail is created without page text; the texts and word index are filled in
            // after the OCR pass.
            var pdfDocumentDetail = document.GetPdfDocumentDetail(false);


            //Setup Background Work Progress
            int pageCount = document.GetPageCount();
            // One progress object is reused by every report, including those from the event
            // handler.
            OcrProgress ocrProgress = new OcrProgress();
            ocrProgress.Text = string.Format(Properties.Resources.OCRingPageOfPagesText, 1, pageCount);
            // The handler reports the number of pages processed against the page count; it calls
            // the worker directly, so it is attached only when the worker reports progress.
            GdPicturePDF.OcrPagesProgressEventHandler ocrPagesProgressHandler = (GdPictureStatus Status, int PageNo, int Processed, int Count, ref bool Cancel) =>
            {
                ocrProgress.Text = string.Format(Properties.Resources.OCRingPageOfPagesText, Processed, pageCount);
                ocrProgress.PdfPageText = new PdfPageText { MultiPageProcessed = true };
                ocrProgress.SetProgress(Processed, pageCount);
                backgroundWorker.ReportProgress(0, ocrProgress);
            };
            // A null worker or one without progress reporting leaves the handler unattached.
            if (backgroundWorker?.WorkerReportsProgress ?? false)
            {
                // An initial report shows "page 1 of N" before OCR starts.
                backgroundWorker.ReportProgress(1, ocrProgress);
                document.OcrPagesProgress += ocrPagesProgressHandler;
            }
            try
            {
                // Runs OCR over the document's pages with fixed arguments; the returned status is
                // not checked here, and page text is read back afterwards.
                document.OcrPages("*", 0, "eng", dictionaryFolderPath, string.Empty, 300, OCRMode.OCRModeQuality, 0, true);
            }
            finally
            {
                // The handler is detached in finally so that repeated calls on the same document
                // do not stack handlers.
                if (backgroundWorker?.WorkerReportsProgress ?? false)
                {
                    document.OcrPagesProgress -= ocrPagesProgressHandler; //Remove Ocr Process Status Handler.
                }
            }
            // Text is read back from every page after OCR; GetPdfPageTexts reselects the page that
            // was current before it ran.
            pdfDocumentDetail.PdfPageTexts = document.GetPdfPageTexts().ToList();
            // The word index is built from the fresh page texts by PdfUtility.GetWordTextIndex.
            pdfDocumentDetail.WordTextIndex = PdfUtility.GetWordTextIndex(pdfDocumentDetail.PdfPageTexts);
            pdfDocumentDetail.OCRedByDocumentViewer = true;

            return pdfDocumentDetail;
        }

        /// <summary>
        /// Performs an OCR on the PDF document's current page, the page is selected prior to the OCR.
        /// </summary>
        /// <param name="document"></param>
        /// <param name="pageNumber"></param>
        /// <returns></returns>
        internal static string OcrPdfPageText(this GdPicturePDF document, int pageNumber)
        {
            // The dictionaries are cached before the page is selected or OCRed.
            string dictionaryFolderPath = PdfDocumentUtility.CacheOcrDictionaries();

            // Each failure in this method disposes the document before throwing
            // InvalidOperationException with a resource message, so the caller must not reuse the
            // instance after an exception.
            if (document.SelectPage(pageNumber) != GdPictureStatus.OK)
            {
                document.Dispose();
                throw new InvalidOperationException(Properties.Resources.FailedToSelectPdfPage);
            }

            // OCR runs on the page selected above; a non-OK result ends the method with an
            // exception.
            if (document.OcrPage("eng", dictionaryFolderPath, string.Empty, 300) != GdPictureStatus.OK)
            {
                document.Dispose();
                throw new InvalidOperationException(Properties.Resources.OcrPdfPageFailed);
            }

            // The text is read from the same page after OCR; its status is checked on the next
            // line.
            var pageText = document.GetPageText();

            if (document.GetStat() != GdPictureStatus.OK)
            {
                document.Dispose();
                throw new InvalidOperationException(Properties.Resources.GetPdfPageTextFailed);
            }

            return pageText;
        }

        /// <summary>
        /// Retrieves the document information from an open GDPicture PDF document.
        /// </summary>
        /// <param name="document">Is required that the instance parameter be selected to the appropriate page. </param>
        /// <returns></returns>
        internal static PdfDocumentInfo GetPdfDocumentInfo(this GdPicturePDF document)
        {
            // Collects only the six text metadata fields; any field the library returns null or
            // empty for is stored as it is.
            PdfDocumentInfo pdfDocumentInfo = new PdfDocumentInfo()
            {
                Author = document.GetAuthor(),
                Creator = document.GetCreator(),
                Keywords = document.GetKeywords(),
                Producer = document.GetProducer(),
                Subject = document.GetSubject(),
                Title = document.GetTitle(),
            };
            return pdfDocumentInfo;
        }

        internal static CompressionResult CompressPDF(this GdPicturePDF document, CompressionOptions compressionOptions)
        {
            // The result starts with no issue; the first failure fills Issue and IssueMessage, and
            // most failures return at once.
            CompressionResult compressionResult = new CompressionResult();

            GdPictureStatus status;

            // Compression is turned on first, and its status is checked before any setting is
            // applied.
            document.EnableCompression(true);
            status = document.GetStat();
            if (status != GdPictureStatus.OK)
            {
                compressionResult.Issue = true;
                compressionResult.IssueMessage = status.AsDisplayString();
                return compressionResult;
            }

            // The MRC settings affect the image replacements made in the page loop below.
            document.SetMRCImageBackgroundResolution(compressionOptions.MRCImageBackgroundResolution);
            document.SetMRCPreserveSmoothing(false);

            // Bitonal and colour image compression are set for the whole document.
            document.SetCompressionForBitonalImage(PdfCompression.PdfCompressionCCITT4);
            document.SetCompressionForColorImage(PdfCompression.PdfCompressionJBIG2);
            document.SetJpeg2000Quality(-60);

            int pageCount = document.GetPageCount();
            status = document.GetStat();

            // The loop also stops when a status turns non-OK, so a failed page selection or image
            // replacement ends it without an early return; the final GetStat check then decides
            // the result.
            for (int pageNumber = 1; pageNumber <= pageCount && status == GdPictureStatus.OK; pageNumber++)
            {
                status = document.SelectPage(pageNumber);
                if (status == GdPictureStatus.OK)
                {
                    // Only pages that IsPageImage reports as image pages are recompressed; other
                    // pages are left untouched.
                    bool all_IsPageImage = document.IsPageImage(true);
                    status = document.GetStat();
                    if (status == GdPictureStatus.OK)
                    {
                        if (all_IsPageImage)
                        {
                            // The page's image is extracted, and its resource is then replaced
                            // with an MRC-compressed version of that image.
                            int imageID = document.ExtractPageImage(1);
                            status = document.GetStat();
                            if (status == GdPictureStatus.OK)
                            {
                                string resourceName = document.GetPageImageResName(0);
                                status = document.GetStat();
                                if (status == GdPictureStatus.OK)
                                {
                                    status = document.ReplaceImageMRC(resourceName, imageID);
                                    // The extracted image is disposed right after the replacement,
                                    // whatever status the replacement returned.
                                    GdPictureDocumentUtilities.DisposeImage(imageID);
                                }
                                else
                                {
                                    compressionResult.Issue = true;
                                    compressionResult.IssueMessage = status.AsDisplayString();
                                    return compressionResult;
                                }
                            }
                            else
                            {
                                compressionResult.Issue = true;
                                compressionResult.IssueMessage = status.AsDisplayString();
                                return compressionResult;
                            }
                        }
                    }
                    else
                    {
                        compressionResult.Issue = true;
                        compressionResult.IssueMessage = status.AsDisplayString();
                        return compressionResult;
                    }
                }
            }

            // The final check uses the library's last status, so a failure from the last call made
            // in the loop is reported here.
            status = document.GetStat();
            if (status != GdPictureStatus.OK)
            {
                compressionResult.Issue = true;
                compressionResult.IssueMessage = status.AsDisplayString();
            }
            return compressionResult;
        }

        internal static IList<PdfAnnotationRectangle> AddRedactionAndExport(this GdPicturePDF gdPicturePDF, string newPdfFileName, IList<string> texts)
        {
            // The source document is changed in place: matching text is redacted and all its
            // annotations are burned into page content.
            var rectangles = gdPicturePDF.RedactAndBurn(texts).ToList();

            // Temp names come from new GUIDs; the image path is handed to ConvertToMultipageTiff,
            // which writes a multipage TIFF to it.
            var tempImageFilename = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".png");
            var tempPdfFilename = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".pdf");
            // Rasterising means the exported file holds page images rather than the redacted text;
            // OCR then adds a text layer back from those images.
            gdPicturePDF.ConvertToMultipageTiff(tempImageFilename);
            PdfUtility.ConvertTiffToPDF(tempImageFilename, tempPdfFilename);
            using (var document = new GdPicturePDF())
            {
                document.LoadFromFile(tempPdfFilename, false);
                // OCR runs with no progress reporting and with the cached dictionaries.
                document.OcrPdf();
                document.SaveToFile(newPdfFileName);
            }
            // The temp files are deleted only after the new document has been saved and disposed.
            File.Delete(tempImageFilename);
            File.Delete(tempPdfFilename);
            // Returns the rectangles produced by the redaction step, empty when no texts were
            // given.
            return rectangles;
        }

        internal static IList<PdfAnnotationRectangle> BurnRedactionsAndExport(this GdPicturePDF gdPicturePDF, string newPdfFileName)
        {
            // An empty text list means no new redactions; the annotations already in the document
            // are still burned in before export.
            var rectangles = gdPicturePDF.RedactAndBurn(new List<string>()).ToList();

            // Paths are built by joining strings; GetTempPath returns a path ending in a
            // separator, so the file names sit inside the temp folder.
            var tempFilename = System.IO.Path.GetTempPath() + Guid.NewGuid().ToString() + ".tif";
            var tempPdfFilename = System.IO.Path.GetTempPath() + Guid.NewGuid().ToString() + ".pdf";

            gdPicturePDF.ConvertToMultipageTiff(tempFilename);
            PdfUtility.ConvertTiffToPDF(tempFilename, tempPdfFilename);
            using (var document = new GdPicturePDF())
            {
                document.LoadFromFile(tempPdfFilename, false);
                document.OcrPdf();
                document.SaveToFile(newPdfFileName);
            }
            File.Delete(tempFilename);
            File.Delete(tempPdfFilename);
            return rectangles;
        }

        internal static IList<PdfAnnotationRectangle> RedactAndBurn(this GdPicturePDF gdPicturePDF, IList<string> texts)
        {
            var rectangles = new List<PdfAnnotationRectangle>();
            // Null or empty texts skip the redaction and return an empty list.
            if (texts != null && texts.Any())
            {
                rectangles = gdPicturePDF.RedactTexts(texts).ToList();
            }

            // Burning runs in every case, so existing annotations become part of the page content
            // even with no texts.
            gdPicturePDF.BurnAnnotations();

            return rectangles;
        }

        internal static void BurnAnnotations(this GdPicturePDF gdPicturePDF)
        {
            // The manager is built from the document and disposed when the method ends through the
            // using declaration.
            using var annotationManager = new AnnotationManager();
            annotationManager.InitFromGdPicturePDF(gdPicturePDF);
            // Each page is selected in the manager and its annotations are burned in, one page at
            // a time.
            for (int pageCounter = 1; pageCounter <= gdPicturePDF.GetPageCount(); pageCounter++)
            {
                annotationManager.SelectPage(pageCounter);
                annotationManager.BurnAnnotationsToPage(true);
            }
        }

        internal static IList<PdfAnnotationRectangle> RedactTexts(this GdPicturePDF gdPicturePDF, IList<string> texts)
        {
            var pdfAnnotationRectangles = new List<PdfAnnotationRectangle>();

            var textLocationDetails = new List<TextLocationDetail>();
            // Each text is searched over the whole document with the default case-insensitive,
            // non-whole-word settings, and every match is collected before any annotation is
            // created.
            foreach (var text in texts)
            {
                gdPicturePDF.GetTextLocationDetail(text).ToList().ForEach(o => textLocationDetails.Add(o)); //run this once per item in the list.
            }

            using (var annotationManager = new AnnotationManager())
            {
                annotationManager.InitFromGdPicturePDF(gdPicturePDF);
                // PdfAnnotationManager works through the AnnotationManager; both are disposed once
                // all rectangles have been created.
                using (var pdfAnnotationManager = new PdfAnnotationManager(annotationManager))
                {
                    foreach (var textLocationDetail in textLocationDetails)
                    {
                        // Each match can yield several rectangles, such as one per line of a
                        // wrapped match, and all of them are added to the result.
                        pdfAnnotationRectangles.AddRange(pdfAnnotationManager.CreateRedactionAnnotationRectangles(textLocationDetail));
                    }
                }
            }

            return pdfAnnotationRectangles;
        }

        internal static PdfDocumentDetail PdfTiffImageConversionOcr(this GdPicturePDF gdPicturePDF, string newPdfFileName)
        {
            // Runs without progress reporting.
            return gdPicturePDF.PdfTiffImageConversionOcr(newPdfFileName, null);
        }

        internal static PdfDocumentDetail PdfTiffImageConversionOcr(this GdPicturePDF gdPicturePDF, string newPdfFileName, BackgroundWorker backgroundWorker)
        {
            // Temp names come from new GUIDs in the temp folder; both files are deleted at the
            // end.
            var tiffFile = System.IO.Path.GetTempPath() + Guid.NewGuid().ToString() + ".tif";
            var tempPdfFilename = System.IO.Path.GetTempPath() + Guid.NewGuid().ToString() + ".pdf";

            // Rendering to TIFF and rebuilding the PDF both report progress through the worker
            // when one is given.
            gdPicturePDF.ConvertToMultipageTiff(tiffFile, backgroundWorker);
            PdfUtility.ConvertTiffToPDF(tiffFile, tempPdfFilename, backgroundWorker);
            PdfDocumentDetail pdfDocumentDetail = null;
            using (var document = new GdPicturePDF())
            {
                document.LoadFromFile(tempPdfFilename, false);
                // The returned detail comes from OCR of the rebuilt PDF, and that OCRed document
                // is what gets saved to newPdfFileName.
                pdfDocumentDetail = document.OcrPdf(backgroundWorker);
                document.SaveToFile(newPdfFileName);
            }
            // Deletion failures are ignored so they cannot hide the finished result.
            try
            {
                File.Delete(tiffFile);
            }
            catch { }
            try
            {
                File.Delete(tempPdfFilename);
            }
            catch { }
            return pdfDocumentDetail;
        }

        internal static PdfDocumentDetail PdfPngImageConversionOcr(this GdPicturePDF gdPicturePDF, string newPdfFileName)
        {
            // Runs without progress reporting.
            return gdPicturePDF.PdfPngImageConversionOcr(newPdfFileName, null);
        }

        internal static PdfDocumentDetail PdfPngImageConversionOcr(this GdPicturePDF gdPicturePDF, string newPdfFileName, BackgroundWorker backgroundWorker)
        {
            // Renders one PNG file per page; the list of their paths is used both to build the PDF
            // and to delete them later.
            var pngFiles = gdPicturePDF.ConvertToMultiplePngFiles(backgroundWorker);
            // GetTempFileName creates a temp file, and ChangeExtension only changes the path
            // string, so the PDF is written to a new path beside it.
            var tempPdfFilename = System.IO.Path.ChangeExtension(System.IO.Path.GetTempFileName(), "pdf");

            // Each phase reports 0 percent with its text before the work and 100 percent after.
            var workerProgress = new WorkerProgress();
            workerProgress.Text = Properties.Resources.ConvertingImagesToPdfText;
            backgroundWorker?.ReportProgress(0, workerProgress);
            PdfUtility.ConvertFilesToPdf(pngFiles, tempPdfFilename);
            workerProgress.Progress = 100;
            backgroundWorker?.ReportProgress(0, workerProgress);

            PdfDocumentDetail pdfDocumentDetail = null;
            using (var document = new GdPicturePDF())
            {
                workerProgress = new WorkerProgress();
                workerProgress.Text = Properties.Resources.LoadingPdf;
                backgroundWorker?.ReportProgress(0, workerProgress);
                document.LoadFromFile(tempPdfFilename, false);
                workerProgress.Progress = 100;
                backgroundWorker?.ReportProgress(0, workerProgress);

                // OCR runs on the document built from the PNG files, reporting through the same
                // worker.
                pdfDocumentDetail = document.OcrPdf(backgroundWorker);
                // The output path is stored in the detail before the OCRed document is saved
                // there.
                pdfDocumentDetail.OcredFileName = newPdfFileName;
                document.SaveToFile(newPdfFileName);
            }

            // The PNG files are deleted one by one, and a failure on one does not stop the rest.
            foreach (var item in pngFiles)
            {
                try
                {
                    File.Delete(item);
                }
                catch { }
            }
            return pdfDocumentDetail;
        }

        internal static bool HasEmbededFiles(this GdPicturePDF gdPicturePDF)
        {
            // True only when the library status is OK and the count is above zero; a failed count
            // gives false.
            int embeddedFilesCount = gdPicturePDF.GetEmbeddedFileCount();
            if (gdPicturePDF.GetStat() == GdPictureStatus.OK && embeddedFilesCount > 0)
            {
                return true;
            }
            return false;
        }

        internal static IEnumerable<PdfResizeResult> ResizeGdPicturePDF(this GdPicturePDF gdPicturePDF, PdfDocumentPageSizeType pdfDocumentResize)
        {
            // resizeIfSmaller defaults to true.
            return gdPicturePDF.ResizeGdPicturePDF(pdfDocumentResize, true);
        }

        internal static IEnumerable<PdfResizeResult> ResizeGdPicturePDF(this GdPicturePDF gdPicturePDF, PdfDocumentPageSizeType pdfDocumentResize, bool resizeIfSmaller)
        {
            List<PdfResizeResult> pdfResizeResults = new List<PdfResizeResult>();
            // A null document or the NA size returns a single result with no error flag set and
            // nothing resized.
            if (gdPicturePDF == null || pdfDocumentResize == PdfDocumentPageSizeType.NA)
            {
                PdfResizeResult pdfResizeResult = new PdfResizeResult { PdfDocumentResize = pdfDocumentResize };
                pdfResizeResults.Add(pdfResizeResult);
                return pdfResizeResults;
            }

            var totalPages = gdPicturePDF.GetPageCount();
            // A document with no pages returns a single error result.
            if (totalPages == 0)
            {
                PdfResizeResult pdfResizeResult = new PdfResizeResult { PdfDocumentResize = pdfDocumentResize, Error = true, Issue = Properties.Resources.PageCount0Text };
                pdfResizeResults.Add(pdfResizeResult);
                return pdfResizeResults;
            }

            var measurementUnit = gdPicturePDF.GetMeasurementUnit();
            // Pixel units for the page measurements and the resize; the caller's unit is restored
            // after the loop.
            gdPicturePDF.SetMeasurementUnit(PdfMeasurementUnit.PdfMeasurementUnitPixel);
            for (int i = 0; i < totalPages; i++)
            {
                int pageNumber = i + 1;
                // A page's result is added to the list before its checks, so a failing page still
                // has its record in the output.
                PdfResizeResult pdfResizeResult = new PdfResizeResult() { PdfDocumentResize = pdfDocumentResize, Page = pageNumber };
                pdfResizeResults.Add(pdfResizeResult);
                gdPicturePDF.SelectPage(pageNumber);
                var gdPictureStatus = gdPicturePDF.GetStat();
                if (gdPictureStatus == GdPictureStatus.OK)
                {
                    var rotation = gdPicturePDF.GetPageRotation();
                    if (gdPictureStatus == GdPictureStatus.OK)
                    {
                        // The variable named height receives the page width and width receives the
                        // page height; they are passed to PdfDocumentSize in that order.
                        var height = gdPicturePDF.GetPageWidth();
                        gdPictureStatus = gdPicturePDF.GetStat();
                        if (gdPictureStatus == GdPictureStatus.OK)
                        {
                            var width = gdPicturePDF.GetPageHeight();
                            gdPictureStatus = gdPicturePDF.GetStat();
                            if (gdPictureStatus == GdPictureStatus.OK)
                            {
                                pdfResizeResult.PdfDocumentSize = new Documents.Pdf.PdfDocumentSize(height, width, pdfDocumentResize, Documents.Pdf.PdfUtility.GetOrientationFromRotation(rotation), resizeIfSmaller);
                                // PdfDocumentSize decides through ResizeCalculated whether this
                                // page needs resizing; when it does not, the status records that
                                // no resize was needed.
                                if (pdfResizeResult.PdfDocumentSize.ResizeCalculated)
                                {
                                    // The page is resized to the computed new width and height,
                                    // and the library status is stored as the result's status
                                    // text.
                                    gdPictureStatus = gdPicturePDF.ResizePage(pdfResizeResult.PdfDocumentSize.NewWidth, pdfResizeResult.PdfDocumentSize.NewHeight);
                                    pdfResizeResult.Status = gdPictureStatus.ToString();
                                    if (gdPictureStatus != GdPictureStatus.OK)
                                    {
                                        pdfResizeResult.Error = true;
                                        pdfResizeResult.Status = gdPictureStatus.AsDisplayString();
                                        pdfResizeResult.Issue = Properties.Resources.ExecutingResizePageText;
                                    }
                                    else
                                    {
                                        pdfResizeResult.Resized = true;
                                        // The actual size is read back after the resize and stored
                                        // in the result.
                                        pdfResizeResult.ActualHeight = gdPicturePDF.GetPageHeight();
                                        pdfResizeResult.ActualWidth = gdPicturePDF.GetPageWidth();
                                    }
                                }
                                else
                                {
                                    pdfResizeResult.Status = Properties.Resources.ResizeNotNeededCalculatedText;
                                }
                            }
                            else
                            {
                                pdfResizeResult.Error = true;
                                pdfResizeResult.Status = gdPictureStatus.AsDisplayString();
                                pdfResizeResult.Issue = Properties.Resources.GettingPageHeightText;
                            }
                        }
                        else
                        {
                            pdfResizeResult.Error = true;
                            pdfResizeResult.Status = gdPictureStatus.AsDisplayString();
                            pdfResizeResult.Issue = Properties.Resources.GettingPageWidthText;
                        }
                    }
                    else
                    {
                        pdfResizeResult.Error = true;
                        pdfResizeResult.Status = gdPictureStatus.AsDisplayString();
                        pdfResizeResult.Issue = Properties.Resources.GettingPageRotationText;
                    }
                }
                else
                {
                    pdfResizeResult.Error = true;
                    pdfResizeResult.Status = gdPictureStatus.AsDisplayString();
                    pdfResizeResult.Issue = Properties.Resources.SettingPageText;
                }
                // The first error stops the loop, so later pages get no result entries.
                if (pdfResizeResult.Error)
                {
                    break;
                }
            }
            gdPicturePDF.SetMeasurementUnit(measurementUnit);
            return pdfResizeResults;
        }

        /// <summary>
        /// Exports an area of a PDF page into a new PDF file and returns the full path of the file.
        /// </summary>
        /// <param name="gdPicturePDF">The PDF source.</param>
        /// <param name="pageNumber">Page to export</param>
        /// <param name="rect">Area to export</param>
        /// <returns></returns>
        internal static string ExportAreaToPdf(this GdPicturePDF gdPicturePDF, int pageNumber, RectangleF rect)
        {
            // Wraps one area in a list; the rectangle is converted with GetRectanglePixels using
            // fixed arguments, and the single output path is returned.
            return gdPicturePDF.ExportAreaToPdf(new List<ExtractPdfArea>() { new ExtractPdfArea() { PageNumber = pageNumber, Rectangle = rect.GetRectanglePixels(400, 0) } }).ToList()[0];
        }

        /// <summary>
        /// Exports areas of PDF pages into new PDF files and returns the full paths of the files.
        /// </summary>
        /// <param name="gdPicturePDF">The PDF source.</param>
        /// <param name="extractPdfAreas">The areas to export</param>
        /// <returns></returns>
        internal static ICollection<string> ExportAreaToPdf(this GdPicturePDF gdPicturePDF, 
            ICollection<ExtractPdfArea> extractPdfAreas)
        {
            List<string> fileNames = new List<string>();
            // Every area is rendered to TIFF first at PdfUtility.Dpi, and an area with no FilePath
            // gets a temp path filled in.
            gdPicturePDF.ExportAreaToTiff(Documents.Pdf.PdfUtility.Dpi, extractPdfAreas);
            foreach (var item in extractPdfAreas)
            {
                // Each area's TIFF becomes its own new temp PDF file, and the paths are returned
                // in the same order as the areas.
                var newPdfFile = System.IO.Path.GetTempFileName();
                PdfUtility.ConvertTiffToPDF(item.FilePath, newPdfFile);
                fileNames.Add(newPdfFile);
            }
            return fileNames;
        }

        internal static void ExportAreaToTiff(this GdPicturePDF gdPicturePDF, int dpi, ICollection<SpellingFixRequest> spellingFixRequests)
        {
            List<ExtractPdfArea> extractPdfAreas = new List<ExtractPdfArea>();
            foreach (var item in spellingFixRequests)
            {
                // Each request's FileLocation becomes the TIFF output path, and its page and
                // rectangle are copied as they are.
                extractPdfAreas.Add(new ExtractPdfArea() { FilePath = item.FileLocation, PageNumber = item.PageNumber, Rectangle = item.Rectangle });
            }
            gdPicturePDF.ExportAreaToTiff(dpi, extractPdfAreas);
        }

        internal static void ExportAreaToTiff(this GdPicturePDF gdPicturePDF, int pageNumber, System.Drawing.Rectangle rectangle, int dpi, string filePath)
        {
            // A single area with a given output path, rendered at the given resolution.
            gdPicturePDF.ExportAreaToTiff(dpi, new List<ExtractPdfArea>() { new ExtractPdfArea() { PageNumber = pageNumber, Rectangle = rectangle, FilePath = filePath } });
        }

        internal static void ExportAreaToTiff(this GdPicturePDF gdPicturePDF, int dpi, ICollection<ExtractPdfArea> extractPdfAreas)
        {
            using (GdPictureImaging gdPictureImaging = new GdPictureImaging())
            {
                // Areas are grouped by page so each page is selected and rendered only once,
                // however many areas it has.
                foreach (IGrouping<int, ExtractPdfArea> group in extractPdfAreas.GroupBy(o => o.PageNumber))
                {
                    gdPicturePDF.SelectPage(group.Key);
                    // The page is rendered at the given dpi, so each area's rectangle is read in
                    // pixel coordinates of this rendering.
                    int gdPictureImageId = gdPicturePDF.RenderPageToGdPictureImageEx(dpi, true, 0);
                    foreach (ExtractPdfArea extractPdfArea in group)
                    {
                        if (string.IsNullOrEmpty(extractPdfArea.FilePath))
                        {
                            // An area with no path gets a temp file path, written back into the
                            // area so the caller can find the output.
                            extractPdfArea.FilePath = System.IO.Path.GetTempFileName();
                        }
                        // The render status is checked for each area of the group, and a failure
                        // throws before anything is saved.
                        if (gdPicturePDF.GetStat() == GdPictureStatus.OK)
                        {

                            System.Drawing.Rectangle rec = extractPdfArea.Rectangle;
                            // The area is cloned from the page image as a separate image, then
                            // saved as TIFF.
                            int newImageId = gdPictureImaging.CreateClonedGdPictureImageArea(gdPictureImageId, rec.Left, rec.Top, rec.Width, rec.Height);
                            if (gdPictureImaging.GetStat() == GdPictureStatus.OK)
                            {
                                var status = gdPictureImaging.SaveAsTIFF(newImageId, extractPdfArea.FilePath, TiffCompression.TiffCompressionAUTO);
                                if (status != GdPictureStatus.OK)
                                {
                                    throw new InvalidOperationException(Properties.Resources.FailedToRenderPageToGdPictureImage);
                                }
                            }
                            else
                            {
                                throw new InvalidOperationException(Properties.Resources.ConvertToPdfFailed);
                            }
                            // The cloned area image is released after saving; the page image is
                            // released after all its areas are done.
                            gdPictureImaging.ReleaseGdPictureImage(newImageId);
                        }
                        else
                        {
                            throw new InvalidOperationException(Properties.Resources.FailedToRenderPageToGdPictureImage);
                        }
                    }
                    gdPictureImaging.ReleaseGdPictureImage(gdPictureImageId);
                }
            }
        }

        internal static void ConvertToMultipageTiff(this GdPicturePDF gdPicturePDF, string tiffFileName)
        {
            // Runs without progress reporting.
            gdPicturePDF.ConvertToMultipageTiff(tiffFileName, null);
        }

        internal static void ConvertToMultipageTiff(this GdPicturePDF gdPicturePDF, string tiffFileName, BackgroundWorker backgroundWorker)
        {
            var workerProgress = new WorkerProgress();
            GdPicture14.GdPictureStatus status;
            using (GdPicture14.GdPictureImaging gdPictureImaging = new GdPicture14.GdPictureImaging())
            {

                int pageCount = gdPicturePDF.GetPageCount();
                // The first page's image becomes the handle of the multipage file; later pages are
                // added to it and released at once, while the first is kept until the file is
                // closed.
                int multiPageImageId = 0;
                // An initial report shows image 1 of N before rendering starts.
                workerProgress.Text = string.Format(Properties.Resources.ConvertingToImageXToN, 1, pageCount);
                backgroundWorker?.ReportProgress(0, workerProgress);
                for (int i = 1; i <= pageCount; i++)
                {
                    workerProgress.Text = string.Format(Properties.Resources.ConvertingToImageXToN, i, pageCount);
                    workerProgress.SetProgress(i, pageCount);
                    gdPicturePDF.SelectPage(i);
                    // Each page is rendered at 300 dpi after being selected.
                    int imageId = gdPicturePDF.RenderPageToGdPictureImageEx(300, true, 0);
                    if (gdPicturePDF.GetStat() == GdPictureStatus.OK)
                    {
                        //Start new MultiPage file export
                        if (i == 1)
                        {
                            // Page 1 creates the multipage TIFF file at tiffFileName.
                            multiPageImageId = imageId;
                            status = gdPictureImaging.TiffSaveAsMultiPageFile(multiPageImageId, tiffFileName, GdPicture14.TiffCompression.TiffCompressionAUTO);
                        }
                        //Perform addition to existing MultiPage file 
                        else
                        {
                            status = gdPictureImaging.TiffAddToMultiPageFile(multiPageImageId, imageId);
                            gdPictureImaging.ReleaseGdPictureImage(imageId);
                        }
                        // Any failed save or add throws, leaving the multipage file unfinished.
                        if (status != GdPicture14.GdPictureStatus.OK)
                        {
                            throw new InvalidOperationException(Properties.Resources.ConvertToPdfFailed);
                        }
                    }
                    else
                    {
                        throw new InvalidOperationException(Properties.Resources.FailedToRenderPageToGdPictureImage);
                    }
                    backgroundWorker?.ReportProgress(0, workerProgress);
                }
                // Closing the multipage file finishes it on disk, and the first page's image is
                // released afterwards.
                gdPictureImaging.TiffCloseMultiPageFile(multiPageImageId);
                gdPictureImaging.ReleaseGdPictureImage(multiPageImageId);
            }
        }

        internal static ICollection<ExtractedFile> ExtractEmbededFiles(this GdPicturePDF gdPicturePDF, string extractLocation)
        {
            List<ExtractedFile> extractedFiles = new List<ExtractedFile>();
            // The result always has at least one entry: one record per embedded file, a
            // message-only record when there are none, or one error record when the count fails.
            int embeddedFilesCount = gdPicturePDF.GetEmbeddedFileCount();
            if (gdPicturePDF.GetStat() == GdPictureStatus.OK)
            {
                if (embeddedFilesCount > 0)
                {
                    for (int fileIndex = 0; fileIndex < embeddedFilesCount; fileIndex++)
                    {
                        var extractedFile = new ExtractedFile();
                        extractedFiles.Add(extractedFile);
                        string fileName = gdPicturePDF.GetEmbeddedFileName(fileIndex);
                        extractedFile.FileName = fileName;
                        if (gdPicturePDF.GetStat() == GdPictureStatus.OK)
                        {
                            // Path.GetFileName strips any folders from the embedded name so the
                            // file is written directly inside extractLocation.
                            extractedFile.FilePath = Path.Combine(extractLocation, Path.GetFileName(fileName));
                            int embeddedFileSize = gdPicturePDF.GetEmbeddedFileSize(fileIndex);
                            extractedFile.FileSize = embeddedFileSize;
                            if (gdPicturePDF.GetStat() == GdPictureStatus.OK)
                            {
                                // The buffer is one byte larger than the reported size, and the
                                // whole buffer is written to the file.
                                byte[] bytes = new byte[(embeddedFileSize + 1)];
                                var pdfStatus = gdPicturePDF.ExtractEmbeddedFile(fileIndex, ref bytes);
                                if (pdfStatus == GdPictureStatus.OK)
                                {
                                    // FileMode.Create overwrites an existing file with the same
                                    // name.
                                    var fileStream = new FileStream(extractedFile.FilePath, FileMode.Create);
                                    fileStream.Write(bytes, 0, bytes.Length);
                                    fileStream.Close();
                                }
                                else
                                {
                                    // A failure is recorded on that file's record and the loop
                                    // moves on to the next embedded file.
                                    extractedFile.Errors = "The embedded file has failed to extract. Status: " + pdfStatus;
                                }
                            }
                            else
                            {
                                extractedFile.Errors = "An error occurred getting the file size. Status: " + gdPicturePDF.GetStat();
                            }
                        }
                        else
                        {
                            extractedFile.Errors = "An error occurred getting the file name. Status: " + gdPicturePDF.GetStat();
                        }
                    }
                }
                else
                {
                    var extractedFile = new ExtractedFile();
                    extractedFiles.Add(extractedFile);
                    extractedFile.Message = "This PDF file does not contain embedded files.";
                }
            }
            else
            {
                var extractedFile = new ExtractedFile();
                extractedFiles.Add(extractedFile);
                extractedFile.Errors = "An error occurred getting the number of embedded files. Status: " + gdPicturePDF.GetStat();
            }
            return extractedFiles;
        }

        internal static List<string> ConvertToMultiplePngFiles(this GdPicturePDF gdPicturePDF)
        {
            // Runs without progress reporting.
            return gdPicturePDF.ConvertToMultiplePngFiles(null);
        }

        internal static List<string> ConvertToMultiplePngFiles(this GdPicturePDF gdPicturePDF, BackgroundWorker backgroundWorker)
        {
            var workerProgress = new WorkerProgress();

            int pageCount = gdPicturePDF.GetPageCount();
            List<string> pngFiles = new List<string>();
            using (var gdPictureImaging = new GdPictureImaging())
            {
                for (int i = 1; i <= pageCount; i++)
                {
                    workerProgress.Text = string.Format(Properties.Resources.ConvertingToImageXToN, i, pageCount);
                    workerProgress.SetProgress(i, pageCount);

                    gdPicturePDF.SelectPage(i);
                    int imageId = gdPicturePDF.RenderPageToGdPictureImageEx(300, true, 0);
                    // ChangeExtension builds a .png path from the temp file that GetTempFileName
                    // creates; the page image is saved to that path.
                    string fileName = System.IO.Path.ChangeExtension(Path.GetTempFileName(), "png");
                    // The path is added before the render check, so the list already holds it if
                    // an exception follows.
                    pngFiles.Add(fileName);

                    if (gdPicturePDF.GetStat() == GdPictureStatus.OK)
                    {
                        if (gdPictureImaging.SaveAsPNG(imageId, fileName) != GdPicture14.GdPictureStatus.OK)
                        {
                            throw new InvalidOperationException(Properties.Resources.FailedToSavePageAsImage);
                        }
                        // The page image is released once it has been saved as PNG.
                        gdPictureImaging.ReleaseGdPictureImage(imageId);
                    }
                    else
                    {
                        throw new InvalidOperationException(Properties.Resources.FailedToRenderPageToGdPictureImage);
                    }
                    backgroundWorker?.ReportProgress(0, workerProgress);
                }
            }
            return pngFiles;
        }

        internal static bool HasFileAttachmentAnnotations(this GdPicturePDF gdPicturePDF)
        {
            // Nothing is checked if the document already reports a failed status; pages that fail
            // to select are skipped.
            if (gdPicturePDF.GetStat() == GdPictureStatus.OK)
            {
                for (int pageNumber = 1; pageNumber <= gdPicturePDF.GetPageCount(); pageNumber++)
                {
                    if (gdPicturePDF.SelectPage(pageNumber) == GdPictureStatus.OK)
                    {
                        var annotationsCont = gdPicturePDF.GetAnnotationCount();
                        if (gdPicturePDF.GetStat() == GdPictureStatus.OK)
                        {
                            string subType = "";
                            for (int i = 0; i < annotationsCont; i++)
                            {
                                subType = gdPicturePDF.GetAnnotationSubType(i);
                                if (gdPicturePDF.GetStat() == GdPictureStatus.OK && subType.Equals(fileAttachment))
                                {
                                    // Returns on the first attachment found, leaving that page
                                    // selected.
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        internal static int GetFileAttachmentAnnotationCount(this GdPicturePDF gdPicturePDF)
        {
            // Counts attachment annotations on every page that selects and reports its annotation
            // count successfully; the selected page ends on the last page.
            int fileCount = 0;
            if (gdPicturePDF.GetStat() == GdPictureStatus.OK)
            {
                for (int pageNumber = 1; pageNumber <= gdPicturePDF.GetPageCount(); pageNumber++)
                {
                    if (gdPicturePDF.SelectPage(pageNumber) == GdPictureStatus.OK)
                    {
                        var annotationsCont = gdPicturePDF.GetAnnotationCount();
                        if (gdPicturePDF.GetStat() == GdPictureStatus.OK)
                        {
                            string subType = string.Empty;
                            for (int i = 0; i < annotationsCont; i++)
                            {
                                subType = gdPicturePDF.GetAnnotationSubType(i);
                                if (gdPicturePDF.GetStat() == GdPictureStatus.OK && subType.Equals(fileAttachment))
                                {
                                    fileCount++;
                                }
                            }
                        }
                    }
                }
            }
            return fileCount;
        }

        internal static int DeleteFileAttachmentAnnotations(this GdPicturePDF gdPicturePDF)
        {
            // Counts annotations removed successfully over all pages.
            int firesDeletedCount = 0;
            if (gdPicturePDF.GetStat() == GdPictureStatus.OK)
            {
                for (int pageNumber = 1; pageNumber <= gdPicturePDF.GetPageCount(); pageNumber++)
                {
                    if (gdPicturePDF.SelectPage(pageNumber) == GdPictureStatus.OK)
                    {
                        var annotationsCont = gdPicturePDF.GetAnnotationCount();
                        if (gdPicturePDF.GetStat() == GdPictureStatus.OK)
                        {
                            // Walks each page's annotations from last to first, so removing index
                            // i does not shift the indexes still to be visited.
                            for (int i = (annotationsCont - 1); i >= 0; i--)
                            {
                                string subType = gdPicturePDF.GetAnnotationSubType(i);
                                if (gdPicturePDF.GetStat() == GdPictureStatus.OK && subType.Equals(fileAttachment))
                                {
                                    if (gdPicturePDF.RemoveAnnotation(i) == GdPictureStatus.OK)
                                    {
                                        firesDeletedCount++;
                                        annotationsCont--;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return firesDeletedCount;
        }

        internal static ICollection<ExtractedFile> ExtractFileAttachmentAnnotations(this GdPicturePDF gdPicturePDF, string extractLocation)
        {
            List<ExtractedFile> extractedFiles = new List<ExtractedFile>();
            int pageCount = gdPicturePDF.GetPageCount();
            if (gdPicturePDF.GetStat() == GdPictureStatus.OK)
            {
                for (int pageNumber = 1; pageNumber <= pageCount; pageNumber++)
                {
                    // A record is created for every page up front, even a page with no attachment;
                    // the first attachment on a page fills that record and each later one adds a
                    // new record. Example: attachments at indexes 0 and 3 give two records, and a
                    // page with none gives one record with no file name.
                    var extractedFile = new ExtractedFile();
                    extractedFile.FileAttachmentAnnotation = true;
                    extractedFile.PageNumber = pageNumber;
                    extractedFiles.Add(extractedFile);
                    if (gdPicturePDF.SelectPage(pageNumber) == GdPictureStatus.OK)
                    {
                        int annotationCount =  gdPicturePDF.GetAnnotationCount();
                        if (gdPicturePDF.GetStat() == GdPictureStatus.OK)
                        {
                            string subType = "";
                            bool attachmentFound = false;
                            for (int i = 0; i < annotationCount; i++)
                            {
                                subType = gdPicturePDF.GetAnnotationSubType(i);
                                if(gdPicturePDF.GetStat() == GdPictureStatus.OK)
                                {
                                    if (subType.Equals(fileAttachment))
                                    {
                                        if (attachmentFound)
                                        {
                                            extractedFile = new ExtractedFile();
                                            extractedFile.FileAttachmentAnnotation = true;
                                            extractedFile.PageNumber = pageNumber;
                                            extractedFiles.Add(extractedFile);
                                        }
                                        attachmentFound = true;
                                        // The annotation index is stored so the attachment can be
                                        // found on its page later.
                                        extractedFile.AnnotationID = i;
                                        byte[] bytes = null;
                                        extractedFile.FileName = gdPicturePDF.GetFileAttachmentAnnotFileName(i);
                                        // Path.GetFileName keeps the file inside extractLocation
                                        // whatever folders the stored name holds.
                                        extractedFile.FilePath = Path.Combine(extractLocation, Path.GetFileName(extractedFile.FileName));
                                        if(gdPicturePDF.GetStat() == GdPictureStatus.OK) { extractedFile.FileSize = gdPicturePDF.GetFileAttachmentAnnotFileSize(i); }
                                        // The library fills the byte array through ref; the file
                                        // is written only when both the size and the extraction
                                        // succeed.
                                        if(gdPicturePDF.GetStat() == GdPictureStatus.OK && gdPicturePDF.GetFileAttachmentAnnotEmbeddedFile(i, ref bytes) == GdPictureStatus.OK)
                                        {
                                            // File.OpenWrite opens an existing file without
                                            // truncating it, and FileSize bytes are written from
                                            // the start.
                                            using (Stream f = File.OpenWrite(extractedFile.FilePath))
                                            {
                                                f.Write(bytes, 0, extractedFile.FileSize);
                                            }
                                        }
                                        // Any failed status after the extraction attempt is
                                        // recorded on the record.
                                        if (gdPicturePDF.GetStat() != GdPictureStatus.OK) { extractedFile.Errors = "Extracting embedded file has failed. Status: " + gdPicturePDF.GetStat(); }
                                    }
                                }
                                else{ extractedFile.Errors = "An error occurred getting the annotation subtype. Status: " + gdPicturePDF.GetStat(); }
                            }
                        }
                        else { extractedFile.Errors = "An error occurred getting the annotation count. Status: " + gdPicturePDF.GetStat(); }
                    }
                    else { extractedFile.Errors = "An error occurred selecting the page. Status: " + gdPicturePDF.GetStat(); }
                }
            }
            else
            {
                // A failed page count gives one attachment record that holds only the error.
                var extractedFile = new ExtractedFile();
                extractedFile.FileAttachmentAnnotation = true;
                extractedFiles.Add(extractedFile);
                extractedFile.Errors = "An error occurred getting the page count. Status: " + gdPicturePDF.GetStat();
            }
            return extractedFiles;
        }

        internal static FileInfo ExtractEmbeddedFileFromPdf(this GdPicturePDF gdPicturePDF, PdfEmbeddedFile pdfEmbeddedFile, string extractFolder)
        {
            if (pdfEmbeddedFile != null)
            {
                if (gdPicturePDF.GetStat() == GdPictureStatus.OK)
                {
                    // The buffer is one byte larger than the recorded size, and the whole buffer
                    // is written to disk.
                    byte[] fileBytes = new byte[(pdfEmbeddedFile.FileSize + 1)];
                    GdPictureStatus status = GdPictureStatus.OK;
                    // Attachment files need their page selected and use the annotation index on
                    // that page; document-level embedded files use the embedded-file index.
                    if (pdfEmbeddedFile.AnnotationFile)
                    {
                        gdPicturePDF.SelectPage(pdfEmbeddedFile.AnnotationOnPage);
                        status = gdPicturePDF.GetFileAttachmentAnnotEmbeddedFile(pdfEmbeddedFile.FileIndex, ref fileBytes);
                    }
                    else
                    {
                        status = gdPicturePDF.ExtractEmbeddedFile(pdfEmbeddedFile.FileIndex, ref fileBytes);
                    }
                    if (status == GdPictureStatus.OK)
                    {
                        var newfilePath = Path.Combine(extractFolder, Path.GetFileName(pdfEmbeddedFile.Name));
                        // If the target name is already taken, PathHelper.GetUnusedFileName
                        // supplies another path, so no existing file is overwritten.
                        if (File.Exists(newfilePath))
                        {
                            newfilePath = PathHelper.GetUnusedFileName(newfilePath);
                        }
                        var fileStream = new FileStream(newfilePath, FileMode.Create);
                        fileStream.Write(fileBytes, 0, fileBytes.Length);
                        fileStream.Close();
                        fileStream.Dispose();

                        if (File.Exists(newfilePath))
                        {
                            return new FileInfo(newfilePath);
                        }
                    }
                }
            }
            // Null when the entry is null, the document status is not OK, the extraction fails, or
            // the written file cannot be found.
            return null;
        }

        internal static void SetDocumentProperties(this GdPicturePDF document, PdfBuilder linkedReport, string pdfCreator)
        {
            // The producer always comes from resources; title, keywords, author and subject become
            // null when the builder or its document info is null.
            document.SetProducer(Properties.Resources.PdfProducer);
            document.SetTitle(linkedReport?.PdfDocumentInfo?.Title);
            document.SetViewerLayoutMode(PdfViewerLayoutMode.PdfViewerPageLayoutOneColumn);
            document.SetCreator(pdfCreator);
            document.SetKeywords(linkedReport?.PdfDocumentInfo?.Keywords);
            document.SetAuthor(linkedReport?.PdfDocumentInfo?.Author);
            document.SetSubject(linkedReport?.PdfDocumentInfo?.Subject);
        }

        internal static bool OCRTextContainsNonPrintableCharacters(this GdPicturePDF gdPicturePdf)
        {
            int pageCount = gdPicturePdf.GetPageCount();
            if (gdPicturePdf.GetStat() == GdPictureStatus.OK)
            {
                // The current page is saved and selected again on both the early true return and
                // the normal end.
                int currentPage = gdPicturePdf.GetCurrentPage();
                for (int pageNumber = 1; pageNumber <= pageCount; pageNumber++)
                {
                    if (gdPicturePdf.SelectPage(pageNumber) == GdPictureStatus.OK)
                    {
                        string pageText = gdPicturePdf.GetPageText();
                        // Pages that fail to select or read are skipped; the first page whose text
                        // has such characters returns true.
                        if (gdPicturePdf.GetStat() == GdPictureStatus.OK && pageText.ContainsNonPrintableAndAllowedControlCharacters())
                        {
                            gdPicturePdf.SelectPage(currentPage);
                            return true;
                        }
                    }
                }
                gdPicturePdf.SelectPage(currentPage);
            }
            return false;
        }

        internal static IEnumerable<PdfPageText> GetPdfPageTextsContainsNonPrintableCharacters(this GdPicturePDF gdPicturePdf)
        {
            // Text is built for every page first, then filtered to the pages flagged by
            // ContainsNonPrintableCharacters.
            return gdPicturePdf.GetPdfPageTexts().Where(o => o.ContainsNonPrintableCharacters);
        }

        internal static IEnumerable<PdfPageText> GetPdfPageTexts(this GdPicturePDF gdPicturePdf)
        {
            var totalPages = gdPicturePdf.GetPageCount();
            GdPictureStatus status = gdPicturePdf.GetStat();
            List<PdfPageText> pdfPageTexts = new List<PdfPageText>();
            if (status == GdPictureStatus.OK)
            {
                // The current page is saved and selected again after every page has been read.
                int currentPage = gdPicturePdf.GetCurrentPage();
                for (int pageNumber = 1; pageNumber <= totalPages; pageNumber++)
                {
                    if (gdPicturePdf.SelectPage(pageNumber) == GdPictureStatus.OK)
                    {
                        var pageText = gdPicturePdf.GetPageText();
                        if (gdPicturePdf.GetStat() == GdPictureStatus.OK)
                        {
                            var pdfPageText = new PdfPageText();
                            pdfPageText.PageNumber = pageNumber;
                            pdfPageText.TotalPages = totalPages;
                            // The text is read again here rather than taken from the value read
                            // above; each page then builds its own word index.
                            pdfPageText.Text = gdPicturePdf.GetPageText();
                            pdfPageText.BuildPageIndex();
                            pdfPageTexts.Add(pdfPageText);
                        }
                    }
                    else
                    {
                        // A failed page selection disposes the document before throwing, so the
                        // caller's instance can no longer be used.
                        gdPicturePdf.Dispose();
                        throw new InvalidOperationException(Properties.Resources.FailedToSelectPdfPage);
                    }
                }
                gdPicturePdf.SelectPage(currentPage);
            }
            return pdfPageTexts;
        }

        /// <summary>
        /// Gets the embeded files in a PDF file.
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static IEnumerable<PdfEmbeddedFile> GetEmbeddedFiles(this GdPicturePDF document)
        {
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }
            List<PdfEmbeddedFile> pdfEmbeddedFiles = new List<PdfEmbeddedFile>();
            int count = document.GetEmbeddedFileCount();
            // A count of zero returns an empty list at once.
            if (count == default)
            {
                return pdfEmbeddedFiles;
            }
            for (int i = 0; i < count; i++)
            {
                pdfEmbeddedFiles.Add(document.GetEmbeddedFile(i));
            }
            return pdfEmbeddedFiles;
        }

        /// <summary>
        /// Gets embeded file detail from a PDF document. 
        /// </summary>
        /// <param name="document"></param>
        /// <param name="fileIndex"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static PdfEmbeddedFile GetEmbeddedFile(this GdPicturePDF document, int fileIndex)
        {
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }
            // fileIndex is zero-based, matching the loop in GetEmbeddedFiles; every field is read
            // with its own library call.
            return new PdfEmbeddedFile
            {
                FileIndex = fileIndex,
                CreationDateString = document.GetEmbeddedFileCreationDate(fileIndex),
                Description = document.GetEmbeddedFileDescription(fileIndex),
                ModificationDateString = document.GetEmbeddedFileModificationDate(fileIndex),
                Name = document.GetEmbeddedFileName(fileIndex),
                FileSize = document.GetEmbeddedFileSize(fileIndex),
                Title = document.GetEmbeddedFileTitle(fileIndex),
            };
        }

        /// <summary>
        /// Gets the embeded annotation files in a PDF file.
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static IEnumerable<PdfEmbeddedFile> GetEmbeddedAnnotationFiles(this GdPicturePDF document)
        {
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }
            List<PdfEmbeddedFile> pdfEmbeddedFiles = new List<PdfEmbeddedFile>();

            // Walks every page, so the selected page ends on the last page.
            int totalPageCount = document.GetPageCount();
            for (int pageNumber = 1; pageNumber <= totalPageCount; pageNumber++)
            {
                if (document.SelectPage(pageNumber) == GdPictureStatus.OK)
                {
                    var annotationCount = document.GetAnnotationCount();
                    if (document.GetStat() == GdPictureStatus.OK)
                    {
                        string subType = "";
                        for (int i = 0; i < annotationCount; i++)
                        {
                            subType = document.GetAnnotationSubType(i);
                            if (document.GetStat() == GdPictureStatus.OK && subType.Equals(fileAttachment))
                            {
                                var pdfEmbeddedFile = new PdfEmbeddedFile();
                                pdfEmbeddedFile.AnnotationFile = true;
                                pdfEmbeddedFile.AnnotationOnPage = pageNumber;
                                // FileIndex holds the annotation's index on its page, which
                                // ExtractEmbeddedFileFromPdf uses together with AnnotationOnPage.
                                pdfEmbeddedFile.FileIndex = i;
                                pdfEmbeddedFile.CreationDateString = document.GetFileAttachmentAnnotCreationDate(i);
                                pdfEmbeddedFile.Name = document.GetFileAttachmentAnnotFileName(i);
                                pdfEmbeddedFile.Description = document.GetFileAttachmentAnnotFileDescription(i);
                                pdfEmbeddedFile.ModificationDateString = document.GetFileAttachmentAnnotModificationDate(i);
                                pdfEmbeddedFile.FileSize = document.GetFileAttachmentAnnotFileSize(i);
                                // Title is filled from the attachment's description, the same
                                // value as Description.
                                pdfEmbeddedFile.Title = document.GetFileAttachmentAnnotFileDescription(i);

                                pdfEmbeddedFiles.Add(pdfEmbeddedFile);
                            }
                        }
                    }
                }
            }
            return pdfEmbeddedFiles;
        }

        public static (bool, IEnumerable<RectangleF> boundingBoxes) SearchTextMultiline(this GdPicturePDF instance, string searchTerm, int occurrence, bool caseSensitive, bool wholeWords)
        {
            // The term is escaped so the regex engine matches it literally. Example: "C++" becomes
            // "C\+\+", and with wholeWords it becomes "\bC\+\+\b".
            var escapedTerm = EscapePerlRegexSpecialChars(searchTerm);
            if (wholeWords)
            {
                escapedTerm = @"\b" + escapedTerm + @"\b";
            }
            // occurrence is one-based; the boxes of the match come back through the out parameter
            // and are returned with the found flag.
            var found = instance.SearchTextRegex(escapedTerm, occurrence, caseSensitive, out IEnumerable<RectangleF> boundingBoxes);
            return (found, boundingBoxes);
        }

        private static string EscapePerlRegexSpecialChars(string input)
        {
            // The backslash comes first so the backslashes added for the later characters are not
            // escaped again. Example: input \. first becomes \\. and then \\\., a literal
            // backslash followed by a literal dot.
            var specialChecharacters = new[] 
            { 
                "\\", ".", "*", "+", "?", "[", "]", "{", "}", "(", ")", "^", "$", "|", "-"
            };
            //Escape single character without square brackets
            var escapedString = new StringBuilder(input);
            foreach (var specialCharacter in specialChecharacters)
            {
                // StringBuilder.Replace changes every occurrence of the character in place before
                // the next character is handled.
                escapedString.Replace(specialCharacter, "\\" + specialCharacter);
            }
            return escapedString.ToString();
        }
    }
}
