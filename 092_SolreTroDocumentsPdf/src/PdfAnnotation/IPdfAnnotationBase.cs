using System;

namespace SolreTro.Documents.Pdf.PdfAnnotation;

/// <summary>
/// The base annotation interface
/// </summary>
public interface IPdfAnnotationBase
{
    /// <summary>
    /// Gets or sets information about the annoation
    /// </summary>
    string? AnnotationDescription { get; set; }

    /// <summary>
    /// Gets or sets the author of the annotation
    /// </summary>
    string Author { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the annotation can be deleted by the user
    /// </summary>
    bool CanDelete { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the annotation can be edited by the user
    /// </summary>
    bool CanEdit { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the annotation can be moved by the user
    /// </summary>
    bool CanMove { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the annotation can be resized by the user
    /// </summary>
    bool CanResize { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the annotation can be rotated by the user
    /// </summary>
    bool CanRotate { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the annotation can be selected by the user
    /// </summary>
    bool CanSelect { get; set; }

    /// <summary>
    /// Gets or sets a value indicating the time of creation
    /// </summary>
    DateTime CreationTime { get; set; }

    /// <summary>
    /// Get or sets the Guid of the annotation
    /// </summary>
    Guid Guid { get; set; }

    /// <summary>
    /// Gets or sets the height of the annotation's bounding box
    /// </summary>
    float Height { get; set; }

    /// <summary>
    /// Gets or sets the left distance of the annotation's bounding box
    /// </summary>
    float Left { get; set; }

    /// <summary>
    /// Gets or sets a value determining the linked annoation type
    /// </summary>
    string? LinkedAnnotationType { get; set; }

    /// <summary>
    /// Gets or sets a value indicating the time of modification
    /// </summary>
    DateTime ModificationTime { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the annotation can be burned
    /// </summary>
    /// <remarks>
    /// <para>
    /// Does not apply for all annotation types.
    /// </para>
    /// </remarks>
    bool PreventBurning { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the annotation is available for printing
    /// </summary>
    bool Printable { get; set; }

    /// <summary>
    /// Gets or sets the rotation attribute
    /// </summary>
    float Rotation { get; set; }

    /// <summary>
    /// Gets or sets the Guid for the annotation that was last stored to the document
    /// </summary>
    Guid StoredGuid { get; set; }

    /// <summary>
    /// Gets or sets subject information
    /// </summary>
    string? Subject { get; set; }

    /// <summary>
    /// Gets or sets document markup text
    /// </summary>
    string? Tag { get; set; }

    /// <summary>
    /// Gets or sets annotation text
    /// </summary>
    string? Text { get; set; }

    /// <summary>
    /// Gets or sets the top distance of the annotation's bounding box
    /// </summary>
    float Top { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the annotation can be selected by the user
    /// </summary>
    bool UserSelectable { get; set; }

    /// <summary>
    /// Gets or sets a value dermining the visibility of the annotation
    /// </summary>
    bool Visible { get; set; }

    /// <summary>
    /// Gets or sets the width of the annotation's bounding box
    /// </summary>
    float Width { get; set; }

    /// <summary>
    /// Gets or sets the z-order of the annotation
    /// </summary>
    /// <value>
    /// The default value is -1. If set, only new values greater than 0 are allowed.
    /// </value>
    int Zorder { get; set; }
};
