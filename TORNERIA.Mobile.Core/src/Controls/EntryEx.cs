/*
 * Extends Entry with bindable commands for text changes and for finishing input, plus a flag that
 * focuses the field and moves the cursor to the end. Each command's property-changed callback
 * wires an event or delegate the first time a non-null command arrives. After that, the wired
 * handler reads the current command each time it runs. Finishing input is split by platform: iOS
 * attaches to TextFieldDidEndEditingAction, while other platforms attach to FoucsAction. Both
 * paths execute DoneCommand with the same two-element list built from the parameter and the text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using TORNERIA.Mobile.Core.Models.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class EntryEx:Entry
    {
        /// <summary>
        /// Subscribed by AndroidHandleDoneCommand with a handler that runs the done logic when
        /// passed false; this class never invokes it, so it takes effect only when something
        /// outside calls it.
        /// </summary>
        public Action<bool> FoucsAction;
        /// <summary>
        /// Subscribed by OnDoneCommandChanged on iOS; like FoucsAction, this class never invokes it
        /// itself.
        /// </summary>
        public Action<string> TextFieldDidEndEditingAction;
        public EntryEx():base()
        {
            // The later ClearButtonVisibility assignment wins, so the clear button ends up hidden;
            // the color lookup throws if the application resources lack the SAPBlack key.
            ClearButtonVisibility = ClearButtonVisibility.WhileEditing;
            ReturnType = ReturnType.Done;
            TextColor = (Color)Application.Current.Resources["SAPBlack"];
            ClearButtonVisibility = ClearButtonVisibility.Never;
        }




        /// <summary>
        /// Only a change to true acts, by focusing the entry; a change to false does not unfocus
        /// it.
        /// </summary>
        public static readonly BindableProperty AutoShowKeyboardProperty =
      BindableProperty.Create("AutoShowKeyboard", typeof(bool), typeof(EntryEx), null, BindingMode.TwoWay, null, AutoShowKeyboardChanged);

        public bool AutoShowKeyboard
        {
            get { return (bool)GetValue(AutoShowKeyboardProperty); }
            set { SetValue(AutoShowKeyboardProperty, value); }
        }


        public static readonly BindableProperty DoneCommandProperty =
       BindableProperty.Create("DoneCommand", typeof(ICommand), typeof(EntryEx), null, BindingMode.TwoWay, null, OnDoneCommandChanged);

        public static readonly BindableProperty DoneCommandParameterProperty =
      BindableProperty.Create("DoneCommandParameter", typeof(object), typeof(EntryEx), null, BindingMode.TwoWay, null, null);

        /// <summary>
        /// This and AndroidForceToShowKeyboard have no change callback, and this class never reads
        /// them; they only carry an integer through binding.
        /// </summary>
        public static readonly BindableProperty AndroidUnFocusProperty =
BindableProperty.Create("AndroidUnFocus", typeof(int), typeof(EntryEx), 0, BindingMode.TwoWay, null, null);


        public static readonly BindableProperty TextChangedCommandProperty =
      BindableProperty.Create("TextChangedCommand", typeof(ICommand), typeof(EntryEx), null, BindingMode.TwoWay, null, TextChangedCommandChanged);


        public static readonly BindableProperty AndroidForceToShowKeyboardProperty =
      BindableProperty.Create("AndroidForceToShowKeyboard", typeof(int), typeof(EntryEx), 0, BindingMode.TwoWay, null, null);

        public int AndroidUnFocus
        {
            get { return (int)GetValue(AndroidUnFocusProperty); }
            set { SetValue(AndroidUnFocusProperty, value); }
        }

        public int AndroidForceToShowKeyboard
        {
            get { return (int)GetValue(AndroidForceToShowKeyboardProperty); }
            set { SetValue(AndroidForceToShowKeyboardProperty, value); }
        }

        public ICommand DoneCommand
        {
            get { return (ICommand)GetValue(DoneCommandProperty); }
            set { SetValue(DoneCommandProperty, value); }
        }

        public ICommand TextChangedCommand
        {
            get { return (ICommand)GetValue(TextChangedCommandProperty); }
            set { SetValue(TextChangedCommandProperty, value); }
        }

        public object DoneCommandParameter
        {
            get { return GetValue(DoneCommandParameterProperty); }
            set { SetValue(DoneCommandParameterProperty, value); }
        }

        static void TextChangedCommandChanged(BindableObject bindable, object oldValue, object newValue)
        {

            // A null command is ignored without unhooking, so an already attached TextChanged
            // handler stays and skips execution while the property is null.
            if (newValue == null)
            {
                return;
            }
            EntryEx myCustomControl = (EntryEx)bindable;
            myCustomControl.HandleTextChangedCommand();
        }

        /// <summary>
        /// Keeps TextChanged subscribed at most once, however often the command is replaced.
        /// </summary>
        bool configTextAction = false;
        void HandleTextChangedCommand()
        {
            if (configTextAction)
            {
                return;
            }
            configTextAction = true;
            this.TextChanged += (s, e) =>
            {
                if (TextChangedCommand != null)
                {
                    // Passes the whole current Text rather than the event's old or new values.
                    TextChangedCommand.Execute(Text);
                }
            };
        }

        static void OnDoneCommandChanged(BindableObject bindable, object oldValue, object newValue)
        {

            if (newValue == null)
            {
                return;
            }

            EntryEx myCustomControl = (EntryEx)bindable;

            if (newValue is ICommand command)
            {
                // iOS goes through the end-editing delegate; every other platform goes through the
                // focus delegate.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    // Attaches only when the delegate is still empty, so assigning another
                    // DoneCommand adds no second handler.
                    if (myCustomControl.TextFieldDidEndEditingAction == null)
                    {
                        myCustomControl.TextFieldDidEndEditingAction += (e) => {

                            // Example: DoneCommandParameter null and Text "42" gives the list ["",
                            // "42".SAPToString()]; the command receives the list, not the text
                            // alone.
                            List<object> list = new List<object>();
                            if (myCustomControl.DoneCommandParameter == null)
                            {
                                list.Add("");
                            }
                            else
                            {
                                list.Add(myCustomControl.DoneCommandParameter);
                            }
                            list.Add(myCustomControl.Text.SAPToString());
                            myCustomControl.DoneCommand.Execute(list);


                        };
                    }
                }
                else
                {
                    myCustomControl.AndroidHandleDoneCommand();
                }
            }
        }



        void AndroidHandleDoneCommand()
        {

            // Same single-subscription rule as on iOS: a handler is added only while FoucsAction
            // is empty.
            if (this.FoucsAction == null)
            {

                this.FoucsAction += (e) => {

                    // Only a false argument triggers the command; true is ignored.
                    if (!e)
                    {

                        AndroidHandleDoneLogic();
                    }


                };
            }
        }


        void AndroidHandleDoneLogic()
        {
            // Same layout as the iOS handler: element 0 is the parameter or "", element 1 is the
            // text passed through SAPToString.
            List<object> list = new List<object>();
            if (this.DoneCommandParameter == null)
            {
                list.Add("");
            }
            else
            {
                list.Add(this.DoneCommandParameter);
            }
            list.Add(this.Text.SAPToString());
            this.DoneCommand.Execute(list);
        }


        static void AutoShowKeyboardChanged(BindableObject bindable, object oldValue, object newValue)
        {

            if (newValue == null)
            {
                return;
            }

            EntryEx myCustomControl = (EntryEx)bindable;
            if (newValue is bool value)
            {
                if (value)
                {
                    myCustomControl.Focus();
                    // Example: Text "abc" puts the cursor at 3; a null Text gives 0.
                    myCustomControl.CursorPosition = myCustomControl.Text?.Length ?? 0;
                }
            }
        }

        /// <summary>
        /// Plain flag with no binding support; nothing in this class reads it.
        /// </summary>
        public bool UseIOSDelegate
        {
            get => _useriosDelegate;
            set => _useriosDelegate = value;
        }

        private bool _useriosDelegate;
    }
}
