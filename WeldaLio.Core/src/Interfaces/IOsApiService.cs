/*
 * Defines screen orientation and icon enums and an OS service interface for closing the app,
 * orientation, status bar visibility, icon switching, screen size, device tags and alias,
 * page-view logging, and writing content to an SD card path. Device tags are read through a
 * callback, not a return value.
 */
using System;
using System.Collections.Generic;

namespace WeldaLio.Core.Interfaces
{
    public enum ScreenOrientation
    {
        Unspecified,
        Landscape,
        Portrait
    }

    public enum IconType
    {
        GALRITIA,
        SELTAVEX
    }

    public interface IOsApiService
    {
        void CloseApplication();

        ScreenOrientation CurrentOrientation { get; set; }

        void HideStatusBar();

        void ShowStatusBar();

        void ChangeIcon(IconType type);

        int ScreenWidth { get; }

        int ScreenHeight { get; }

        //友盟统计API
        void GetDeviceTags(Action<List<string>> action);

        void AddDeviceTags(List<string> tags);

        void RemoveDeviceTags(List<string> tags);

        void SetDeviceAlias(string alias, string typeName);

        void BeginLogPageView(string name);

        void EndLogPageView(string name);

        void SaveToSDCard(string path, string content);
    }
}
