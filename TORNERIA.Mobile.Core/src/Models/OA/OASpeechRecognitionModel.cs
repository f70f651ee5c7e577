/*
 * Declares one class whose single method takes a Shiny ISpeechRecognizer from the caller; the
 * method body is empty and returns immediately.
 */
using Acr.UserDialogs;
using Shiny;
using Shiny.SpeechRecognition;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Essentials;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OASpeechRecognitionModel
    {
        public void StartSpeechRecognition(ISpeechRecognizer speech)
        {
        }
    }
}
