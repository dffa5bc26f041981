using System.Collections;
using System.Collections.Generic;
using UnityEngine;

// The game's sounds: effects by name, 2-D or 3-D on an object, and the background music, each with
// its switch. A sound's name is its path under Resources. Lua drives it (Lua_AudioManager) and calls
// update() every frame to free the effects that have ended.
public class AudioManager
{
    // Handed the source that plays an effect once its sound has loaded.
    public delegate void LoadAudioSourceCallBack(AudioSource source);

    private static AudioManager p_Singleton;

    private GameObject mRoot;
    private AudioSource mBgSource;
    private string mBgName;
    private bool mBgLoop;
    private bool mBgFlag = true;
    private bool mEffFlag = true;
    private List<AudioSource> mEffSources = new List<AudioSource>();
    private AudioListener mListener;

    // UI clicks make their sound when set.
    public bool ClickAudio = true;

    public bool effFlag
    {
        get { return mEffFlag; }
    }

    public static AudioManager singleton()
    {
        if (p_Singleton == null)
        {
            p_Singleton = new AudioManager();
        }
        return p_Singleton;
    }

    // The object that holds the 2-D sources, made again if the scene lost it.
    private GameObject root
    {
        get
        {
            if (mRoot == null)
            {
                mRoot = new GameObject("AudioManager");
                Object.DontDestroyOnLoad(mRoot);
                mBgSource = mRoot.AddComponent<AudioSource>();
                mEffSources.Clear();
            }
            return mRoot;
        }
    }

    private AudioSource bgSource
    {
        get
        {
            return root != null ? mBgSource : null;
        }
    }

    private static AudioClip Load(string name)
    {
        return ResourcesLoader.Load<AudioClip>(name, false);
    }

    public void playEff(string name)
    {
        playEff(name, 1f);
    }

    public void playEff(string name, float volume)
    {
        playEff(name, volume, 0);
    }

    public void playEff(string name, float volume, ulong delay)
    {
        playEff(name, volume, delay, null);
    }

    // The delay is in samples at 44.1 kHz.
    public void playEff(string name, float volume, ulong delay, LoadAudioSourceCallBack callBack)
    {
        if (!mEffFlag || string.IsNullOrEmpty(name))
        {
            return;
        }
        AudioSource source = play(Load(name), volume, delay);
        if (source != null && callBack != null)
        {
            callBack(source);
        }
    }

    public void playEff(AudioClip clip, float volume)
    {
        play(clip, volume, 0);
    }

    private AudioSource play(AudioClip clip, float volume, ulong delay)
    {
        if (!mEffFlag || clip == null)
        {
            return null;
        }
        AudioSource source = root.AddComponent<AudioSource>();
        mEffSources.Add(source);
        source.clip = clip;
        source.volume = volume;
        source.Play(delay);
        return source;
    }

    // A coroutine that plays the sound on the object.
    public IEnumerator play3DEff(string name, GameObject obj)
    {
        play3DEff(Load(name), obj, 1f);
        yield break;
    }

    public void play3DEff(AudioClip clip, GameObject obj, float volume)
    {
        if (!mEffFlag || clip == null || obj == null)
        {
            return;
        }
        AudioSource source = obj.GetComponent<AudioSource>();
        if (source == null)
        {
            source = obj.AddComponent<AudioSource>();
        }
        source.spatialBlend = 1f;
        source.clip = clip;
        source.volume = volume;
        source.Play();
    }

    // Frees the effect sources that have ended.
    public void update()
    {
        for (int i = mEffSources.Count - 1; i >= 0; i--)
        {
            AudioSource source = mEffSources[i];
            if (source == null || !source.isPlaying)
            {
                Object.Destroy(source);
                mEffSources.RemoveAt(i);
            }
        }
    }

    public void setEffFlag(bool flag)
    {
        mEffFlag = flag;
        if (!flag)
        {
            foreach (AudioSource source in mEffSources)
            {
                if (source != null)
                {
                    source.Stop();
                }
            }
        }
    }

    // Off stops the background music; on plays the last one again.
    public void setBgFlag(bool flag)
    {
        mBgFlag = flag;
        if (!flag)
        {
            bgSource.Stop();
        }
        else if (mBgName != null && !bgSource.isPlaying)
        {
            playBg(mBgName, mBgLoop);
        }
    }

    public bool getBgFlag()
    {
        return mBgFlag;
    }

    public void setBgMute(bool mute)
    {
        bgSource.mute = mute;
    }

    public void playBg(string name)
    {
        playBg(name, true);
    }

    public void playBg(string name, bool loop)
    {
        mBgName = name;
        mBgLoop = loop;
        if (!mBgFlag || string.IsNullOrEmpty(name))
        {
            return;
        }
        AudioClip clip = Load(name);
        if (clip != null)
        {
            bgSource.clip = clip;
            bgSource.loop = loop;
            bgSource.Play();
        }
    }

    // With clear, the music is forgotten: turning the flag on again does not play it.
    public void stopBg(bool clear)
    {
        bgSource.Stop();
        if (clear)
        {
            mBgName = null;
        }
    }

    // The scene's ears are on the object from now on.
    public void addAudioListen(GameObject obj)
    {
        if (obj == null)
        {
            return;
        }
        if (mListener != null && mListener.gameObject != obj)
        {
            Object.Destroy(mListener);
        }
        mListener = obj.GetComponent<AudioListener>();
        if (mListener == null)
        {
            mListener = obj.AddComponent<AudioListener>();
        }
    }
}
