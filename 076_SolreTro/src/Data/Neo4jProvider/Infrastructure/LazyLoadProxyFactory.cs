/*
 * Generates, once per entity type, a sealed runtime subclass that implements IContextProxy and
 * loads relationship properties lazily. Every read-write proxiable property gets a private loaded
 * flag and overriding accessors. The getter calls LazyLoadImplementor.LoadRelatedValue the first
 * time, and any assignment marks the flag. Generated types are cached in a static dictionary
 * shared by every factory instance. Alongside each type, compiled delegates are kept that read and
 * write the base properties and the loaded flags without running the lazy load; GetProxyTypeInfo
 * returns them.
 */
namespace SolreTro.Data.Neo4jProvider.Infrastructure
{
    using SolreTro.DataTypes;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Reflection.Emit;

    public sealed class LazyLoadProxyFactory
    {
        #region Constants

        /// <summary>
        /// Prefix of each generated private bool field, e.g. a property named Orders gets the field
        /// hasLoadedOrders.
        /// </summary>
        private const string HasLoadedMemberPrefix = "hasLoaded";
        /// <summary>
        /// Static, so proxy types are shared across factory instances and generated only once per
        /// entity type.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, ProxyTypeInfo> DynamicProxyCache = new ConcurrentDictionary<Type, ProxyTypeInfo>();

        #endregion // Constants

        #region Methods

        /// <summary>
        /// Creates an instance of the lazy-load proxy type for the given type.
        /// </summary>
        public object Create(Type targetType, Neo4jContext context)
        {
            // Dynamic proxies cache
            _ = DynamicProxyCache.GetOrAdd(targetType, (item) =>
            {
                return GenerateProxyType(item);
            });

            // GetOrAdd may run the generator more than once under contention, but only one entry
            // is stored, and the instance is always created from the stored entry. The proxy's
            // only constructor takes the context.
            return Activator.CreateInstance(DynamicProxyCache[targetType].ProxyType, context);
        }

        /// <summary>
        /// Returns null for any type not yet passed to Create, since entries are only added there.
        /// </summary>
        public ProxyTypeInfo GetProxyTypeInfo(Type realType)
        {
            DynamicProxyCache.TryGetValue(realType, out ProxyTypeInfo info);
            return info;
        }

        private ProxyTypeInfo GenerateProxyType(Type targetType)
        {
            // This is a deferred Where query. It is enumerated twice: once to emit the members,
            // and again after CreateType to build the delegates.
            IEnumerable<PropertyInfo> properties = targetType.GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(item =>
            {
                return ProxyTypeHelper.IsProxiableProperty(item);
            });

            var dynamicAssemblyName = new AssemblyName("Neo4jDynamicProxy");
            // Run access keeps the assembly in memory only. Each generated type gets its own new
            // dynamic assembly.
            var dynamicAssembly = AssemblyBuilder.DefineDynamicAssembly(dynamicAssemblyName, AssemblyBuilderAccess.Run);
            var dynamicModule = dynamicAssembly.DefineDynamicModule(dynamicAssemblyName.Name);

            var loadRelatedValueMethod = typeof(LazyLoadImplementor).GetMethod(nameof(LazyLoadImplementor.LoadRelatedValue));
            var typeBuilder = dynamicModule.DefineType(
                $"<{targetType.Name}>_Proxy",
                TypeAttributes.Public | TypeAttributes.Sealed,
                targetType,
                new[] { typeof(IContextProxy) });

            // The constructor stores the context in a private field. The explicit
            // IContextProxy.Context getter returns that field, and LazyLoadImplementor reads the
            // context through that interface.
            var context = this.AddContextConstructor(typeBuilder, targetType, typeof(Neo4jContext));
            this.ExplicitlyImplementIProxyContext(typeBuilder, context);

            IDictionary<string, Func<object, object>> propertyInitializerGetters = new Dictionary<string, Func<object, object>>();
            IDictionary<string, Action<object, object>> propertyInitializerSetters = new Dictionary<string, Action<object, object>>();

            foreach (var property in properties)
            {
                if (!ProxyTypeHelper.IsProxiableProperty(property))
                {
                    continue;
                }

                var getter = property.GetGetMethod();
                var setter = property.GetSetMethod();

                // Only properties with both public accessors get overrides, because the emitted
                // getter writes the loaded value back through the setter.
                if (getter != null &&
                    setter != null)

                {
                    // Defaults to false on a new proxy. It becomes true once the property has been
                    // assigned, either by the lazy load or by user code.
                    var propertyLoadingState = typeBuilder.DefineField(HasLoadedMemberPrefix + property.Name, typeof(bool), FieldAttributes.Private);
                    var propertyBuilder = typeBuilder.DefineProperty(
                        property.Name,
                        PropertyAttributes.None,
                        property.PropertyType,
                        Type.EmptyTypes);
                    // Family (4) OR FamANDAssem (2) gives 6, which is the access value for Public,
                    // so the emitted accessors are public.
                    var getMethodAttributes = MethodAttributes.Family | MethodAttributes.FamANDAssem |
                                              MethodAttributes.HideBySig |
                                              MethodAttributes.SpecialName;

                    // When the base accessor is virtual, the new method overrides it by name and
                    // signature, because NewSlot is not set. Otherwise it only hides the base
                    // accessor and runs only when called through the proxy type.
                    if (getter?.IsVirtual == true || setter?.IsVirtual == true)
                    {
                        getMethodAttributes |= MethodAttributes.Virtual;
                    }

                    var getMethodBuilder = typeBuilder.DefineMethod(
                        "get_" + property.Name,
                        getMethodAttributes,
                        property.PropertyType,
                        Type.EmptyTypes);
                    var getterIL = getMethodBuilder.GetILGenerator();
                    var alreadyLoadedLabel = getterIL.DefineLabel();
                    // The local holds hasLoaded == false. When it is true, the branch is skipped
                    // and control goes straight to the final read.
                    getterIL.DeclareLocal(typeof(bool));
                    getterIL.Emit(OpCodes.Ldarg_0);
                    getterIL.Emit(OpCodes.Ldfld, propertyLoadingState);
                    getterIL.Emit(OpCodes.Ldc_I4_0);
                    getterIL.Emit(OpCodes.Ceq);
                    getterIL.Emit(OpCodes.Stloc_0);
                    getterIL.Emit(OpCodes.Ldloc_0);
                    getterIL.Emit(OpCodes.Brfalse_S, alreadyLoadedLabel);
                    // The first this is the target of the setter call, and the second is the
                    // instance argument to LoadRelatedValue.
                    getterIL.Emit(OpCodes.Ldarg_0);
                    getterIL.Emit(OpCodes.Ldarg_0);
                    getterIL.Emit(OpCodes.Ldstr, propertyBuilder.Name);
                    getterIL.Emit(OpCodes.Call, loadRelatedValueMethod.MakeGenericMethod(property.PropertyType));
                    // Callvirt on a virtual base setter dispatches to the proxy's own setter
                    // below, which is what sets the loaded flag.
                    getterIL.Emit(OpCodes.Callvirt, setter);
                    getterIL.MarkLabel(alreadyLoadedLabel);
                    // Call, not Callvirt, reaches the base getter non-virtually. A virtual
                    // dispatch would land back in this override and recurse.
                    getterIL.Emit(OpCodes.Ldarg_0);
                    getterIL.Emit(OpCodes.Call, getter);
                    getterIL.Emit(OpCodes.Ret);

                    propertyBuilder.SetGetMethod(getMethodBuilder);

                    var setMethodBuilder = typeBuilder.DefineMethod(
                        "set_" + property.Name,
                        getMethodAttributes,
                        null,
                        new[] { property.PropertyType });

                    var setterIL = setMethodBuilder.GetILGenerator();
                    // The flag is set before the value is stored. The base setter is then invoked
                    // non-virtually so it does not re-enter this override.
                    setterIL.Emit(OpCodes.Ldarg_0);
                    setterIL.Emit(OpCodes.Ldc_I4_1);
                    setterIL.Emit(OpCodes.Stfld, propertyLoadingState);
                    setterIL.Emit(OpCodes.Ldarg_0);
                    setterIL.Emit(OpCodes.Ldarg_1);
                    setterIL.Emit(OpCodes.Call, setter);
                    setterIL.Emit(OpCodes.Ret);

                    propertyBuilder.SetSetMethod(setMethodBuilder);
                }
            }

            // The type must be finished before the delegates below are built, because they bind to
            // the runtime type's properties and fields.
            var runtimeImplementedType = typeBuilder.CreateType();

            var propertyHasLoadedGetters = new Dictionary<string, Func<object, bool>>();

            // Each map is keyed by property name and handed to ProxyTypeInfo together with the
            // base and proxy types.
            foreach (var property in properties)
            {
                propertyInitializerGetters.Add(property.Name, this.GetBaseGetter(runtimeImplementedType, property.Name));
                propertyInitializerSetters.Add(property.Name, this.GetBaseSetter(runtimeImplementedType, property.Name));
                propertyHasLoadedGetters.Add(property.Name, this.GetHasEvaluatedGetter(runtimeImplementedType, property.Name));
            }

            return (new ProxyTypeInfo(targetType, runtimeImplementedType, propertyInitializerGetters, propertyInitializerSetters, propertyHasLoadedGetters));
        }

        /// <summary>
        /// Adds a single-parameter constructor (context) which calls the base's parameterless constructor.
        /// </summary>
        private FieldBuilder AddContextConstructor(
            TypeBuilder typeBuilder,
            Type baseType,
            Type contextType)
        {
            var contextField = typeBuilder.DefineField("context", contextType, FieldAttributes.Private);
            // GetConstructor with an empty array finds only a public parameterless constructor.
            // Without one, the emitted constructor would have nothing to call, so this throws.
            var baseConstructor = baseType.GetConstructor(new Type[] { });

            if (baseConstructor == null)
            {
                throw new ArgumentException("The context model type must support a parameterless constructor.");
            }

            var constructor = typeBuilder.DefineConstructor(
                MethodAttributes.Public,
                CallingConventions.Standard,
                new[] { contextType });

            var constructorIL = constructor.GetILGenerator();
            constructorIL.Emit(OpCodes.Ldarg_0);
            constructorIL.Emit(OpCodes.Call, baseConstructor);
            constructorIL.Emit(OpCodes.Ldarg_0);
            constructorIL.Emit(OpCodes.Ldarg_1);
            constructorIL.Emit(OpCodes.Stfld, contextField);
            constructorIL.Emit(OpCodes.Ret);

            return contextField;
        }

        private void ExplicitlyImplementIProxyContext(
            TypeBuilder typeBuilder,
            FieldBuilder contextField)
        {
            // A private, final, new-slot method with an explicit override mapping is an explicit
            // interface implementation. The context is therefore reachable only through
            // IContextProxy.
            MethodBuilder methodBuilder = typeBuilder.DefineMethod(
                $"{nameof(IContextProxy)}.get_{nameof(IContextProxy.Context)}",
                MethodAttributes.NewSlot | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig |
                MethodAttributes.SpecialName | MethodAttributes.Private,
                contextField.FieldType,
                Type.EmptyTypes);
            ILGenerator contextGetterIL = methodBuilder.GetILGenerator();
            contextGetterIL.Emit(OpCodes.Ldarg_0);
            contextGetterIL.Emit(OpCodes.Ldfld, contextField);
            contextGetterIL.Emit(OpCodes.Ret);
            typeBuilder.DefineMethodOverride(methodBuilder, typeof(IContextProxy).GetMethod($"get_{nameof(IContextProxy.Context)}"));
        }

        private Func<object, object> GetBaseGetter(
            Type proxyType,
            string propertyName)
        {
            // The base type's accessor is used, so reading through the delegate never triggers the
            // proxy's lazy load.
            var baseGetter = proxyType.BaseType.GetProperty(propertyName).GetGetMethod();

            if (baseGetter == null)
            {
                throw new ArgumentException("The " + propertyName + " does not have a public get accessor.");
            }

            // Passing proxyType as the owner associates the dynamic method with the generated
            // type. Value-type results are boxed so every getter fits Func<object, object>.
            var method = new DynamicMethod(
                "getBase_" + propertyName,
                typeof(object),
                new[] { typeof(object) },
                proxyType);
            var il = method.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Call, baseGetter);

            if (baseGetter.ReturnType.IsValueType)
            {
                il.Emit(OpCodes.Box, baseGetter.ReturnType);
            }

            il.Emit(OpCodes.Ret);

            return (Func<object, object>)method.CreateDelegate(typeof(Func<object, object>));
        }

        private Action<object, object> GetBaseSetter(
            Type proxyType,
            string propertyName)
        {
            var property = proxyType.BaseType.GetProperty(propertyName);
            var baseSetter = property.GetSetMethod();

            if (baseSetter == null)
            {
                throw new ArgumentException("The " + propertyName + " does not have a public set accessor.");
            }

            // Calls the base setter non-virtually, so writing through this delegate never sets the
            // loaded flag.
            var method = new DynamicMethod(
                "setBase_" + propertyName,
                null,
                new[] { typeof(object), typeof(object) },
                proxyType);
            var il = method.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_1);

            // A null argument for a value-type property makes Unbox_Any throw
            // NullReferenceException. For reference types, Castclass throws InvalidCastException
            // on a value of the wrong type.
            if (property.PropertyType.IsValueType)
            {
                // Unbox_Any leaves the value itself on the stack.
                il.Emit(OpCodes.Unbox_Any, property.PropertyType);
            }
            else
            {
                il.Emit(OpCodes.Castclass, property.PropertyType);
            }

            il.Emit(OpCodes.Call, baseSetter);
            il.Emit(OpCodes.Ret);

            return (Action<object, object>)method.CreateDelegate(typeof(Action<object, object>));
        }

        private Func<object, bool> GetHasEvaluatedGetter(
            Type proxyType,
            string propertyName)
        {
            // Reads the private flag field directly, letting callers check whether a property was
            // loaded or assigned without triggering a load.
            var hasEvaluatedField = proxyType.GetField(HasLoadedMemberPrefix + propertyName, BindingFlags.NonPublic | BindingFlags.Instance);

            var method = new DynamicMethod(
                "get_hasLoaded" + propertyName,
                typeof(bool),
                new[] { typeof(object) },
                proxyType);
            var il = method.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldfld, hasEvaluatedField);
            il.Emit(OpCodes.Ret);

            return (Func<object, bool>)method.CreateDelegate(typeof(Func<object, bool>));
        }

        #endregion Methods
    }
}
