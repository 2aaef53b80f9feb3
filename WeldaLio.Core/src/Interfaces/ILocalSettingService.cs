/*
 * Declares a settings store with an untyped string-keyed indexer, typed properties for token, user
 * name, last splash time, app type, icon type, analytics flag, configuration and title, and a Save
 * method.
 */
using WeldaLio.Core.WebApi;
using System;

namespace WeldaLio.Core.Interfaces
{
    public interface ILocalSettingService
    {
        object this[string key] { get;set; }

        string Token {get;set;}

        string UserName { get; set; }

        DateTime? LastSplashDateTime { get;set; }

        CustomAppType AppType { get;set; }

        IconType AppIconType { get; set; }

        bool EnableUMAnalytics { get; set; }

        string AppConfiguration { get; set; }

        string AppTitleName { get; set; }

        void Save();
    }
}
