/*
 * Implements IGenericProvider by calling one of two factory delegates given at construction: one
 * for unnamed creation and one that takes a name.
 */
namespace SolreTro.DependencyInjection
{
    public class GenericProvider<TType> : IGenericProvider<TType>
    {
       
        private readonly Func<TType> _providerFunc;
        private readonly Func<string, TType> _keyedProviderFunc;

        public GenericProvider(Func<TType> providerFunc, Func<string, TType> keyedProviderFunc)
        {
            _providerFunc = providerFunc ?? throw new ArgumentNullException(nameof(providerFunc));
            _keyedProviderFunc = keyedProviderFunc ?? throw new ArgumentNullException(nameof(keyedProviderFunc));
        }

        public TType Create()
        {
            return _providerFunc.Invoke();
        }

        public TType Create(string name)
        {
            // The name is passed to the keyed delegate unchecked, so that delegate decides how to
            // handle null.
            return _keyedProviderFunc.Invoke(name);
        }
    }
}
