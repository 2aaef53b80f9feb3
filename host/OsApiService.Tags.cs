// The IOsApiService tag members: the device's push tags through the push SDK binding (UMengPushBinding.Android),
// TagManager on the application context as the Android head does.
using System;
using System.Collections.Generic;
using Com.Umeng.Message.Common.Inter;
using Com.Umeng.Message.Tag;

namespace WeldaLio.Host
{
    public partial class OsApiService
    {
        /// <summary>
        /// The manager is fetched again on each access, and every tag member goes through it.
        /// </summary>
        static TagManager PushTags => TagManager.GetInstance(global::Android.App.Application.Context);

        /// <summary>
        /// This is asynchronous: action runs later from the SDK's callback, and only if the fetch
        /// succeeded. On failure it is never called.
        /// </summary>
        public void GetDeviceTags(Action<List<string>> action)
        {
            PushTags.GetTags(new TagListCallBack(action));
        }

        /// <summary>
        /// Fire-and-forget: the callback only logs on failure. The list is copied to an array for
        /// the Java call.
        /// </summary>
        public void AddDeviceTags(List<string> tags)
        {
            PushTags.AddTags(new TagCallBack("add"), tags.ToArray());
        }

        public void RemoveDeviceTags(List<string> tags)
        {
            PushTags.DeleteTags(new TagCallBack("delete"), tags.ToArray());
        }

        /// <summary>
        /// Deriving from Java.Lang.Object lets the SDK hold and call this as a Java listener.
        /// </summary>
        class TagListCallBack : global::Java.Lang.Object, TagManager.ITagListCallBack
        {
            readonly Action<List<string>> action;

            public TagListCallBack(Action<List<string>> action)
            {
                this.action = action;
            }

            public void OnMessage(bool ok, IList<string> tags)
            {
                // The tags are copied into a new .NET List before action receives them.
                if (ok)
                    action(new List<string>(tags));
                else
                    Console.WriteLine("[push] get tags failed");
            }
        }

        class TagCallBack : global::Java.Lang.Object, TagManager.ITCallBack
        {
            /// <summary>
            /// Names the operation, "add" or "delete", in the failure message.
            /// </summary>
            readonly string what;

            public TagCallBack(string what)
            {
                this.what = what;
            }

            public void OnMessage(bool ok, TagManagerResult result)
            {
                if (!ok)
                    Console.WriteLine("[push] " + what + " tags failed");
            }
        }
    }
}
