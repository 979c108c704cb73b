namespace SolreTro.Entities
{
    using SolreTro.Annotations.Attributes;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
    using SolreTro.DataTypes;
    using SolreTro.Entities.Properties;
    using SolreTro.Project;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    
    
    #pragma warning disable 1591
    
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    
    #line 171 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
    
            public
    
    #line default
    #line hidden
    
    #line 171 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
                      interface IGpsTrackerItemDetail : IKeyedObjectBase, 
    
    #line default
    #line hidden
    
    #line 171 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
                                                                         IUserCreatable
    
    #line default
    #line hidden
    {
        
        #line 193 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        IFuzzyDateTimeOffset RecordDateTime { get; set; }
        
        #line default
        #line hidden
        
        #line 199 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        float Latitude { get; set; }
        
        #line default
        #line hidden
        
        #line 205 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        float Longitude { get; set; }
        
        #line default
        #line hidden
        
        #line 211 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        string AddressDescription { get; set; }
        
        #line default
        #line hidden
        
        #line 247 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        
        #line default
        #line hidden
        
        #line 247 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        [AssociationAttribute("GpsTrackerItemDetail", IsForeignKey=true)]
        #line default
        #line hidden
        
        #line 247 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resource80977860E3137624D7394ADB48E30765F89F7523509B95DD0A5F05A96864687D")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resource80977860E3137624D7394ADB48E30765F89F7523509B95DD0A5F05A96864687D")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resource80977860E3137624D7394ADB48E30765F89F7523509B95DD0A5F05A96864687D")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resource80977860E3137624D7394ADB48E30765F89F7523509B95DD0A5F05A96864687D")]
        [Display(GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name="resource80977860E3137624D7394ADB48E30765F89F7523509B95DD0A5F05A96864687D", ShortName="resource80977860E3137624D7394ADB48E30765F89F7523509B95DD0A5F05A96864687D", Description="resource80977860E3137624D7394ADB48E30765F89F7523509B95DD0A5F05A96864687D", Prompt="resource80977860E3137624D7394ADB48E30765F89F7523509B95DD0A5F05A96864687D", ResourceType=typeof(Strings))]
        #line default
        #line hidden
        
        #line 247 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
                IAddress Address { get; set; }
        
        #line default
        #line hidden
        
        #line 270 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        
        #line default
        #line hidden
        
        #line 270 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        [AssociationAttribute("GpsTrackerItemDetail", IsForeignKey=true)]
        #line default
        #line hidden
        
        #line 270 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27")]
        [Display(GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name="resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", ShortName="resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", Description="resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", Prompt="resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", ResourceType=typeof(Strings))]
        #line default
        #line hidden
        
        #line 270 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
                IGpsTracker GpsTracker { get; set; }
        
        #line default
        #line hidden
    }
}
