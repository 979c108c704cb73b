using System.Runtime.CompilerServices;

// The document viewer (SolreTro.Windows.Documents) converts viewer annotations with the internal
// AnnotationExtensions of this assembly.
[assembly: InternalsVisibleTo("SolreTro.Windows.Documents")]
