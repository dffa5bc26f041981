/// <summary>
/// Exposes TypeSkillAttribute to Lua scripts through SLua: a constructor, the Key method, and a
/// getter/setter pair for each of its thirteen fields. Each callback reads its target object from
/// stack slot 1 and any argument from slot 2. It pushes true followed by any result and returns how
/// many values it pushed. On an exception it returns whatever SLua.LuaObject.error produces, which
/// turns the exception into a Lua error. reg binds every callback under the Lua name
/// "TypeSkillAttribute", so scripts can create instances, call Key and read or assign the fields as
/// properties.
/// </summary>
public class Lua_TypeSkillAttribute : SLua.LuaObject
{

    /// <summary>
    /// The constructor does nothing, because every callback below is static and works only on the
    /// object passed in from Lua.
    /// </summary>
    public Lua_TypeSkillAttribute() {
  }

  /// <summary>
  /// The attribute marks the method as a native LuaCSFunction callback, so it can be passed to the
  /// Lua runtime as a function pointer, including under ahead-of-time compilation.
  /// </summary>
  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int constructor(System.IntPtr l)
  {
    // Only the parameterless TypeSkillAttribute constructor is used, so any arguments given to the
    // Lua constructor call are ignored.
    try
    {
        TypeSkillAttribute o;
        o=new TypeSkillAttribute();
        SLua.LuaObject.pushValue(l,true);
        SLua.LuaObject.pushValue(l,o);
        // Two results are pushed: the leading true, which marks success, and the new object.
        return 2;
    }
    catch(System.Exception e)
    {
      // The value returned by error is passed straight back as this callback's result count, so
      // Lua gets an error instead of a partial result.
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int Key(System.IntPtr l)
  {
    try
    {
      // checkSelf takes the receiver from slot 1, which is attr in a colon call such as
      // attr:Key(). If that object is not a TypeSkillAttribute, the cast throws and the catch
      // below reports it.
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      // Whatever integer the model's Key returns is handed to Lua unchanged.
      System.Int32 ret=self.Key();
      SLua.LuaObject.pushValue(l,true);
      SLua.LuaObject.pushValue(l,ret);
      return 2;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_skill_id(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      // The current field value is pushed after the success flag, so a getter returns 2 values.
      SLua.LuaObject.pushValue(l,self.skill_id);
      return 2;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_skill_id(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      // Slot 2 holds the assigned value and slot 1 the object. skill_id is written only after
      // checkType has produced an Int32. For example, attr.skill_id = 7 arrives here with attr in
      // slot 1 and 7 in slot 2.
      SLua.LuaObject.checkType(l,2,out v);
      self.skill_id=v;
      SLua.LuaObject.pushValue(l,true);
      // Setters push only the success flag and return 1, because a Lua assignment produces no
      // value.
      return 1;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_desc(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      // desc is a string, so the value pushed to Lua is a Lua string.
      SLua.LuaObject.pushValue(l,self.desc);
      return 2;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_desc(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      System.String v;
      // The String overload of checkType is used because desc is a string field, unlike the Int32
      // fields around it.
      SLua.LuaObject.checkType(l,2,out v);
      self.desc=v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_skill_lv(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      // skill_lv works like skill_id: it returns the flag plus the Int32 value.
      SLua.LuaObject.pushValue(l,self.skill_lv);
      return 2;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_skill_lv(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      // The new level is read from slot 2 and stored as is; no range check is made here.
      SLua.LuaObject.checkType(l,2,out v);
      self.skill_lv=v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_percent(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      // percent is returned as a plain Int32; any scaling is left to whoever uses it.
      SLua.LuaObject.pushValue(l,self.percent);
      return 2;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_percent(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      // For example, attr.percent = 50 calls this with 50 in slot 2. The field becomes 50 and the
      // call returns 1.
      SLua.LuaObject.checkType(l,2,out v);
      self.percent=v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_fix(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      // fix is another Int32 field read with the same pattern as the others.
      SLua.LuaObject.pushValue(l,self.fix);
      return 2;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_fix(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      // fix is assigned from slot 2 only after checkType succeeds.
      SLua.LuaObject.checkType(l,2,out v);
      self.fix=v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_suck(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      // suck is returned as an Int32, with the success flag first.
      SLua.LuaObject.pushValue(l,self.suck);
      return 2;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_suck(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      // The Int32 overload of checkType reads suck's new value from slot 2.
      SLua.LuaObject.checkType(l,2,out v);
      self.suck=v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_hit_motion(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      // hit_motion is a string field, so Lua receives a string, not a number.
      SLua.LuaObject.pushValue(l,self.hit_motion);
      return 2;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_hit_motion(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      System.String v;
      // The String overload of checkType matches hit_motion's type. An Int32 read here would not
      // compile against the field.
      SLua.LuaObject.checkType(l,2,out v);
      self.hit_motion=v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_tmp_init_velocity(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      // tmp_init_velocity is stored as a string even though it is named like a number, so Lua
      // receives it as a string.
      SLua.LuaObject.pushValue(l,self.tmp_init_velocity);
      return 2;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_tmp_init_velocity(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      System.String v;
      // Because the field is a string, a Lua script must assign text here, not a numeric vector.
      SLua.LuaObject.checkType(l,2,out v);
      self.tmp_init_velocity=v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_back_away(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      // back_away is returned as an Int32.
      SLua.LuaObject.pushValue(l,self.back_away);
      return 2;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_back_away(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      // back_away is set from slot 2 with the Int32 overload of checkType.
      SLua.LuaObject.checkType(l,2,out v);
      self.back_away=v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_buff_id(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      // buff_id is pushed as a plain Int32; this binding does no lookup of what it refers to.
      SLua.LuaObject.pushValue(l,self.buff_id);
      return 2;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_buff_id(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      // The stored buff_id is not checked against anything before it is assigned.
      SLua.LuaObject.checkType(l,2,out v);
      self.buff_id=v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_keep_time(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      // keep_time is returned as a raw Int32 with no unit conversion.
      SLua.LuaObject.pushValue(l,self.keep_time);
      return 2;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_keep_time(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      // keep_time is assigned from slot 2 as given; negative and zero values pass through
      // unchanged.
      SLua.LuaObject.checkType(l,2,out v);
      self.keep_time=v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_trigger_chance(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      // trigger_chance is returned as an Int32.
      SLua.LuaObject.pushValue(l,self.trigger_chance);
      return 2;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_trigger_chance(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      // trigger_chance is stored without clamping, so any Int32 that Lua supplies is kept.
      SLua.LuaObject.checkType(l,2,out v);
      self.trigger_chance=v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int get_id(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l,true);
      // id is a separate field from skill_id, and each has its own accessor pair.
      SLua.LuaObject.pushValue(l,self.id);
      return 2;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static public int set_id(System.IntPtr l)
  {
    try
    {
      TypeSkillAttribute self=(TypeSkillAttribute)SLua.LuaObject.checkSelf(l);
      System.Int32 v;
      // id is assigned like the other Int32 fields. Changing it does not call Key or update any
      // table that holds this object.
      SLua.LuaObject.checkType(l,2,out v);
      self.id=v;
      SLua.LuaObject.pushValue(l,true);
      return 1;
    }
    catch(System.Exception e)
    {
      return SLua.LuaObject.error(l,e);
    }
  }

  static public void reg(System.IntPtr l)
  {
    // getTypeTable opens the table for "TypeSkillAttribute". It must come before the addMember
    // calls, which attach to the open table.
    SLua.LuaObject.getTypeTable(l,"TypeSkillAttribute");
    // Key is added as a method under its own method name, so Lua calls it as attr:Key().
    SLua.LuaObject.addMember(l,Key);
    // Each property entry has a Lua name, a getter, a setter and true, which makes it an instance
    // member read and written through an object.
    SLua.LuaObject.addMember(l,"skill_id",get_skill_id,set_skill_id,true);
    SLua.LuaObject.addMember(l,"desc",get_desc,set_desc,true);
    SLua.LuaObject.addMember(l,"skill_lv",get_skill_lv,set_skill_lv,true);
    SLua.LuaObject.addMember(l,"percent",get_percent,set_percent,true);
    SLua.LuaObject.addMember(l,"fix",get_fix,set_fix,true);
    SLua.LuaObject.addMember(l,"suck",get_suck,set_suck,true);
    SLua.LuaObject.addMember(l,"hit_motion",get_hit_motion,set_hit_motion,true);
    SLua.LuaObject.addMember(l,"tmp_init_velocity",get_tmp_init_velocity,set_tmp_init_velocity,true);
    SLua.LuaObject.addMember(l,"back_away",get_back_away,set_back_away,true);
    SLua.LuaObject.addMember(l,"buff_id",get_buff_id,set_buff_id,true);
    SLua.LuaObject.addMember(l,"keep_time",get_keep_time,set_keep_time,true);
    SLua.LuaObject.addMember(l,"trigger_chance",get_trigger_chance,set_trigger_chance,true);
    SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
    // createTypeMetatable closes the table and binds constructor, so TypeSkillAttribute() in Lua
    // runs the constructor callback above. It has to be the last call in reg.
    SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeSkillAttribute));
  }
}
