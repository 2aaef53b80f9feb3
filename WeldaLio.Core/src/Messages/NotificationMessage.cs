/*
 * A messenger message that parses a JSON payload into a RemoteMessage holding a message type and
 * an id.
 */
using WeldaLio.Utilily;
using MvvmCross.Plugins.Messenger;
using Newtonsoft.Json;
using System;

namespace WeldaLio.Core.Messages
{
    public class NotificationMessage : MvxMessage
    {
        public RemoteMessage Message { get; set; }

        public NotificationMessage(object sender, string jsonVal)
          : base(sender)
        {
            // A payload that fails to parse is written to the console and leaves Message null, so
            // subscribers need to check for null.
            try
            {
                Message = JsonConvert.DeserializeObject<RemoteMessage>(jsonVal);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
    }

    public class RemoteMessage
    {
        public RemoteMessageType MsgType { get; set; }
        public int Id { get; set; }
    }
}
