using UnityEngine;

// The level's spawn settings as the spawners hand them to Level.CreateHero: a hero to place.
public class LevelConfig
{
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
