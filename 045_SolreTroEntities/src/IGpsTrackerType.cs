namespace SolreTro.Entities
{
    using SolreTro.Annotations.Attributes;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
    using SolreTro.DataTypes;
    using SolreTro.Entities.Properties;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    
    
    #pragma warning disable 1591
    
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    
    #line 290 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
    
            public
    
    #line default
    #line hidden
    
    #line 290 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
                      interface IGpsTrackerType : IKeyedObjectBase, IMetadataItem
    
    #line default
    #line hidden
    {
        
        #line 304 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        string SourceObjectType { get; set; }
        
        #line default
        #line hidden
        
        #line 329 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        
        #line default
        #line hidden
        
        #line 329 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        [AssociationAttribute("GpsTracker")]
        #line default
        #line hidden
        
        #line 329 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27")]
        [Display(GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name="resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", ShortName="resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", Description="resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", Prompt="resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", ResourceType=typeof(Strings))]
        #line default
        #line hidden
        
        #line 329 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
                ICollection<IGpsTracker> GpsTrackers { get; set; }
        
        #line default
        #line hidden
    }
}
