namespace SolreTro.Entities
{
    using SolreTro.Annotations.Attributes;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
    using SolreTro.DataTypes;
    using SolreTro.Entities.Properties;
    using SolreTro.Project;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    
    
    #pragma warning disable 1591
    
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    
    #line 125 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
    
            public
    
    #line default
    #line hidden
    
    #line 125 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
                      interface IGpsTracker : IKeyedObjectBase, 
    
    #line default
    #line hidden
    
    #line 125 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
                                                                IUserCreatable
    
    #line default
    #line hidden
    {
        
        #line 141 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        IFuzzyDateTimeOffset DateTimeStart { get; set; }
        
        #line default
        #line hidden
        
        #line 147 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        IFuzzyDateTimeOffset DateTimeEnd { get; set; }
        
        #line default
        #line hidden
        
        #line 191 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        
        #line default
        #line hidden
        
        #line 191 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        [AssociationAttribute("GpsTracker", IsForeignKey=true)]
        #line default
        #line hidden
        
        #line 191 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resourceA30F70F1111EB834ACA92CD5771EABE4316085413C403E76D8B5EF0523A1825A")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resourceA30F70F1111EB834ACA92CD5771EABE4316085413C403E76D8B5EF0523A1825A")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resourceA30F70F1111EB834ACA92CD5771EABE4316085413C403E76D8B5EF0523A1825A")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resourceA30F70F1111EB834ACA92CD5771EABE4316085413C403E76D8B5EF0523A1825A")]
        [Display(GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name="resourceA30F70F1111EB834ACA92CD5771EABE4316085413C403E76D8B5EF0523A1825A", ShortName="resourceA30F70F1111EB834ACA92CD5771EABE4316085413C403E76D8B5EF0523A1825A", Description="resourceA30F70F1111EB834ACA92CD5771EABE4316085413C403E76D8B5EF0523A1825A", Prompt="resourceA30F70F1111EB834ACA92CD5771EABE4316085413C403E76D8B5EF0523A1825A", ResourceType=typeof(Strings))]
        #line default
        #line hidden
        
        #line 191 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
                IGpsEntity GpsTrackerPlacedOn { get; set; }
        
        #line default
        #line hidden
        
        #line 223 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        
        #line default
        #line hidden
        
        #line 223 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        [AssociationAttribute("GpsTrackerItemDetail")]
        #line default
        #line hidden
        
        #line 223 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9")]
        [Display(GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name="resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9", ShortName="resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9", Description="resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9", Prompt="resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9", ResourceType=typeof(Strings))]
        #line default
        #line hidden
        
        #line 223 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
                ICollection<IGpsTrackerItemDetail> GpsTrackerItemDetails { get; set; }
        
        #line default
        #line hidden
        
        #line 246 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        
        #line default
        #line hidden
        
        #line 246 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        [AssociationAttribute("GpsTracker", IsForeignKey=true)]
        #line default
        #line hidden
        
        #line 246 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resourceFC29920CAB065DBED96D1632F585EF21C7EDAB76659B9313DD3FE54852FA4BAA")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resourceFC29920CAB065DBED96D1632F585EF21C7EDAB76659B9313DD3FE54852FA4BAA")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resourceFC29920CAB065DBED96D1632F585EF21C7EDAB76659B9313DD3FE54852FA4BAA")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resourceFC29920CAB065DBED96D1632F585EF21C7EDAB76659B9313DD3FE54852FA4BAA")]
        [Display(GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name="resourceFC29920CAB065DBED96D1632F585EF21C7EDAB76659B9313DD3FE54852FA4BAA", ShortName="resourceFC29920CAB065DBED96D1632F585EF21C7EDAB76659B9313DD3FE54852FA4BAA", Description="resourceFC29920CAB065DBED96D1632F585EF21C7EDAB76659B9313DD3FE54852FA4BAA", Prompt="resourceFC29920CAB065DBED96D1632F585EF21C7EDAB76659B9313DD3FE54852FA4BAA", ResourceType=typeof(Strings))]
        #line default
        #line hidden
        
        #line 246 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
                IGpsTrackerType GpsTrackerType { get; set; }
        
        #line default
        #line hidden
    }
}
