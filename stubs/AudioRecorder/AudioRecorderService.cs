// Stand-in for Plugin.AudioRecorder: the phone's microphone. It hears only silence, so a take is a real silent
// WAV file (16 kHz, mono, 16 bit) as long as the take lasted; with StopRecordingAfterTimeout the take ends by
// itself after AudioSilenceTimeout of silence (or TotalAudioTimeout when no silence timeout is set).
using System;
using System.IO;
using System.Threading.Tasks;

namespace Plugin.AudioRecorder
{
    public class AudioRecorderService
    {
        const int SampleRate = 16000;
        TaskCompletionSource<string> _take;
        DateTime _startTime;

        public bool StopRecordingAfterTimeout { get; set; }
        public TimeSpan TotalAudioTimeout { get; set; }
        public TimeSpan AudioSilenceTimeout { get; set; }
        public bool IsRecording { get; private set; }

        /// <summary>The WAV file of the last finished take; null before the first one.</summary>
        public string FilePath { get; private set; }

        /// <summary>Starts a take; the returned inner task ends with the file path when the take stops.</summary>
        public Task<Task<string>> StartRecording()
        {
            var take = new TaskCompletionSource<string>();
            _take = take;
            _startTime = DateTime.UtcNow;
            IsRecording = true;
            if (StopRecordingAfterTimeout)
            {
                TimeSpan limit = AudioSilenceTimeout > TimeSpan.Zero ? AudioSilenceTimeout : TotalAudioTimeout;
                if (limit > TimeSpan.Zero)
                    Task.Delay(limit).ContinueWith(_ => { if (_take == take) StopRecording(); });
            }
            return Task.FromResult(take.Task);
        }

        public Task StopRecording()
        {
            if (!IsRecording)
                return Task.CompletedTask;
            IsRecording = false;
            TimeSpan length = DateTime.UtcNow - _startTime;
            if (TotalAudioTimeout > TimeSpan.Zero && length > TotalAudioTimeout)
                length = TotalAudioTimeout;
            string path = Path.Combine(Path.GetTempPath(), $"recording_{DateTime.UtcNow.Ticks}.wav");
            WriteSilentWav(path, (int)(length.TotalSeconds * SampleRate));
            FilePath = path;
            _take.TrySetResult(path);
            return Task.CompletedTask;
        }

        static void WriteSilentWav(string path, int samples)
        {
            int dataSize = samples * 2;
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write(new[] { 'R', 'I', 'F', 'F' });
                writer.Write(36 + dataSize);
                writer.Write(new[] { 'W', 'A', 'V', 'E', 'f', 'm', 't', ' ' });
                writer.Write(16);                 // fmt chunk size
                writer.Write((short)1);           // PCM
                writer.Write((short)1);           // mono
                writer.Write(SampleRate);
                writer.Write(SampleRate * 2);     // bytes per second
                writer.Write((short)2);           // bytes per sample frame
                writer.Write((short)16);          // bits per sample
                writer.Write(new[] { 'd', 'a', 't', 'a' });
                writer.Write(dataSize);
                writer.Write(new byte[dataSize]);
            }
        }
    }
}
