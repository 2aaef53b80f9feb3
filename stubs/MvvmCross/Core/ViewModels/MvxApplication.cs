// Stand-in for MvvmCross 5's MvxApplication and IMvxAppStart (MvvmCross.Core.ViewModels): the app's root object,
// whose Initialize registers its services, and the start entry it registers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MvvmCross.Core.ViewModels
{
    public interface IMvxAppStart
    {
        void Start(object hint = null);
    }

    public class MvxApplication
    {
        public virtual void Initialize()
        {
        }

        /// <summary>The concrete classes with a public constructor in this application's assembly.</summary>
        protected IEnumerable<Type> CreatableTypes()
        {
            return GetType().Assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters)
                .Where(t => t.GetConstructors().Length > 0);
        }
    }
}
