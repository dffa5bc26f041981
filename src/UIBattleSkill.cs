using UnityEngine;

// The battle's skill bar: a button for each skill slot opened to the player.
public class UIBattleSkill : MonoBehaviour
{
    private static UIBattleSkill _mInstance = null;

    public bool auto_mode;
    public bool disable_click;

    public bool visible
    {
        get { return gameObject.activeSelf; }
        set { gameObject.SetActive(value); }
    }

    public static UIBattleSkill Intance
    {
        get
        {
            if (_mInstance == null) _mInstance = new GameObject("UIBattleSkill").AddComponent<UIBattleSkill>();
            return _mInstance;
        }
    }

    // Adds the button "skill<i>" for each slot i whose bit is set.
    public void Fill(int slots)
    {
        for (int i = 0; i < 32; i++)
        {
            if ((slots & (1 << i)) != 0 && transform.Find("skill" + i) == null)
                new GameObject("skill" + i).transform.SetParent(transform, false);
        }
        auto_mode = Level.runAsAutoMode;
    }

    // Adds the button of a skill made in the battle ("skill_<id>") and returns its name.
    public string ZdgCreatSkill(int skillId)
    {
        string name = "skill_" + skillId;
        if (transform.Find(name) == null)
            new GameObject(name).transform.SetParent(transform, false);
        return name;
    }
}
