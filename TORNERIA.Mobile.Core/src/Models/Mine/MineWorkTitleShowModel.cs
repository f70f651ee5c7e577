/*
 * Bindable header-tab model. Title, Color, the underline flag and the number badge all notify
 * through SetProperty, so a bound view refreshes when any of them changes. Index is a plain
 * property and does not notify.
 */
using Prism.Mvvm;
using System;

namespace TORNERIA.Mobile.Core.Models.Mine
{
    public class MineWorkTitleShowModel : BindableBase
    {
        public int Index { get; set; }
        private string _title;
        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }
        private string _color;
        public string Color
        {
            get { return _color; }
            set { SetProperty(ref _color, value); }
        }
        private bool _isShowDownLine;
        public bool IsShowDownLine
        {
            get { return _isShowDownLine; }
            set { SetProperty(ref _isShowDownLine, value); }
        }
        private bool _isShowNumber;
        public bool IsShowNumber
        {
            get { return _isShowNumber; }
            set { SetProperty(ref _isShowNumber, value); }
        }
        private string _number;
        public string Number
        {
            get { return _number; }
            set { SetProperty(ref _number, value); }
        }


    }
}
