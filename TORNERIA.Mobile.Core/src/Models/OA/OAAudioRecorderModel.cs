/*
 * Records voice clips through Plugin.AudioRecorder's AudioRecorderService and plays files through
 * AudioPlayer. One isPlayAudio flag tracks playback for every play, pause and finish path. The
 * parameterless constructor creates a recorder for capture. The player-only constructor backs the
 * shared instance returned by GetInstance. A recording runs StartRecordAudio, then
 * StopRecordAudio, then GetAudioFileName and GetAudioTime. The duration is measured in whole
 * seconds between the start and stop calls.
 */
using System;
using Plugin.AudioRecorder;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAAudioRecorderModel
    {
        /// <summary>
        /// The shared instance is built player-only, so its recorder is null. Recording,
        /// GetAudioFileName and PlayAudio with no path work only on instances made with the
        /// parameterless constructor.
        /// </summary>
        private static OAAudioRecorderModel SInstance = new OAAudioRecorderModel(onlyInitPlayer:true);


        AudioRecorderService recorder;
        AudioPlayer player;
        //录音时长
        int audioTimeOffset;
        //录音开始时间
        long oriDateTime;
        private string remberFilePath = "";

        public OAAudioRecorderModel()
        {

            // The recorder stops by itself after 60 seconds in total or 2 seconds of silence.
            recorder = new AudioRecorderService
            {
                StopRecordingAfterTimeout = true,
                TotalAudioTimeout = TimeSpan.FromSeconds(60),
                AudioSilenceTimeout = TimeSpan.FromSeconds(2)
            };
            // Creating a recording instance drops the shared one. The next GetInstance call then
            // builds a fresh player-only instance.
            if (SInstance != null)
            {
                SInstance = null;
            }
            player = new AudioPlayer();
            player.FinishedPlaying += Player_FinishedPlaying;


        }
        /// <summary>
        /// Sets up playback only. recorder stays null.
        /// </summary>
        public OAAudioRecorderModel(bool onlyInitPlayer)
        {

            player = new AudioPlayer();
            player.FinishedPlaying += Player_FinishedPlaying;
        }
        /// <summary>
        /// 开始录制
        /// </summary>
        /// <returns>The record audio.</returns>
        public async System.Threading.Tasks.Task StartRecordAudio()
        {
            try
            {
                if (!recorder.IsRecording)
                {
                    // 10,000,000 ticks of 100 ns make one second, so this is whole seconds,
                    // truncated.
                    oriDateTime = DateTime.Now.Ticks / 10000000;
                    Console.WriteLine(oriDateTime);

                    // StartRecording yields a task whose result is another task. Awaiting both
                    // means this method completes only when that inner task does, which the plugin
                    // completes once recording ends. A second call while recording does nothing.
                    await await recorder.StartRecording();

                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// 结束录制
        /// </summary>
        /// <returns>The record audio.</returns>
        public async System.Threading.Tasks.Task StopRecordAudio()
        {
            try
            {
                if (recorder.IsRecording)
                    await recorder.StopRecording();

                long nowDate = DateTime.Now.Ticks / 10000000;
                Console.WriteLine(nowDate);
                // Example: a start at second 100.9 stores 100, and a stop at 103.1 stores 103,
                // giving 3 seconds. The value is taken at this call, not when the recorder stopped
                // itself on timeout or silence.
                audioTimeOffset = (int)(nowDate - oriDateTime);
                Console.WriteLine(audioTimeOffset);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 录制完毕文件名字
        /// </summary>
        /// <returns>The audio file name.</returns>
        public String GetAudioFileName()
        {
            return recorder.FilePath;
        }

        /// <summary>
        /// 获取录音时长
        /// </summary>
        /// <returns>The audio time.</returns>
        public int GetAudioTime()
        {
            return audioTimeOffset;
        }
        /// <summary>
        /// 播放录制的音频文件  播放和暂停则要看状态
        /// </summary>
        public bool PlayAudioWithCallBack(String filePath,Action transCallBack)
        {
            // The callback is replaced before any check, so even a refused call takes over the
            // finish notification.
            finishAction = transCallBack;
            try
            {
                //相同文件
                if (remberFilePath == filePath && isPlayAudio == true)
                {
                    return false;
                }
                remberFilePath = filePath;
                isPlayAudio = true;
                string playFileStr = filePath;
                if (playFileStr != null)
                {
                    player.Play(playFileStr);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                isPlayAudio = false;
                Console.WriteLine(ex.ToString());
                return false;
            }
        }




        /// <summary>
        /// 播放录制的音频文件  播放和暂停则要看状态
        /// </summary>
        public bool PlayAudio(String filePath=null)
        {
            try
            {
                if (isPlayAudio == true)
                {
                    return false;
                }
                isPlayAudio = true;
                // With no path, it plays the last recording through recorder.FilePath. Unlike
                // PlayAudioWithCallBack, it refuses any file while playback is active.
                string playFileStr = filePath == null ? recorder.FilePath : filePath;
                if (playFileStr != null)
                {
                    player.Play(playFileStr);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                isPlayAudio = false;
                Console.WriteLine(ex.ToString());
                return false;
            }

        }

        System.Action finishAction = null;
        /// <summary>
        /// Shared by every play method, pausePlay and Player_FinishedPlaying. It is set before Play
        /// and cleared on finish, pause or exception.
        /// </summary>
        bool isPlayAudio = false;
        /// <summary>
        /// 播放完成回调函数
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void Player_FinishedPlaying(object sender, EventArgs e)
        {
            // The flag is cleared before the callback runs, so the callback can start another
            // playback.
            isPlayAudio = false;
            if (finishAction != null)
            {
                finishAction.Invoke();
            }
        }
        /// <summary>
        /// 暂停播放
        /// </summary>
        public void pausePlay()
        {
            if (isPlayAudio)
            {
                player.Pause();
                isPlayAudio = false;
            }
        }
        /// <summary>
        /// 判断是否在播放
        /// </summary>
        /// <returns><c>true</c>, if playing was ised, <c>false</c> otherwise.</returns>
        public bool isPlaying()
        {
            return isPlayAudio;

        }

        /// <summary>
        /// Lazily creates the player-only instance when it has been dropped or not yet made.
        /// </summary>
        public static OAAudioRecorderModel GetInstance()
        {
            if (SInstance == null)
            {
                SInstance = new OAAudioRecorderModel(onlyInitPlayer:true);
            }
            return SInstance;
        }
    }
}
