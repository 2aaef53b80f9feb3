// Stand-in for the MvvmCross 5 Messenger plugin (MvvmCross.Plugins.Messenger): MvxMessage, IMvxMessenger with
// SubscribeOnMainThread and Publish, and the token that keeps a subscription alive.
using System;
using System.Collections.Generic;
using MvvmCross.Forms.Presenters;

namespace MvvmCross.Plugins.Messenger
{
    public abstract class MvxMessage
    {
        protected MvxMessage(object sender)
        {
            // A null sender is stored as given in this stub, whereas MvvmCross throws
            // ArgumentNullException.
            Sender = sender;
        }

        public object Sender { get; }
    }

    /// <summary>Holds its subscription: the messenger only keeps a weak reference, so dropping the token ends it.</summary>
    public sealed class MvxSubscriptionToken
    {
        /// <summary>
        /// This token is not IDisposable, unlike the MvvmCross one, which unsubscribes on Dispose;
        /// here a subscription ends only when the token is dropped and collected.
        /// </summary>
        internal MvxSubscriptionToken(object subscription)
        {
            Subscription = subscription;
        }

        internal object Subscription { get; }
    }

    public interface IMvxMessenger
    {
        MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage;

        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
    }

    public class MvxMessengerHub : IMvxMessenger
    {
        readonly List<WeakReference<Action<MvxMessage>>> _subscriptions = new List<WeakReference<Action<MvxMessage>>>();

        public MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage
        {
            Action<MvxMessage> subscription = message =>
            {
                if (message is TMessage typed)
                    MvxFormsViewDispatcher.RunOnMainThread(() => deliveryAction(typed));
            };
            lock (_subscriptions)
                _subscriptions.Add(new WeakReference<Action<MvxMessage>>(subscription));
            return new MvxSubscriptionToken(subscription);
        }

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            var live = new List<Action<MvxMessage>>();
            lock (_subscriptions)
            {
                _subscriptions.RemoveAll(w => !w.TryGetTarget(out _));
                foreach (var weak in _subscriptions)
                    if (weak.TryGetTarget(out var subscription))
                        live.Add(subscription);
            }
            foreach (var subscription in live)
                subscription(message);
        }
    }
}
