using System;
using SolreTro.DataTypes.Mapping;

namespace CitationEditor.Mapping
{
    /// <summary>
    /// Transitional compatibility class for the obsolete IDataMapper system.
    /// This class is deprecated and should be removed once all code is migrated
    /// to use the Source Generator-based mapping extension methods.
    /// </summary>
    public static class MapConfiguration
    {
        /// <summary>
        /// Created on the first read of Mapper and reused by every later read; the wrapper keeps no
        /// state of its own.
        /// </summary>
        private static IMapper? _mapper;

        /// <summary>
        /// Gets a transitional mapper adapter for legacy code that still references MapConfiguration.Mapper.
        /// This adapter uses the new Source Generator-based mapping extension methods internally.
        /// </summary>
        [Obsolete("Use extension methods directly: source.ToViewModel<T>() or source.MapTo<T>(). This property will be removed.")]
        public static IMapper Mapper
        {
            get
            {
                // Lazy creation, so nothing is built unless legacy code asks for Mapper.
                if (_mapper == null)
                {
                    _mapper = new MapperCompatibilityWrapper();
                }
                return _mapper;
            }
        }

        /// <summary>
        /// Internal wrapper that adapts legacy IMapper interface to use new extension methods.
        /// </summary>
        private class MapperCompatibilityWrapper : IMapper
        {
            /// <summary>
            /// Passes a null context, so any mapping that relies on a context receives none through
            /// this path.
            /// </summary>
            public T Map<T>(object source)
            {
                // Use the new extension method system
                return source.MapTo<T>(autoMapper: null);
            }

            /// <summary>
            /// Keeps the caller's explicit source and destination types rather than inferring them
            /// from the object.
            /// </summary>
            public object Map(object source, Type sourceType, Type destinationType)
            {
                // Delegate to extension methods directly with explicit types
                return source.MapTo(sourceType, destinationType, autoMapper: null);
            }
        }
    }
}
