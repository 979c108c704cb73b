/*
 * Holds the details of one exported email: where its HTML rendering, PDF rendering and attachments
 * were written, any PDF conversion error text, header fields, the four dates plus a display
 * string, and the plain and HTML bodies. It has no behavior. Every member is an auto-property that
 * the code producing or consuming exports sets and reads directly.
 */
#nullable disable

using System;

namespace SolreTro.Documents.Export;

public class ExportedEmail
{
    public Guid EmailId { get; set; }
        
    public string FileLocationHTML { get; set; }
        
    public string FileLocationPdf { get; set; }
        
    public string PdfConversionErrorMessage { get; set; }
        
    public string AttachmentLocation { get; set; }
        
    public string From { get; set; }

    public string To { get; set; }
        
    public string Cc { get; set; }
        
    public string FromTo { get; set; }

    public string Subject { get; set; }

    public DateTime? Received { get; set; }
        
    public DateTime? Submitted { get; set; }
        
    public DateTime? Modified { get; set; }
        
    public DateTime? Date { get; set; }
        
    public string DisplayDate { get; set; }

    public string Body { get; set; }
        
    public string BodyHtml { get; set; }
        
    public bool HasAttachment { get; set; }

    public bool HasFileAttachment { get; set; }

    public bool HasVisibleFileAttachment { get; set; }

    public bool HasEmailAttachment { get; set; }
}
