/*
 * A synchronous event hub keyed by EventID. Listeners bind one Action<Entity> each, and the
 * handlers for one ID are combined into a single multicast delegate. Network handlers call
 * FireEvent, which wraps the payload in an Entity and runs every bound listener on the calling
 * thread.
 */
using System;
using System.Collections.Generic;

namespace Network
{
    public class SystemMSG
    {

        public class Entity
        {
            /// <summary>
            /// Holds any payload; listeners cast it back to the type the firing handler passed.
            /// </summary>
            public object data;

            public Entity(object data)
            {
                this.data = data;
            }

        }

        public enum EventID
        {
            None,
            PlayerMoveHandle,//摇杆映射
            JoyStick_Net,
            SkillBegin_Net,
            SkillBegin_Net_Response,
            TargetList_Response,
            SetTarget_Response,
            RoomStartTimestamp_Response,
            SendUpdateHP,
            UpdateHP,
            SendUpdateProperty,
            UpdateProperty,
            Max
        }
   

        private Dictionary<EventID, Action<Entity>> actionMap;

        public SystemMSG()
        {
            actionMap = new Dictionary<EventID, Action<Entity>>();
        }

        /// <summary>
        /// A second binding for the same ID chains onto the first, so both run in binding order.
        /// </summary>
        public void BindingEvent(EventID eid, Action<Entity> action)
        {
            if (actionMap.ContainsKey(eid))
            {
                actionMap[eid] += action;
            }
            else
            {
                actionMap[eid] = action;
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for an ID that was never bound; removing the last listener
        /// leaves the entry in place holding null.
        /// </summary>
        public void RemoveEvent(EventID eventID, Action<Entity> action)
        {
            actionMap[eventID] -= action;
        }

        /// <summary>
        /// Throws KeyNotFoundException for an ID never bound. An ID whose listeners were all
        /// removed holds null, so nothing runs.
        /// </summary>
        public void FireEvent(EventID eventID, Entity obj)
        {
            Action<Entity> action = actionMap[eventID];
            if (action != null)
            {
                action(obj);
            }
        }

    }

}
