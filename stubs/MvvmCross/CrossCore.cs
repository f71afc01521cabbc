// Stand-in for MvvmCross 3's Cirrious.CrossCore (not served by NuGet): the IoC container with
// constructor injection, the creatable-types registration helpers, value converters and the trace.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Cirrious.CrossCore.Exceptions;
using Cirrious.CrossCore.IoC;
using Cirrious.CrossCore.Platform;

namespace Cirrious.CrossCore
{
    public static class Mvx
    {
        public static void RegisterSingleton<TInterface>(TInterface instance)
        {
            MvxSimpleIoCContainer.Instance.RegisterSingleton(typeof(TInterface), instance);
        }

        public static void RegisterType<TInterface, TType>() where TType : TInterface
        {
            MvxSimpleIoCContainer.Instance.RegisterType(typeof(TInterface), typeof(TType));
        }

        public static void ConstructAndRegisterSingleton<TInterface, TType>() where TType : TInterface
        {
            RegisterSingleton<TInterface>((TInterface)IocConstruct(typeof(TType)));
        }

        public static T Resolve<T>()
        {
            return (T)MvxSimpleIoCContainer.Instance.Resolve(typeof(T));
        }

        public static bool CanResolve<T>()
        {
            return MvxSimpleIoCContainer.Instance.CanResolve(typeof(T));
        }

        public static object IocConstruct(Type type)
        {
            return MvxSimpleIoCContainer.Instance.IocConstruct(type);
        }

        public static void Trace(string message)
        {
            if (CanResolve<IMvxTrace>())
            {
                Resolve<IMvxTrace>().Trace(MvxTraceLevel.Diagnostic, "mvx", message);
            }
        }
    }
}

namespace Cirrious.CrossCore.IoC
{
    public class MvxSimpleIoCContainer
    {
        private readonly Dictionary<Type, Func<object>> _resolvers = new Dictionary<Type, Func<object>>();

        public static MvxSimpleIoCContainer Instance { get; private set; }

        /// <summary>
        /// Starts a new, empty container; every setup run begins with one.
        /// </summary>
        public static void Initialize()
        {
            Instance = new MvxSimpleIoCContainer();
        }

        public void RegisterSingleton(Type serviceType, object instance)
        {
            _resolvers[serviceType] = () => instance;
        }

        public void RegisterType(Type serviceType, Type implementationType)
        {
            _resolvers[serviceType] = () => IocConstruct(implementationType);
        }

        public void RegisterLazySingleton(Type serviceType, Type implementationType)
        {
            object instance = null;
            _resolvers[serviceType] = () => instance ?? (instance = IocConstruct(implementationType));
        }

        public bool CanResolve(Type serviceType)
        {
            return _resolvers.ContainsKey(serviceType);
        }

        public object Resolve(Type serviceType)
        {
            Func<object> resolver;
            if (!_resolvers.TryGetValue(serviceType, out resolver))
            {
                throw new MvxException("Failed to resolve type " + serviceType.FullName);
            }
            return resolver();
        }

        /// <summary>
        /// Uses the public constructor with the most parameters and resolves each parameter.
        /// </summary>
        public object IocConstruct(Type type)
        {
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            var arguments = constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray();
            return constructor.Invoke(arguments);
        }
    }

    public class ServiceTypeAndImplementationTypePair
    {
        public ServiceTypeAndImplementationTypePair(List<Type> serviceTypes, Type implementationType)
        {
            ServiceTypes = serviceTypes;
            ImplementationType = implementationType;
        }

        public List<Type> ServiceTypes { get; private set; }
        public Type ImplementationType { get; private set; }
    }

    public static class MvxTypeExtensions
    {
        public static IEnumerable<Type> CreatableTypes(this System.Reflection.Assembly assembly)
        {
            return assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && t.GetConstructors().Any());
        }

        public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string endingWith)
        {
            return types.Where(t => t.Name.EndsWith(endingWith, StringComparison.Ordinal));
        }

        public static IEnumerable<ServiceTypeAndImplementationTypePair> AsInterfaces(this IEnumerable<Type> types)
        {
            return types.Select(t => new ServiceTypeAndImplementationTypePair(t.GetInterfaces().ToList(), t));
        }

        public static void RegisterAsLazySingleton(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs)
        {
            foreach (var pair in pairs)
            {
                foreach (var serviceType in pair.ServiceTypes)
                {
                    MvxSimpleIoCContainer.Instance.RegisterLazySingleton(serviceType, pair.ImplementationType);
                }
            }
        }
    }
}

namespace Cirrious.CrossCore.Exceptions
{
    public class MvxException : Exception
    {
        public MvxException(string message)
            : base(message)
        {
        }
    }
}

namespace Cirrious.CrossCore.Platform
{
    public enum MvxTraceLevel
    {
        Diagnostic,
        Warning,
        Error
    }

    public interface IMvxTrace
    {
        void Trace(MvxTraceLevel level, string tag, string message);
    }
}

namespace Cirrious.CrossCore.Converters
{
    /// <summary>
    /// MvvmCross's IMvxValueConverter also declares ConvertBack, but this one has only Convert, so
    /// a converter here can only turn a source value into a target value.
    /// </summary>
    public interface IMvxValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public abstract class MvxValueConverter<TFrom, TTo> : IMvxValueConverter
    {
        protected virtual TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        object IMvxValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert((TFrom)value, targetType, parameter, culture);
        }
    }
}
