// Stand-in for the base of MvvmCross 5's Forms page presentation attributes (MvvmCross.Forms.Presenters.Attributes).
using System;

namespace MvvmCross.Forms.Presenters.Attributes
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public abstract class MvxPagePresentationAttribute : Attribute
    {
        /// <summary>The page replaces Application.MainPage; the pages shown before it are dropped.</summary>
        public bool NoHistory { get; set; }
    }
}
