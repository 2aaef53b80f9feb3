// Stand-in for MvvmCross 5's static service locator MvvmCross.Platform.Mvx: the members the app calls, over the
// container that the setup (MvvmCross.Forms.Platform.MvxFormsSetup) creates.
using System;
using MvvmCross.Platform.IoC;

namespace MvvmCross.Platform
{
    public static class Mvx
    {
        /// <summary>Replaced by MvxFormsSetup.Initialize, so every setup starts from an empty container.</summary>
        internal static MvxIoCContainer Container { get; set; } = new MvxIoCContainer();

        /// <summary>Throws for a type nobody registered.</summary>
        public static T Resolve<T>() where T : class
        {
            return (T)Container.Resolve(typeof(T));
        }

        /// <summary>Lazy: the factory runs once, on the first Resolve.</summary>
        public static void RegisterSingleton<TInterface>(Func<TInterface> constructor) where TInterface : class
        {
            Container.RegisterLazySingleton(new[] { typeof(TInterface) }, () => constructor());
        }

        public static void RegisterSingleton<TInterface>(TInterface instance) where TInterface : class
        {
            Container.Register(typeof(TInterface), () => instance);
        }

        /// <summary>Constructs now, with constructor injection, and registers the instance.</summary>
        public static void ConstructAndRegisterSingleton<TInterface, TType>()
            where TInterface : class
            where TType : class, TInterface
        {
            var instance = Container.IocConstruct(typeof(TType));
            Container.Register(typeof(TInterface), () => instance);
        }
    }
}
