namespace SolreTro.Entities
{
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.Entities.Properties;
    using SolreTro.Platform;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    
    
    #pragma warning disable 1591
    
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    
    #line 478 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
    
            public
    
    #line default
    #line hidden
    
    #line 478 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
                      interface IPerson : IKeyedObjectBase, IPersonBusiness, IEntity, IDeconflictionEntity
    
    #line default
    #line hidden
    {
        
        #line 495 "C:\Projects\SolreTro\GpsTracking\SolutionExample\Project.xml"
        IIdentityBase IdentityBase { get; set; }
        
        #line default
        #line hidden
    }
}
