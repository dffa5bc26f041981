/*
 * Derives the current frame number from the server time elapsed since room start and pushes it to
 * RealtimePVP in each LateUpdate; timestamp entities are only collected into a list.
 */
using System.Collections.Generic;
using UnityEngine;
using Network;

public  class PVPRoomManager
{


    List<SystemMSG.Entity> entities = new List<SystemMSG.Entity>();

    public long nextCalFrameTimestamp;
    public uint _curFrame;

    public uint curFrame
    {
        get
        {
            CalCurFrame();
            return _curFrame;
        }
    }

    void CalCurFrame()
    {
        // Recomputes only once the room start time is known and the next frame boundary has
        // passed. With a step of 50 and 120 elapsed, the frame is 2, the remainder is 20 and the
        // next check comes 30 later.
        if(Utils.timeForServerRoomStart != long.MaxValue &&  Utils.GetTimestamp() >= nextCalFrameTimestamp)
        {
            var diffTimestamp = Utils.GetDateTimeForServer() - Utils.timeForServerRoomStart;
            var remains = diffTimestamp % (int)Utils.frameTimestep;
            nextCalFrameTimestamp = Utils.GetTimestamp() + ((int)Utils.frameTimestep - remains);
            _curFrame = (uint)(diffTimestamp / (int)Utils.frameTimestep);
        }
    }

    public void LateUpdate()
    {
        if(curFrame != 0)
        {
            RealtimePVP.Instance.frame = curFrame;
        }
    }

    public void OnGetTimestamp(SystemMSG.Entity e)
    {
            Debug.Log("OnGetTimestamp");
        this.entities.Add(e);
    }
}
