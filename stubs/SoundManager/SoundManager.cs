// Stand-in for EazyTools.SoundManager: music, sounds and UI sounds, each played by an Audio on an
// AudioSource of the engine stand-in, with on/off switches, duplicate checks, fades and global
// volumes.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace EazyTools.SoundManager
{
    public class Audio
    {
        public enum AudioType
        {
            Music,
            Sound,
            UISound
        }

        private static int nextId;

        public int audioID { get; private set; }
        public AudioType audioType { get; private set; }
        public AudioClip clip { get; private set; }
        public AudioSource audioSource { get; private set; }
        public float volume { get; set; }
        public bool loop { get; private set; }
        /// <summary>
        /// This flag is stored but never read in this stub, whereas in EazyTools a persisting audio
        /// keeps playing through a scene change.
        /// </summary>
        public bool persist { get; private set; }
        public float fadeInSeconds { get; private set; }
        public float fadeOutSeconds { get; set; }
        public bool paused { get; private set; }
        public bool stopping { get; private set; }
        private float fade = 1f;

        public Audio(AudioType audioType, AudioClip clip, bool loop, bool persist, float volume, float fadeInValue, float fadeOutValue)
        {
            audioID = ++nextId;
            this.audioType = audioType;
            this.clip = clip;
            this.loop = loop;
            this.persist = persist;
            this.volume = volume;
            fadeInSeconds = fadeInValue;
            fadeOutSeconds = fadeOutValue;
            audioSource = SoundManager.gameobject.AddComponent<AudioSource>();
            audioSource.clip = clip;
            audioSource.loop = loop;
        }

        public bool playing
        {
            get { return audioSource != null && audioSource.isPlaying; }
        }

        public void Play()
        {
            fade = fadeInSeconds > 0 ? 0 : 1;
            stopping = paused = false;
            audioSource.Play();
            ApplyVolume();
        }

        public void Stop()
        {
            if (fadeOutSeconds > 0 && playing)
                stopping = true;
            else
                audioSource.Stop();
        }

        public void Pause()
        {
            paused = playing;
            audioSource.Pause();
        }

        public void Resume()
        {
            if (paused)
                audioSource.UnPause();
            paused = false;
        }

        // Fades in after Play and out after Stop.
        internal void Update()
        {
            if (stopping)
            {
                fade -= Time.deltaTime / fadeOutSeconds;
                if (fade <= 0)
                {
                    stopping = false;
                    audioSource.Stop();
                }
            }
            else if (fade < 1)
            {
                fade = Mathf.Min(1f, fade + Time.deltaTime / fadeInSeconds);
            }
            ApplyVolume();
        }

        private void ApplyVolume()
        {
            audioSource.volume = volume * Mathf.Max(0, fade) * SoundManager.globalVolume * SoundManager.KindVolume(audioType);
        }
    }

    public class SoundManager : MonoBehaviour
    {
        private static readonly List<Audio> audios = new List<Audio>();
        private static GameObject _gameobject;
        private static bool musicOn = true;
        private static bool soundOn = true;
        private static AudioClip uiButtonClip;
        private static AudioClip drapButtonClip;

        public static bool ignoreDuplicateMusic;
        public static bool ignoreDuplicateSounds;
        public static bool ignoreDuplicateUISounds;
        public static float globalVolume = 1f;
        public static float globalMusicVolume = 1f;
        public static float globalSoundsVolume = 1f;
        public static float globalUISoundsVolume = 1f;

        public static GameObject gameobject
        {
            get
            {
                if (_gameobject == null)
                {
                    _gameobject = new GameObject("SoundManager");
                    _gameobject.AddComponent<SoundManager>();
                }
                return _gameobject;
            }
        }

        internal static float KindVolume(Audio.AudioType type)
        {
            return type == Audio.AudioType.Music ? globalMusicVolume : type == Audio.AudioType.Sound ? globalSoundsVolume : globalUISoundsVolume;
        }

        private void Update()
        {
            foreach (Audio audio in audios.ToArray())
            {
                audio.Update();
                if (!audio.playing && !audio.paused)
                {
                    audios.Remove(audio);
                    Destroy(audio.audioSource);
                }
            }
        }

        public static bool IsMusicOn()
        {
            return musicOn;
        }

        public static void SetMusicOn(bool on)
        {
            musicOn = on;
        }

        public static bool IsSoundOn()
        {
            return soundOn;
        }

        public static void SetSoundOn(bool on)
        {
            soundOn = on;
        }

        public static void SetUIButtonClip(AudioClip clip)
        {
            uiButtonClip = clip;
        }

        public static void SetDrapButtonClip(AudioClip clip)
        {
            drapButtonClip = clip;
        }

        private static IEnumerable<Audio> Of(Audio.AudioType? type)
        {
            if (_gameobject == null)
                audios.Clear();
            return audios.Where(a => type == null || a.audioType == type).ToArray();
        }

        public static Audio GetAudio(int audioID) { return Of(null).FirstOrDefault(a => a.audioID == audioID); }
        public static Audio GetAudio(AudioClip clip) { return Of(null).FirstOrDefault(a => a.clip == clip); }
        public static Audio GetMusicAudio(int audioID) { return Of(Audio.AudioType.Music).FirstOrDefault(a => a.audioID == audioID); }
        public static Audio GetMusicAudio(AudioClip clip) { return Of(Audio.AudioType.Music).FirstOrDefault(a => a.clip == clip); }
        public static Audio GetSoundAudio(int audioID) { return Of(Audio.AudioType.Sound).FirstOrDefault(a => a.audioID == audioID); }
        public static Audio GetSoundAudio(AudioClip clip) { return Of(Audio.AudioType.Sound).FirstOrDefault(a => a.clip == clip); }
        public static Audio GetUISoundAudio(int audioID) { return Of(Audio.AudioType.UISound).FirstOrDefault(a => a.audioID == audioID); }
        public static Audio GetUISoundAudio(AudioClip clip) { return Of(Audio.AudioType.UISound).FirstOrDefault(a => a.clip == clip); }

        // Starts nothing (and answers -1) while the kind's switch is off; with the kind's
        // ignore-duplicate flag set, a clip that already plays answers the playing audio's id.
        private static int Play(Audio.AudioType type, AudioClip clip, float volume, bool loop, bool persist, float fadeIn, float fadeOut)
        {
            bool on = type == Audio.AudioType.Music ? musicOn : soundOn;
            if (!on || clip == null)
                return -1;
            bool ignoreDuplicate = type == Audio.AudioType.Music ? ignoreDuplicateMusic : type == Audio.AudioType.Sound ? ignoreDuplicateSounds : ignoreDuplicateUISounds;
            Audio playing = Of(type).FirstOrDefault(a => a.clip == clip && a.playing);
            if (ignoreDuplicate && playing != null)
                return playing.audioID;
            var audio = new Audio(type, clip, loop, persist, volume, fadeIn, fadeOut);
            audios.Add(audio);
            audio.Play();
            return audio.audioID;
        }

        public static int PlayMusic(AudioClip clip) { return PlayMusic(clip, 1f, false, false, 0f, 0f, -1f, null); }
        public static int PlayMusic(AudioClip clip, float volume) { return PlayMusic(clip, volume, false, false, 0f, 0f, -1f, null); }
        public static int PlayMusic(AudioClip clip, float volume, bool loop, bool persist) { return PlayMusic(clip, volume, loop, persist, 0f, 0f, -1f, null); }
        public static int PlayMusic(AudioClip clip, float volume, bool loop, bool persist, float fadeInSeconds, float fadeOutSeconds) { return PlayMusic(clip, volume, loop, persist, fadeInSeconds, fadeOutSeconds, -1f, null); }

        // The music that plays fades out over currentMusicfadeOutSeconds (its own fade-out when
        // negative) as the new music starts.
        public static int PlayMusic(AudioClip clip, float volume, bool loop, bool persist, float fadeInSeconds, float fadeOutSeconds, float currentMusicfadeOutSeconds, Transform sourceTransform)
        {
            // This stub ignores sourceTransform, and the music's AudioSource stays on the shared
            // SoundManager object, whereas EazyTools uses that transform to place the audio in 3D
            // space.
            if (!musicOn || clip == null)
                return -1;
            if (!(ignoreDuplicateMusic && GetMusicAudio(clip)?.playing == true))
            {
                foreach (Audio music in Of(Audio.AudioType.Music))
                {
                    if (currentMusicfadeOutSeconds >= 0)
                        music.fadeOutSeconds = currentMusicfadeOutSeconds;
                    music.Stop();
                }
            }
            return Play(Audio.AudioType.Music, clip, volume, loop, persist, fadeInSeconds, fadeOutSeconds);
        }

        public static int PlaySound(AudioClip clip) { return PlaySound(clip, 1f, false, null); }
        public static int PlaySound(AudioClip clip, bool loop) { return PlaySound(clip, 1f, loop, null); }
        public static int PlaySound(AudioClip clip, float volume) { return PlaySound(clip, volume, false, null); }

        public static int PlaySound(AudioClip clip, float volume, bool loop, Transform sourceTransform)
        {
            // This stub ignores sourceTransform, as it does for music, so a sound is never placed
            // at the transform's position as it is in EazyTools.
            return Play(Audio.AudioType.Sound, clip, volume, loop, false, 0f, 0f);
        }

        public static int PlayUISound(AudioClip clip) { return PlayUISound(clip, 1f); }

        public static int PlayUISound(AudioClip clip, float volume)
        {
            return Play(Audio.AudioType.UISound, clip, volume, false, false, 0f, 0f);
        }

        public static int PlayUIButtonSound()
        {
            return PlayUISound(uiButtonClip);
        }

        public static int PlayDrapButtonSound()
        {
            return PlayUISound(drapButtonClip);
        }

        private static void Each(Audio.AudioType? type, System.Action<Audio> action)
        {
            foreach (Audio audio in Of(type))
                action(audio);
        }

        public static void StopAll() { StopAll(-1f); }

        public static void StopAll(float musicFadeOutSeconds)
        {
            StopAllMusic(musicFadeOutSeconds);
            StopAllSounds();
            StopAllUISounds();
        }

        public static void StopAllMusic() { StopAllMusic(-1f); }

        public static void StopAllMusic(float fadeOutSeconds)
        {
            Each(Audio.AudioType.Music, a =>
            {
                if (fadeOutSeconds >= 0)
                    a.fadeOutSeconds = fadeOutSeconds;
                a.Stop();
            });
        }

        public static void StopAllSounds() { Each(Audio.AudioType.Sound, a => a.Stop()); }
        public static void StopAllUISounds() { Each(Audio.AudioType.UISound, a => a.Stop()); }
        public static void PauseAll() { Each(null, a => a.Pause()); }
        public static void PauseAllMusic() { Each(Audio.AudioType.Music, a => a.Pause()); }
        public static void PauseAllSounds() { Each(Audio.AudioType.Sound, a => a.Pause()); }
        public static void PauseAllUISounds() { Each(Audio.AudioType.UISound, a => a.Pause()); }
        public static void ResumeAll() { Each(null, a => a.Resume()); }
        public static void ResumeAllMusic() { Each(Audio.AudioType.Music, a => a.Resume()); }
        public static void ResumeAllSounds() { Each(Audio.AudioType.Sound, a => a.Resume()); }
        public static void ResumeAllUISounds() { Each(Audio.AudioType.UISound, a => a.Resume()); }
    }
}
