/*
 * Bindable row model with an index, id, title and content. Only Content, IsFirstCell and
 * IsSelected go through SetProperty and raise PropertyChanged. Title, PlaceHolder, IsLastCell and
 * the other properties are plain auto-properties, so changing them after binding does not refresh
 * a bound view.
 */
using Prism.Mvvm;
using System;

namespace TORNERIA.Mobile.Core.Models.Common
{
    /// <summary>
    /// 基础TitleContent
    /// </summary>
    public class CommonTitleContentModel : BindableBase
    {
        public bool IsBindingSelf { get; set; }
        public int Index { get; set; }
        public long ID { get; set; }
        public string Title { get; set; }
        private string _content;
        public string Content
        {
            get { return _content; }
            set { SetProperty(ref _content, value); }
        }//内容
        public string PlaceHolder { get; set; }//提示
        public string TemplateName { get; set; }
        private bool _isfirst;
        public bool IsFirstCell
        {
            get
            {
                return _isfirst;
            }
            set
            {
                SetProperty(ref _isfirst, value);
            }
        }
        public bool IsLastCell { get; set; }
        private bool _isSelected;
        /// <summary>
        /// 是否选中当前行cell（仿微信客户页面选中cell背景高亮）
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); }
        }
        public CommonTitleContentModel()
        {

        }
        /// <summary>
        /// Sets Index, Title and Content only. IsFirstCell, IsSelected and the other flags keep
        /// their defaults of false, 0 or null.
        /// </summary>
        public CommonTitleContentModel(string title, string content, int index)
        {
            Index = index;
            Title = title;
            Content = content;
        }
    }
}
