// Stand-in for the MvvmCross 5 IoC container (MvvmCross.Platform.IoC): a type -> factory table with
// constructor injection, written from the app's calls (Mvx.Resolve / RegisterSingleton / ConstructAndRegisterSingleton).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MvvmCross.Platform.IoC
{
    public class MvxIoCContainer
    {
        readonly Dictionary<Type, Func<object>> _factories = new Dictionary<Type, Func<object>>();

        public void Register(Type type, Func<object> factory)
        {
            lock (_factories)
                _factories[type] = factory;
        }

        public bool CanResolve(Type type)
        {
            lock (_factories)
                return _factories.ContainsKey(type);
        }

        public object Resolve(Type type)
        {
            Func<object> factory;
            lock (_factories)
            {
                if (!_factories.TryGetValue(type, out factory))
                    throw new InvalidOperationException("Failed to resolve type " + type.FullName);
            }
            return factory();
        }

        /// <summary>
        /// Creates the type through its public constructor with the most parameters that can all be
        /// resolved; each parameter is resolved from this container.
        /// </summary>
        public object IocConstruct(Type type)
        {
            var ctors = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).ToList();
            if (ctors.Count == 0)
                throw new InvalidOperationException("No public constructor on " + type.FullName);
            var ctor = ctors.FirstOrDefault(c => c.GetParameters().All(p => CanResolve(p.ParameterType))) ?? ctors[0];
            var args = ctor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray();
            try
            {
                return ctor.Invoke(args);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// One instance, made on the first Resolve of any of the given types; a factory that throws is
        /// tried again on the next Resolve.
        /// </summary>
        public void RegisterLazySingleton(IEnumerable<Type> types, Func<object> factory)
        {
            var gate = new object();
            object instance = null;
            Func<object> single = () =>
            {
                lock (gate)
                    return instance ?? (instance = factory());
            };
            foreach (var type in types)
                Register(type, single);
        }
    }
}
