/*
 * Resolves named guide queries to live game objects and UI instances, and sends every other query
 * to the base ACData lookup. It is reached through a lazily created shared instance. When
 * constructed, it registers for GuideEventOccur so that any such event sets EntironmentChanged to
 * true. Any code watching that flag has to reset it itself.
 */
using UnityEngine;
using ACS;
using System;

internal class GuideData : ACS.ACData
{
    private static GuideData mInstance = null;
    static GuideData() { }
    /// <summary>
    /// Each constructed instance registers its own handler, not only the shared Default one.
    /// </summary>
    public GuideData() { EventManager.RegisterEvent(EventID.GuideEventOccur, e => EntironmentChanged = true); }
    public bool EntironmentChanged { get; internal set; }
    public static new GuideData Default
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new GuideData();
            }
            return mInstance;
        }
    }

    public override System.Object FindObjects(System.Object query)
    {
        if (query is String)
        {
            String objName = (String)query;
            if (objName == ACS.ACData.OWNER)// 查找主角
            {
                Role main = Role.MainForGuide();
                // If no main role is found, the query is rewritten and falls through to the base
                // lookup under that key.
                if (main == null) query = "_MAIN_ID_";
                else return main;
            }
            else if (objName == "_LEVEL_LOAD_END_")
            {
                // Returns a bool instead of an object, which is false while no scene exists.
                return Level.scene != null && Level.scene.isLoadEnd;
            }
            else if (objName == "_UISTICK_")
            {
                return UIStick.Intance;
            }
            else if (objName == "_UISTICK_POS_")
            {
                return UIStick.Intance .Pos;
            }
            else if (objName == "_UISKILL_")
            {
                return UIBattleSkill.Intance;
            }
            else if (objName == "_UITOP_")
            {
                return Normal_UIBattle_top.Intance;
            }
            else if (objName == "_PortalHolder_")
            {
                return Level.scene.GetPortalHolder();
            }
            else if (objName == "_MeshHolder_")
            {
                return Level.scene.GetOffMeshLinkHolder().FindChild("stop");
            }
            else if (objName == "_UIBGSTORY_")
            {
                return UIGuideBgStory.Intance;
            }
            else if (objName == "_UIBGSTORY_END_")
            {
                return GuideData.Default.GetUserData("BgStoryEnd");
            }
        }
        return base.FindObjects(query);
    }
    
}
