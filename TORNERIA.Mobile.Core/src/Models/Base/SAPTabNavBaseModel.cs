/*
 * Tab-aware base view model that carries navigation requests and badge updates between view models
 * as TabPageNavModel messages on the Prism TabNavInfoEvent. A tab child page publishes through
 * AsyncTabPageNavigatonTo or UpdateTabbedPageBadgeNum. Any instance that called AddTabNavNotice
 * receives each message on the UI thread in TabNavInfoCommand, where it either applies a badge or
 * performs the navigation itself. Destroy removes that subscription.
 */
using System;
using Prism.Events;
using Prism.Navigation;
using TORNERIA.Mobile.Core.Models.MessageEvent.Main;
using TORNERIA.Mobile.Core.Resource;

namespace TORNERIA.Mobile.Core.Models.Base
{
    public class SAPTabNavBaseModel : SAPCallBackBaseModel
    {
        public SAPTabNavBaseModel(INavigationService navigationService,
            IEventAggregator eventAggregator
            )
       : base(navigationService)
        {
            _eventAggregator = eventAggregator;
        }

        IEventAggregator _eventAggregator;
        TabNavInfoEvent crEvent;
        string _tabName;
        /// <summary>
        /// Must be called before this instance can receive messages. A non-null tabName makes the
        /// handler ignore navigation requests unless the current navigation path ends in MainPage.
        /// </summary>
        public void AddTabNavNotice(string tabName = null)
        {
            _tabName = tabName;

            crEvent = _eventAggregator.GetEvent<TabNavInfoEvent>();
            //[new插]
            crEvent.Subscribe(TabNavInfoCommand, ThreadOption.UIThread);
        }

        //页面收到通知
        public async void TabNavInfoCommand(TabPageNavModel t)
        {


            // Badge messages are passed on with isSend false, so the base version returns at once
            // and nothing is republished; subclasses apply the badge. TransParams must be a string
            // here.
            if (t.IsBadgeNum) //通知tabbar页面改变badge number
            {

                UpdateTabbedPageBadgeNum(t.BadgeNumIndex, (string)t.TransParams, false);
                return;
            }

            var curNavString = NavigationService.GetNavigationUriPath();
            // Subscribers registered without a tab name handle every navigation request.
            if (_tabName != null && !curNavString.EndsWith("MainPage")) //通知Tab中的某一个子页面改变数据
            {
                return;

            }




            // With a callback, the later back payload of this navigation reaches the requester's
            // CallBack.
            if (t.CallBack != null)
            {
                await AsyncNavigatonTo(t.PageName, t.TransParams, false, false, true, transCallBack: t0 => 
                {
                    t.CallBack(t0);
                });
            }
            else
            {
                // Only the no-callback branch checks the result; on failure the exception text is
                // shown as an error toast.
                var result = await AsyncNavigatonTo(t.PageName, t.TransParams, false, false, true);
                if (!result.Success)
                {
                    Helpers.ToastHelper.ShowToastError(result.Exception.ToString());
                }
            }

        }

        /// <summary>
        /// isSend true publishes a badge message. isSend false is how the handler applies a
        /// received badge, which the base version ignores.
        /// </summary>
        public virtual void UpdateTabbedPageBadgeNum(int index, string numbers, bool isSend = true)
        {
            if (isSend == false)
            {
                return;
            }

            var tModel = new TabPageNavModel() { BadgeNumIndex = index, IsBadgeNum = true, TransParams = numbers };
            _eventAggregator.GetEvent<TabNavInfoEvent>().Publish(tModel);
        }


        public override void AsyncTabPageNavigatonTo(string pageName, object parameters, bool useModalNavigation = false, CallBack transCallBack = null)
        {
            // The message's CallBack is left null, so the receiving handler takes its no-callback
            // branch; the handler is kept on this instance instead.
            var tModel = new TabPageNavModel() { PageName = pageName, TransParams = parameters, UseModalNavigation = useModalNavigation };
            if (transCallBack != null)
            {
                _myCallBack = transCallBack;
            }


            _eventAggregator.GetEvent<TabNavInfoEvent>().Publish(tModel);
        }

       

        public override void Destroy()
        {
            // Null-safe because AddTabNavNotice may never have been called.
            crEvent?.Unsubscribe(TabNavInfoCommand);
        }
    }
}
