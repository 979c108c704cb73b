using System;
using SolreTro.Platform;
using SolreTro.Documents;
using SolreTro.DataTypes;
using SolreTro.Annotations.Attributes;

namespace SolreTro.Project
{
    /// <summary>
    /// Action item that represents task a user must complete, usually used by case managers or similar workers
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IActionItem : global::SolreTro.DataTypes.IKeyedObjectBase
    {
        /// <summary>
        /// Gets or sets AssignedToUser - A user that is assigned to complete the task
        /// </summary>
        global::SolreTro.Platform.IUser AssignedToUser
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets DateCompleted - Date the task was completed
        /// </summary>
        global::SolreTro.DataTypes.IFuzzyDateTimeOffset DateCompleted
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets DateDue - Date when the task is expected to be completed
        /// </summary>
        global::SolreTro.DataTypes.IFuzzyDateTimeOffset DateDue
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Description - Rich text field allowing notes specifically about this action item
        /// </summary>
        string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Annotation - Reference to a specific place in a document related to the action item
        /// </summary>
        global::SolreTro.Documents.IDocumentPageAnnotationBase DocumentPageAnnotationBase
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets PercentageComplete - 100 percent implies complete, 0 implies not even started. Keep in mind readability when rendering this property to the end user, whole number rendering if supported or 2 places to the right of decimal for the general public.
        /// </summary>
        decimal PercentageComplete
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Priority - Global priority defined to help condense down actions into universal concept.
        /// </summary>
        global::SolreTro.Project.IActionItemPriority Priority
        {
            get;
            set;
        }

    }

    /// <summary>
    /// Person name format
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public enum PersonFormat
    {
        FirstLast,
        FirstMiddleLast,
        FullFirstFirst,
        FullLastFirst,
        LastFirst,
        LastFirstMiddle,
    }
    public static class ProgrammaticIds
    {
        public static class ActionItemPriority
        {
            /// <summary>
            /// High
            /// </summary>
            public const string HighProgrammaticId = "High";
            /// <summary>
            /// Low
            /// </summary>
            public const string LowProgrammaticId = "Low";
            /// <summary>
            /// Medium
            /// </summary>
            public const string MediumProgrammaticId = "Medium";
        }
    }
}
