using SolreTro.Annotations.Attributes;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using SolreTro.DataTypes;
using SolreTro.Documents;
using SolreTro.Entities;
using SolreTro.Project;
using System.ComponentModel;

namespace SolreTro.Financials
{
    /// <summary>
    /// The generated entity interface for the <see cref="Deposit"/> entity.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IDeposit : IKeyedObjectBase, IBankItem, ICitableItem, ITransactionDetailItem, IUserCreatable
    {
        IMoney Amount { get; set; }

        IFuzzyDateTimeOffset CiteDate { get; set; }

        IMoney TotalChecks { get; set; }

        IMoney TotalCash { get; set; }

        IMoney CashWithheld { get; set; }

        [Association(name: "DepositItem", otherKey: null, thisKey: null)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource9FAAE5C6C2673C3C096282ADA76CC8614EAACC9466B2B6293DAE590DEF3B1556", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource9FAAE5C6C2673C3C096282ADA76CC8614EAACC9466B2B6293DAE590DEF3B1556", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource9FAAE5C6C2673C3C096282ADA76CC8614EAACC9466B2B6293DAE590DEF3B1556", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource9FAAE5C6C2673C3C096282ADA76CC8614EAACC9466B2B6293DAE590DEF3B1556", ResourceType = typeof(Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name ="resource9FAAE5C6C2673C3C096282ADA76CC8614EAACC9466B2B6293DAE590DEF3B1556", ShortName = "resource9FAAE5C6C2673C3C096282ADA76CC8614EAACC9466B2B6293DAE590DEF3B1556", Description = "resource9FAAE5C6C2673C3C096282ADA76CC8614EAACC9466B2B6293DAE590DEF3B1556", Prompt = "resource9FAAE5C6C2673C3C096282ADA76CC8614EAACC9466B2B6293DAE590DEF3B1556", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        ICollection<IDepositItem> DepositItems { get; set; }
    }
}
