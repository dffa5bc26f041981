using System.Collections.Generic;

// The setup of a battle level: its waves of monsters.
public class LevelConfig
{
    public List<WaveSetConfig> waves = new List<WaveSetConfig>();

    public WaveSetConfig GetWaveByIndex(int index)
    {
        return index >= 0 && index < waves.Count ? waves[index] : null;
    }
}
