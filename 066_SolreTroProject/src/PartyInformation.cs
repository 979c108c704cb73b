using SolreTro.DataTypes;

namespace SolreTro.Project
{
    /// <summary>
    /// Interface for summaryable money entities 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface ISummaryMoneyObject : global::SolreTro.DataTypes.IKeyedObjectBase, global::SolreTro.Project.ISummaryObject
    {
        /// <summary>
        /// Gets or sets SummaryMoney - Money that will be used for summary
        /// </summary>
        global::SolreTro.DataTypes.IMoney SummaryMoney
        {
            get;
        }
    }

    /// <summary>
    /// Interface for summaryable entities 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface ISummaryObject : global::SolreTro.DataTypes.IKeyedObjectBase
    {
        /// <summary>
        /// Gets or sets SummaryDescription - Summary description
        /// </summary>
        string SummaryDescription
        {
            get;
        }
    }
}
