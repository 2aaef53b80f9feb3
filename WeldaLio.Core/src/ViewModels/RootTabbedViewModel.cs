/*
 * Hosts the root tabs: initialization starts navigation to the statistics, device, optional
 * quality and account tabs in that order, waits for all of them, then subscribes on the main
 * thread to notification messages. A report-finish notification opens the report details page for
 * the message's id; other message types are ignored.
 */
using WeldaLio.Core.Messages;
using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WeldaLio.Core.ViewModels
{
    public class RootTabbedViewModel : BaseViewModel
    {
        private readonly IMvxNavigationService _navigationService;

        private readonly IMvxMessenger _messenger;

        public RootTabbedViewModel(IMvxNavigationService navigationService, IMvxMessenger messenger)
        {
            this._navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            this._messenger = messenger;
        }



        MvxSubscriptionToken _mvxSubscription;
        private void OnNotificationMessage(NotificationMessage obj)
        {
            // Notifications without a payload are ignored.
            if (obj.Message != null)
            {
                switch (obj.Message.MsgType)
                {
                    case Utilily.RemoteMessageType.ReportFinish://报工结束消息
                        {
                            this.For<ReportDetailsDeviceViewModel>()
                           .WithParam(o => o.CurReportId, obj.Message.Id)
                           .Navigate();
                        }
                        break;
                }
            }
        }

        protected override async Task OnSafeInitialize()
        {
            List<Task> tabbedsTaskList = new List<Task>
            {
                this._navigationService.Navigate<RootStatisticsViewModel>(),
                _navigationService.Navigate<RootDeviceViewModel>()
            };
            // The quality tab is added only when IsYunYaZhu is true, placing it before the account
            // tab.
            if (IsYunYaZhu)
            {
                tabbedsTaskList.Add(_navigationService.Navigate<RootQualityViewModel>());
            }
            tabbedsTaskList.Add(_navigationService.Navigate<RootMeViewModel>());

            await Task.WhenAll(tabbedsTaskList);

            // Subscribing after the tabs finish means notifications sent during tab navigation are
            // not handled here.
            _mvxSubscription = _messenger.SubscribeOnMainThread<NotificationMessage>(OnNotificationMessage);

            await base.OnSafeInitialize();
        }
    }
}
