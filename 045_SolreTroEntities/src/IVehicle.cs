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
    
    #line 467 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
    
            public
    
    #line default
    #line hidden
    
    #line 467 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
                      interface IVehicle : IKeyedObjectBase, IEntity, IDeconflictionEntity, IGpsEntity, IUserCreatable
    
    #line default
    #line hidden
    {
        
        #line 488 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        string Plate { get; set; }
        
        #line default
        #line hidden
        
        #line 498 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        string StateofPlate { get; set; }
        
        #line default
        #line hidden
        
        #line 508 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        string Vin { get; set; }
        
        #line default
        #line hidden
    }
}
