/*
 * An editor that reports its focus state to the binding source through IsEditStatus and lets the
 * binding source open or close the keyboard through IsShowKeyboard. Gaining focus sets
 * IsEditStatus to true and losing it sets it to false. Setting IsShowKeyboard calls Focus or
 * Unfocus, which then raise those same focus events.
 */
using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.Mobile.Core.Controls;
using Xamarin.Forms;
using Vapolia.Lib.Ui;
using TORNERIA.Mobile.Core.Services.OA;

namespace TORNERIA.Mobile.Core.Controls
{
	public class OAEditorEx:EditorEx
	{
        public static readonly BindableProperty RichTextProperty =
           BindableProperty.Create("RichText", typeof(string), typeof(OAEditorEx), null, BindingMode.OneWay, null, RichTextChanged);
        public string RichText
        {
            get => (string)GetValue(RichTextProperty);
            set => SetValue(RichTextProperty, value);
        }

        public static readonly BindableProperty OAAtListProperty =
            BindableProperty.Create("OAAtList", typeof(List<AtModel>), typeof(OAEditorEx), null);
        public List<AtModel> OAAtList
        {
            get => (List<AtModel>)GetValue(OAAtListProperty);
            set => SetValue(OAAtListProperty, value);
        }

        public static readonly BindableProperty IsShowKeyboardProperty =
            BindableProperty.Create("IsShowKeyboard", typeof(bool), typeof(OAEditorEx), null, BindingMode.OneWay, null, IsShowKeyboardChanged);

        public bool IsShowKeyboard
        {
            get => (bool)GetValue(IsShowKeyboardProperty);
            set => SetValue(IsShowKeyboardProperty, value);
        }
        /// <summary>
        /// OneWayToSource: the control writes this value to the bound property, and changes made on
        /// the source side are not passed back to the control.
        /// </summary>
        public static readonly BindableProperty IsEditStatusProperty =
           BindableProperty.Create("IsEditStatus", typeof(bool), typeof(OAEditorEx), null, BindingMode.OneWayToSource, null);
        public bool IsEditStatus
        {
            get => (bool)GetValue(IsEditStatusProperty);
            set => SetValue(IsEditStatusProperty, value);
        }

        public OAEditorEx()
		{
			Focused += EditorFocusNotice;
            Unfocused += EditorUnFocusNotice;
		}
        private void EditorFocusNotice(object sender,EventArgs e)
        {
            IsEditStatus = true;
            Console.WriteLine("EditorFocusNotice");
        }
        private void EditorUnFocusNotice(object sender, EventArgs e)
        {
            IsEditStatus = false;
            Console.WriteLine("EditorUnFocusNotice");
        }
        /// <summary>
        /// Matches the TextChanged handler signature and writes the previous and the new text to
        /// the console.
        /// </summary>
        public void TextChangeAction(object sender, TextChangedEventArgs e)
        {
            var old = e.OldTextValue;
            var newstr = e.NewTextValue;

            Console.WriteLine(old);
            Console.WriteLine(newstr);
        }

        /// <summary>
        /// Runs only when the bound value actually changes. Setting true again after the user has
        /// closed the keyboard does not refocus the editor unless the value has gone through false
        /// first.
        /// </summary>
        private static void IsShowKeyboardChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
                return;
            if (newValue is bool isShowKeyboard)
            {
                OAEditorEx editor = (OAEditorEx)bindable;
                if (isShowKeyboard)
                    editor.Focus();
                else
                    editor.Unfocus();

            }
        }
        private static void RichTextChanged(BindableObject bindable, object oldValue, object newValue)
        {

        }
    }
}
