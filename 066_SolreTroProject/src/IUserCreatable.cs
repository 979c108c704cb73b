namespace SolreTro.Project
{
    /// <summary>
    /// Mix-in that marks a project object type as one the user can create
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IUserCreatable : global::SolreTro.DataTypes.IKeyedObjectBase
    {
    }
}
