// Stand-in for Shiny.SpeechRecognition: the phone's speech recognizer. The app only names the type (a parameter
// of OASpeechRecognitionModel.StartSpeechRecognition, whose body is empty), so it has no members.
namespace Shiny.SpeechRecognition
{
    public interface ISpeechRecognizer
    {
    }
}
