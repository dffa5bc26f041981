using System.Collections.Generic;
using UnityEngine;

// The setup of a battle level: its waves of monsters; and a hero to place, as the spawners hand it
// to Level.CreateHero.
public class LevelConfig
{
    public List<WaveSetConfig> waves = new List<WaveSetConfig>();

    public WaveSetConfig GetWaveByIndex(int index)
    {
        return index >= 0 && index < waves.Count ? waves[index] : null;
    }

    public class HeroItem
    {
        public class HeroPos
        {
            public Vector3 pos;
            public float rotation;
            public float speed;
        }

        public eGameForce force;
        public int object_id;
        public int typeid;
        public HeroPos heroPos;
        public int heroHp;
        public int fashionID;
        public string heroName;
        public int vipLevel;
    }
}
