/*
 * Declares modal UI operations: an activity indicator around an async delegate, an alert, yes/no
 * dialogs with a text or View body, and a yes/no dialog with a font icon.
 */
using System.Threading.Tasks;
using System;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace TorvaNia.Shared.Services.Interfaces
{
    public interface IDialogService
    {
        Task ShowActivityIndicator(Func<Task> activity, string alertTitle = null, bool autoHide = false);
        /// <summary>
        /// Optional defaults such as "OK" and center alignment are compiled into each call site.
        /// </summary>
        Task ShowAlertAsync(string title, string message, string okBtnTitle = "OK", TextAlignment textAlign = TextAlignment.Center);
        Task<bool> ShowDialogAsync(string title, string message, string yesBtnTitle = null, string noBtnTitle = null, TextAlignment textAlign = TextAlignment.Center);
        Task<bool> ShowDialogAsync(string title, View messageView, string yesBtnTitle = null, string noBtnTitle = null);
        Task<bool> ShowDialogWithFontIconAsync(string title, string message, string imageSource, string imageStyle, string yesBtnTitle = null, string noBtnTitle = null);
    }
}
