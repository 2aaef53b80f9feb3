/*
 * Makes a touch-enabled label whose released touches call the overridable OnPopupEditorAsync. The
 * base method is empty, so derived classes supply whatever popup or editing behavior is wanted.
 */
using SkiaSharp.Views.Forms;
using System;
using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    /// <summary>
    /// 测试
    /// </summary>
    [Obsolete]
    public class SKPopEditor : SKLabel
    {
        internal SKPopEditor()
        {
            EnableTouchEvents = true;
        }

        protected override void OnTouch(SKTouchEventArgs e)
        {
            if (e.ActionType == SKTouchAction.Released)
            {
                OnPopupEditorAsync();
            }
            base.OnTouch(e);
        }

        protected virtual void OnPopupEditorAsync()
        {
        }
    }
}
