/*
 * Plays wav files through a single shared SoundPlayer, either once or looping, and simulates pause
 * and resume by stopping and replaying. Play stores the looping flag and sets IsPlaying, and
 * PauseMusic stops playback and clears IsPlaying. ResumeMusic replays Current_MusicFile from its
 * beginning with the last flag. Play never assigns Current_MusicFile, so ResumeMusic acts only
 * after a caller has set it.
 */
using System.Media;

namespace YaoHaoSysMainV2.Utils
{
    /// <summary>
    /// 背景音乐播放（wav）
    /// </summary>
    public static class MusicPlay
    {
        /// <summary>
        /// A single player serves the whole process, so starting any file stops whatever was
        /// playing before.
        /// </summary>
        private static readonly SoundPlayer player = new SoundPlayer();
        private static bool isRepeat = false;

        /// <summary>
        /// 当前音乐文件
        /// </summary>
        public static string Current_MusicFile { get; set; }

        /// <summary>
        /// 是否正在播放
        /// </summary>
        public static bool IsPlaying { get; private set; }

        /// <summary>
        /// 播放一次
        /// </summary>
        public static void PlayMusic(string file)
        {
            Play(file, false);
        }

        /// <summary>
        /// 循环播放
        /// </summary>
        public static void PlayMusic_Repeat(string file)
        {
            Play(file, true);
        }

        /// <summary>
        /// 暂停：SoundPlayer 不能暂停，停止播放并记住当前文件
        /// </summary>
        public static void PauseMusic(string s)
        {
            // Stopping discards the playback position, so a later ResumeMusic starts the file
            // again from its beginning.
            player.Stop();
            IsPlaying = false;
        }

        /// <summary>
        /// 继续：重新播放当前文件
        /// </summary>
        public static void ResumeMusic(string s)
        {
            if (!string.IsNullOrEmpty(Current_MusicFile))
            {
                Play(Current_MusicFile, isRepeat);
            }
        }

        private static void Play(string file, bool repeat)
        {
            // Stopping first ends a looping sound before the new location is assigned and loaded.
            player.Stop();
            player.SoundLocation = file;
            isRepeat = repeat;
            if (repeat)
            {
                player.PlayLooping();
            }
            else
            {
                // SoundPlayer.Play loads and plays the file on another thread and returns at once.
                player.Play();
            }
            IsPlaying = true;
        }
    }
}
