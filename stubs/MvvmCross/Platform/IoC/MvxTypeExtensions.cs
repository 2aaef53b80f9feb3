// Stand-in for MvvmCross 5's type-registration extensions (MvvmCross.Platform.IoC), as App.Initialize calls them:
// CreatableTypes().EndingWith("Service").AsInterfaces().RegisterAsLazySingleton().
using System;
using System.Collections.Generic;
using System.Linq;

namespace MvvmCross.Platform.IoC
{
    /// <summary>A concrete class and the interfaces it is registered under.</summary>
    public class MvxTypeAndInterfaces
    {
        public Type ImplementationType { get; set; }
        public Type[] Interfaces { get; set; }
    }

    public static class MvxTypeExtensions
    {
        public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string endingWith)
        {
            return types.Where(t => t.Name.EndsWith(endingWith, StringComparison.Ordinal));
        }

        /// <summary>All interfaces of each class, internal ones included.</summary>
        public static IEnumerable<MvxTypeAndInterfaces> AsInterfaces(this IEnumerable<Type> types)
        {
            return types.Select(t => new MvxTypeAndInterfaces { ImplementationType = t, Interfaces = t.GetInterfaces() });
        }

        /// <summary>One lazily constructed instance per class, shared by all of its interfaces.</summary>
        public static void RegisterAsLazySingleton(this IEnumerable<MvxTypeAndInterfaces> pairs)
        {
            foreach (var pair in pairs.ToList())
            {
                if (pair.Interfaces.Length == 0)
                    continue;
                var type = pair.ImplementationType;
                Mvx.Container.RegisterLazySingleton(pair.Interfaces, () => Mvx.Container.IocConstruct(type));
            }
        }
    }
}
