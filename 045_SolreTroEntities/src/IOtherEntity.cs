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
    
    #line 539 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
    
            public
    
    #line default
    #line hidden
    
    #line 539 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
                      interface IOtherEntity : IKeyedObjectBase, IEntity, IUserCreatable
    
    #line default
    #line hidden
    {
        
        #line 555 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        string UserDefinedEntityType { get; set; }
        
        #line default
        #line hidden
    }
}
