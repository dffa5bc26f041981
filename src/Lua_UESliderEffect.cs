/// <summary>
/// Exposes UESliderEffect to Lua. reg registers the two overloaded effect calls, the parameterless
/// HideFadeOut and the static Get_s lookup, with MonoBehaviour as the parent type. The overloaded
/// wrappers pick a C# overload by counting stack slots, with self in slot 1. No constructor is
/// registered, so Lua gets instances through Get_s from an NGUI UISlider.
/// </summary>
public class Lua_UESliderEffect : SLua.LuaObject {
	public Lua_UESliderEffect() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ShowFadeOut(System.IntPtr l) {
		try {
			// lua_gettop counts self too: slider:ShowFadeOut(0.5) gives 2 and selects the
			// one-float overload, while slider:ShowFadeOut(0.5, 1) gives 3.
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UESliderEffect self = (UESliderEffect)SLua.LuaObject.checkSelf(l);
				System.Single a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				self.ShowFadeOut(a1);
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			else if (argc == 3) {
				UESliderEffect self = (UESliderEffect)SLua.LuaObject.checkSelf(l);
				System.Single a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Single a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				self.ShowFadeOut(a1, a2);
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			// Any other count returns false plus a message instead of raising an error, so Lua
			// callers must check the first result.
			SLua.LuaObject.pushValue(l,false);
			LuaInterface.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int HideFadeOut(System.IntPtr l) {
		int result;
		try {
			var self = (UESliderEffect)SLua.LuaObject.checkSelf(l);
			self.HideFadeOut();
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int PlayTween(System.IntPtr l) {
		try {
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			if (argc == 4) {
				UESliderEffect self = (UESliderEffect)SLua.LuaObject.checkSelf(l);
				System.Single a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Boolean a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				NoneParamCallBack a3;
				// The Lua function in slot 4 is turned into a NoneParamCallBack delegate, which
				// PlayTween receives as its third argument.
				SLua.LuaDelegation.checkDelegate(l, 4, out a3);
				self.PlayTween(a1, a2, a3);
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			else if (argc == 5) {
				UESliderEffect self = (UESliderEffect)SLua.LuaObject.checkSelf(l);
				System.Single a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Boolean a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				NoneParamCallBack a3;
				SLua.LuaDelegation.checkDelegate(l, 4, out a3);
				System.Single a4;
				SLua.LuaObject.checkType(l, 5, out a4);
				self.PlayTween(a1, a2, a3, a4);
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			SLua.LuaObject.pushValue(l,false);
			LuaInterface.LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Get_s(System.IntPtr l) {
		int result;
		try {
			UISlider a1;
			// This is a static call, so slot 1 holds the slider itself, not a self object.
			SLua.LuaObject.checkType<UISlider>(l,1, out a1);
			var a2 = UESliderEffect.Get(a1);
			SLua.LuaObject.pushValue(l, true);
			// The cast makes overload resolution choose the pushValue form for Unity objects.
			SLua.LuaObject.pushValue(l, (UnityEngine.Object)a2);
			result = 2;
		}
		catch(System.Exception e) {
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "UESliderEffect");
		SLua.LuaObject.addMember(l, ShowFadeOut);
		SLua.LuaObject.addMember(l, HideFadeOut);
		SLua.LuaObject.addMember(l, PlayTween);
		SLua.LuaObject.addMember(l, Get_s);
		// A null constructor means Lua cannot create UESliderEffect directly.
		SLua.LuaObject.createTypeMetatable(l, null, typeof(UESliderEffect), typeof(UnityEngine.MonoBehaviour));
	}
}
