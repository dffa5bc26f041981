using System.Collections.Generic;

// The live roles, and the walks over them: a dispatcher picks the force, the condition and the
// handler, and Foreach hands the handler each role that matches until it returns false.
public class RoleManager
{
    public delegate bool RoleHandler(Role role);
    public delegate bool RoleCondition(RoleDispatcher dispatcher, Role role);

    public class RoleDispatcher
    {
        public eGameForce force = eGameForce.ALL_FORCE;
        public RoleCondition condition;
        public RoleHandler handler;

        public RoleDispatcher SetForce(eGameForce value)
        {
            force = value;
            return this;
        }

        public RoleDispatcher SetCondition(RoleCondition value)
        {
            condition = value;
            return this;
        }

        public RoleDispatcher SetHandler(RoleHandler value)
        {
            handler = value;
            return this;
        }
    }

    private static readonly List<Role> _roles = new List<Role>();

    // A new dispatcher: every force, no condition, no handler.
    public static RoleDispatcher Dispatcher
    {
        get { return new RoleDispatcher(); }
    }

    internal static void Add(Role role)
    {
        _roles.Add(role);
    }

    internal static void Remove(Role role)
    {
        _roles.Remove(role);
    }

    public static void Foreach(RoleDispatcher dispatcher)
    {
        if (dispatcher == null || dispatcher.handler == null)
        {
            return;
        }
        foreach (Role role in _roles.ToArray())
        {
            if (role == null || (dispatcher.force != eGameForce.ALL_FORCE && role.force != dispatcher.force))
            {
                continue;
            }
            if (dispatcher.condition != null && !dispatcher.condition(dispatcher, role))
            {
                continue;
            }
            if (!dispatcher.handler(role))
            {
                return;
            }
        }
    }

    // The hp that the roles of the type id have taken from others.
    public static float getAttRoleHPTotal(int typeid)
    {
        float total = 0;
        Foreach(Dispatcher.SetCondition((d, role) => role.typeid == typeid).SetHandler(role => { total += role.attRoleHPTotal; return true; }));
        return total;
    }

    // The hp that all the heroes have taken from others.
    public static float getAllHeroAttRoleHPTotal()
    {
        float total = 0;
        Foreach(Dispatcher.SetCondition((d, role) => role.type == eRoleType.TYPE_HERO).SetHandler(role => { total += role.attRoleHPTotal; return true; }));
        return total;
    }
}
