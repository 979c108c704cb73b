using System;
using System.Collections.Generic;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;

namespace SolreTro.Documents
{
    using SolreTro.Documents.Properties;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    /// <summary>
    /// Represents a digital file associated with an document in the Obnonor system
    /// </summary>
    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public interface IIn8File : IKeyedObjectBase
    {
        /// <summary>
        /// The Azure blob storage URI for the digital file</summary>
        string BlobUri { get; set; }

        /// <summary>
        /// The file extenstion (aka file type) of the digital file</summary>
        string FileExtension { get; set; }

        /// <summary>
        /// The file name for the digital file</summary>
        string FileName { get; set; }

        /// <summary>
        /// The length of the file in bytes</summary>
        long FileSize { get; set; }

        /// <summary>
        /// The hash output for the digital file based on the file hash algorithm</summary>
        string FileHash { get; set; }

        /// <summary>
        /// The hash algorithm used to create the file hash</summary>
        string FileHashAlgorithm { get; set; }

        /// <summary>
        /// The data and time that the digital file was imported into the system</summary>
        System.DateTimeOffset ImportDate { get; set; }

        /// <summary>
        /// The viewable file type</summary>
        ViewableFileType ViewableFileType { get; set; }

        /// <summary>
        /// Parent document digital file field description resource
        /// </summary>
        [SolreTro.Annotations.Attributes.AssociationAttribute("ChildDigitalFile", null, null, IsForeignKey=true)]
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473")]
        [Display(ResourceType=typeof(Strings), Name="resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", ShortName="resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", Description="resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", Prompt="resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        IIn8File ParentDigitalFile { get; set; }

        /// <summary>
        /// The collection of child document digital file objects for this document digital file
        /// </summary>
        [SolreTro.Annotations.Attributes.AssociationAttribute("ChildDigitalFile", null, null)]
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F")]
        [Display(ResourceType=typeof(Strings), Name="resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", ShortName="resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", Description="resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", Prompt="resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        ICollection<IIn8File> ChildDigitalFiles { get; set; }
    }
}
