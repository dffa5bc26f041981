using System.Collections.Generic;
using UnityEngine;

// The setup of a battle level: its waves of monsters; Level.CreateHero takes a hero's item.
public class LevelConfig
{
    public List<WaveSetConfig> waves = new List<WaveSetConfig>();

    public WaveSetConfig GetWaveByIndex(int index)
    {
        return index >= 0 && index < waves.Count ? waves[index] : null;
    }

    public class HeroItem
    {
        // Where the hero stands, which way it faces (degrees about y) and its walking speed.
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
        public float heroHp;
        public int fashionID;
        public string heroName;
        public int vipLevel;
    }
}
