/*
 * When the action is entered, marks the current guide block as savable; Clone returns a fresh
 * instance that copies no state.
 */
using UnityEngine;

namespace ACS
{
    public class SaveGuideStatus : AC
    {
        public SaveGuideStatus() { }
        public override void OnEnter()
        {
            base.OnEnter();
            GuideBlock._currentBlock._cansave = true;
        }
        public override ACS.AC Clone()
        {
            return new SaveGuideStatus();
        }
    }
    
}
