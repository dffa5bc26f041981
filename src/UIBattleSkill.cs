using UnityEngine;

// The battle's skill bar, under the UI root: a button for each skill slot opened to the player. A
// press on the button of slot i casts the main role's skill of the key CC_SkillStart + i (slot 1 is
// the attack) as its AI would (Role.CastSkill), unless disable_click is set.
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
            if (_mInstance == null)
            {
                _mInstance = new GameObject("UIBattleSkill").AddComponent<UIBattleSkill>();
                Luncher.AddToUIRoot(_mInstance.transform);
            }
            return _mInstance;
        }
    }

    // Adds the button "skill<i>" for each slot i whose bit is set: a box 100 UI units wide, in a row
    // at the bottom right of the screen.
    public void Fill(int slots)
    {
        for (int i = 0; i < 32; i++)
        {
            if ((slots & (1 << i)) == 0 || transform.Find("skill" + i) != null) continue;
            GameObject button = new GameObject("skill" + i);
            button.transform.SetParent(transform, false);
            button.transform.localPosition = new Vector3(30 + 110 * i, -300, 0);
            button.AddComponent<BoxCollider>().size = new Vector3(100, 100, 0);
            KeyMap key = KeyMap.CC_SkillStart + i;
            UIEventListener.Get(button).onPress = (go, down) =>
            {
                Role main = Role.GetMain();
                if (down && !disable_click && main != null) main.CastSkill(key);
            };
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
