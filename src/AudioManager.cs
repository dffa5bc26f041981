// The game's sounds. Audio output is a device that is not rebuilt (DESIGN.md): while effects are
// on, an effect that is played is only noted (lastEff, with its volume).
public class AudioManager
{
    private static AudioManager mInstance;

    public bool effFlag = true;
    public string lastEff;
    public float lastEffVolume;

    public static AudioManager singleton()
    {
        if (mInstance == null) mInstance = new AudioManager();
        return mInstance;
    }

    public void playEff(string key)
    {
        playEff(key, 1f);
    }

    public void playEff(string key, float volume)
    {
        if (!effFlag || string.IsNullOrEmpty(key)) return;
        lastEff = key;
        lastEffVolume = volume;
    }
}
