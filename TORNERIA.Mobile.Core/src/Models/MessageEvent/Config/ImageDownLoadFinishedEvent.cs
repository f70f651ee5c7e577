/*
 * A Prism event whose payload is an ImageFileInfoModel. That model pairs a FullUrl string with a
 * LocalFielName string, so subscribers receive both the remote address and the local file name.
 */
using Prism.Events;

namespace TORNERIA.Mobile.Core.Models.MessageEvent.Config
{
    /// <summary>
    /// 下载完图片后发出的事件
    /// </summary>
    public class ImageDownLoadFinishedEvent : Prism.Events.PubSubEvent<ImageFileInfoModel>
    {
        public ImageDownLoadFinishedEvent() : base()
        {

        }
    }

    /// <summary>
    /// 下载图片后，需要发送的事件model（IsDynamicProcessingBindingData为true，图片同时有fullurl和localurl）
    /// </summary>
    public class ImageFileInfoModel
    {
        public string FullUrl { get; set; }
        public string LocalFielName { get; set; }
    }
}
