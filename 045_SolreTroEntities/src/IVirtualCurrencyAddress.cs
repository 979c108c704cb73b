namespace SolreTro.Entities
{
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.Entities.Properties;
    using SolreTro.Project;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    
    
    #pragma warning disable 1591
    
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    
    #line 440 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
    
            public
    
    #line default
    #line hidden
    
    #line 440 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
                      interface IVirtualCurrencyAddress : IKeyedObjectBase, IEntity, IDeconflictionEntity, 
    
    #line default
    #line hidden
    
    #line 440 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
                                                                                                                 IUserCreatable
    
    #line default
    #line hidden
    {
        
        #line 450 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        string Blockchain { get; set; }
        
        #line default
        #line hidden
        
        #line 461 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        string VirtualCurrencyName { get; set; }
        
        #line default
        #line hidden
    }
}
