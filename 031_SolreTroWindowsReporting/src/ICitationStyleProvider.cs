/*
 * Exposes local style definitions as a string list and a string-keyed dictionary, plus commands to
 * show linked or attached style definitions.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Telerik.Windows.Documents.Model.Styles;

namespace SolreTro.Windows.Reporting;

public interface ICitationStyleProvider
{
    List<string> LocalStyleDefinitions { get; }

    IDictionary<string, StyleDefinition> LocalStyleDefinitionsDictionary { get; }

    ICommand ShowLinkedStyleDefinitionCommand { get; }

    ICommand ShowAttachedStyleDefinitionCommand { get; }

}
