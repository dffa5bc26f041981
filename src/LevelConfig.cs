using UnityEngine;

// The roles that a level puts in: Level.CreateHero takes a hero's item.
public class LevelConfig
{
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
