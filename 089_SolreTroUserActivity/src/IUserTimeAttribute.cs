#nullable enable
using System.ComponentModel;
using SolreTro.DataTypes;
using SolreTro.Project;
using DataAnnotations = System.ComponentModel.DataAnnotations;
using SolreTro.UserActivity.Properties;
using SDCS = System.Diagnostics.CodeAnalysis;

namespace SolreTro.UserActivity
{
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IUserTimeAttribute
        : SolreTro.DataTypes.IKeyedObjectBase, ITimeAttribute, SolreTro.Project.ITaggable, SolreTro.Project.INoteable, SolreTro.Project.IUserCreatable
    {
        string Description { get; set; }

    }
}
