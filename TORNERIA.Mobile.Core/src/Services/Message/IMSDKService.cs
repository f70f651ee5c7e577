/*
 * Declares IM SDK setup, login that reports through an object callback, an unread-count update and
 * logout.
 */
using System;

namespace TORNERIA.Mobile.Core.Services.Message
{
    public interface IMSDKService
    {
        void InitSDK(int sdkAPP);

        void Login(string userSign, string imSig, string accountType, Action<object> callBack);

        void UpdateMessageCount(int messageCount);

        void LoginOut();
    }
}
