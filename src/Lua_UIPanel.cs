/*
 * Exposes UIPanel to Lua: the static CompareFunc over two panels, the instance calls SetDepth and
 * Update, the alpha, depth, baseClipRegion and clipOffset properties, and the static list of
 * panels. Instance members take the panel from slot 1 via checkSelf and their argument from slot
 * 2. CompareFunc reads both panels from slots 1 and 2, and the list setter reads slot 2. UIRect is
 * named as the parent and there is no Lua constructor, so scripts only act on panels they are
 * given.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UIPanel : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CompareFunc_s(IntPtr l){
		try{
			UIPanel a1;
			// Neither panel plays the role of self, so both are read as plain arguments from slots
			// 1 and 2.
			checkType(l,1,out a1);
			UIPanel a2;
			checkType(l,2,out a2);
			var ret=UIPanel.CompareFunc(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetDepth(IntPtr l){
		try{
			UIPanel self=(UIPanel)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			// SetDepth takes the int from slot 2 and returns nothing, so only true goes back to
			// Lua.
			self.SetDepth(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Update(IntPtr l){
		try{
			UIPanel self=(UIPanel)checkSelf(l);
			// Update runs on the given panel at the moment Lua calls it, and the wrapper returns
			// only true.
			self.Update();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_alpha(IntPtr l){
		try{
			UIPanel self=(UIPanel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.alpha);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_alpha(IntPtr l){
		try{
			UIPanel self=(UIPanel)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// The new alpha is read as a float from slot 2 and assigned with no range check in
			// this wrapper.
			self.alpha=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_depth(IntPtr l){
		try{
			UIPanel self=(UIPanel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.depth);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_depth(IntPtr l){
		try{
			UIPanel self=(UIPanel)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.depth=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_baseClipRegion(IntPtr l){
		try{
			UIPanel self=(UIPanel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.baseClipRegion);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_baseClipRegion(IntPtr l){
		try{
			UIPanel self=(UIPanel)checkSelf(l);
			UnityEngine.Vector4 v;
			// baseClipRegion is set from a Vector4, while clipOffset below takes a Vector2; each
			// is converted from slot 2 before assignment.
			checkType(l,2,out v);
			self.baseClipRegion=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_clipOffset(IntPtr l){
		try{
			UIPanel self=(UIPanel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.clipOffset);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_clipOffset(IntPtr l){
		try{
			UIPanel self=(UIPanel)checkSelf(l);
			UnityEngine.Vector2 v;
			checkType(l,2,out v);
			self.clipOffset=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_list(IntPtr l){
		try{
			pushValue(l,true);
			pushValue(l,UIPanel.list);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_list(IntPtr l){
		try{
			System.Collections.Generic.List<UIPanel> v;
			checkType(l,2,out v);
			// The assignment targets the static UIPanel.list, not a member of any one panel.
			UIPanel.list=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIPanel");
		addMember(l,CompareFunc_s);
		addMember(l,SetDepth);
		addMember(l,Update);
		// alpha is registered here even though the parent, UIRect, registers its own; this entry
		// binds UIPanel's alpha.
		addMember(l,"alpha",get_alpha,set_alpha,true);
		addMember(l,"depth",get_depth,set_depth,true);
		addMember(l,"baseClipRegion",get_baseClipRegion,set_baseClipRegion,true);
		addMember(l,"clipOffset",get_clipOffset,set_clipOffset,true);
		// false marks list as static, matching accessors that never call checkSelf.
		addMember(l,"list",get_list,set_list,false);
		createTypeMetatable(l,null, typeof(UIPanel),typeof(UIRect));
	}
}
