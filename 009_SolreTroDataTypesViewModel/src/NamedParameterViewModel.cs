/*
 * Holds one optional name and value pair; both setters store through ChangeProperty, and
 * this.value separates the field from the setter's implicit value.
 */
namespace SolreTro.DataTypes.ViewModel
{
    public class NamedParameterViewModel : ViewModelBase, INamedParameter
    {
        private string? name = null;
        private string? value = null;
        public string? Name { get => name; set => ChangeProperty(ref name, value); }
        public string? Value { get => value; set => ChangeProperty(ref this.value, value); }
    }
}
