/*
 * Carries a TIMSDKEnum type, an integer code, text content and an untyped MessageInfo object as
 * one message record.
 */
using TORNERIA.Mobile.Core.Models.Enums;
using System;

namespace TORNERIA.Mobile.Core.Models.Message
{
    public class TIMMessageModel
    {
        public TIMSDKEnum Type { get; set; }

        public int Code { get; set; }

        public string Content { get; set; }

        public object MessageInfo { get; set; }
    }
}
