/*
 * Declares registering a keyboard callback that receives an int, plus removing or hiding the
 * notice.
 */
using System;

namespace TORNERIA.Mobile.Core.Services.OA
{
    public interface KeyboardNoticeService
    {
        void AddKeyboardNotice(Action<int> callBack);

        void RemoveKeyboardNotice();

        void HiddenKeyboardNotice();
    }
}
