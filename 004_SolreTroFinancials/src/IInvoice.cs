using SolreTro.Annotations.Attributes;
using System.CodeDom.Compiler;
using SolreTro.DataTypes;
using SolreTro.Project;

namespace SolreTro.Financials
{
    /// <summary>
    /// The generated entity interface for the <see cref="Invoice"/> entity.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IInvoice : IKeyedObjectBase, IUserCreatable
    {
        string InvoiceNumber { get; set; }

        IMoney InvoiceAmount { get; set; }
    }
}
