// Stand-in for Plugin.AudioRecorder: the phone's speaker. Play reads the file (a missing file throws) and
// raises FinishedPlaying once the WAV's length has passed; nothing is heard. Pause stops it.
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Plugin.AudioRecorder
{
    public class AudioPlayer
    {
        CancellationTokenSource _playing;

        public event EventHandler FinishedPlaying;

        public void Play(string pathToAudioFile)
        {
            double seconds = 0;
            using (var reader = new BinaryReader(File.OpenRead(pathToAudioFile)))
            {
                if (reader.BaseStream.Length >= 44 && new string(reader.ReadChars(4)) == "RIFF")
                {
                    reader.BaseStream.Position = 28;
                    int bytesPerSecond = reader.ReadInt32();
                    if (bytesPerSecond > 0)
                        seconds = (reader.BaseStream.Length - 44) / (double)bytesPerSecond;
                }
            }
            Pause();
            var playing = new CancellationTokenSource();
            _playing = playing;
            Task.Delay(TimeSpan.FromSeconds(seconds), playing.Token).ContinueWith(t =>
            {
                if (!t.IsCanceled)
                    FinishedPlaying?.Invoke(this, EventArgs.Empty);
            });
        }

        public void Pause()
        {
            _playing?.Cancel();
            _playing = null;
        }
    }
}
