namespace SolreTro.Entities
{
    using SolreTro.Annotations.Attributes;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
    using SolreTro.DataTypes;
    using SolreTro.Entities.Properties;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    
    
    #pragma warning disable 1591
    
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    
    #line 365 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
    
            public
    
    #line default
    #line hidden
    
    #line 365 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
                      interface IIdentifierType : IKeyedObjectBase, IMetadataItem
    
    #line default
    #line hidden
    {
        
        #line 387 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        
        #line default
        #line hidden
        
        #line 387 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        [AssociationAttribute("IdentifierType", IsForeignKey=true)]
        #line default
        #line hidden
        
        #line 387 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E")]
        [Display(GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name="resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", ShortName="resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", Description="resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", Prompt="resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", ResourceType=typeof(Strings))]
        #line default
        #line hidden
        
        #line 387 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
                IEntityIdentifierType EntityIdentifierType { get; set; }
        
        #line default
        #line hidden
    }
}
