/*
 * Exposes a UIWidget's SetDimensions and its alpha, width, height, pivot, color and depth
 * properties to Lua. reg fills the UIWidget type table with these callbacks, then builds its
 * metatable over UIRect's. Each callback takes the widget from the Lua stack with checkSelf and
 * reads any arguments with checkType or checkEnum. It answers with a leading true and then any
 * result, so a setter returns 1 value and a getter returns 2. Any exception, a wrong argument type
 * included, goes to error(l,e), and its return becomes the callback's.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_UIWidget : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetDimensions(IntPtr l){
		try{
			UIWidget self=(UIWidget)checkSelf(l);
			// Arguments start at stack index 2 because index 1 holds the widget itself; a Lua call
			// w:SetDimensions(100, 40) gives a1 = 100 and a2 = 40.
			int a1;
			checkType(l,2,out a1);
			int a2;
			checkType(l,3,out a2);
			self.SetDimensions(a1,a2);
			pushValue(l,true);
			// Only the success flag is returned, since SetDimensions gives no result.
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_alpha(IntPtr l){
		try{
			UIWidget self=(UIWidget)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.alpha);
			// Two values: the true flag, then the alpha.
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_alpha(IntPtr l){
		try{
			UIWidget self=(UIWidget)checkSelf(l);
			float v;
			checkType(l,2,out v);
			self.alpha=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_width(IntPtr l){
		try{
			UIWidget self=(UIWidget)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.width);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_width(IntPtr l){
		try{
			UIWidget self=(UIWidget)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.width=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_height(IntPtr l){
		try{
			UIWidget self=(UIWidget)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.height);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_height(IntPtr l){
		try{
			UIWidget self=(UIWidget)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.height=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_pivot(IntPtr l){
		try{
			UIWidget self=(UIWidget)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.pivot);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_pivot(IntPtr l){
		try{
			UIWidget self=(UIWidget)checkSelf(l);
			UIWidget.Pivot v;
			// The pivot is an enum, so it is read with checkEnum rather than checkType.
			checkEnum(l,2,out v);
			self.pivot=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_color(IntPtr l){
		try{
			UIWidget self=(UIWidget)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.color);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_color(IntPtr l){
		try{
			UIWidget self=(UIWidget)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.color=v;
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
			UIWidget self=(UIWidget)checkSelf(l);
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
			UIWidget self=(UIWidget)checkSelf(l);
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
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIWidget");
		addMember(l,SetDimensions);
		// The last argument, true, marks the property as an instance member; each name pairs a
		// getter with a setter, so all six properties are read-write from Lua.
		addMember(l,"alpha",get_alpha,set_alpha,true);
		addMember(l,"width",get_width,set_width,true);
		addMember(l,"height",get_height,set_height,true);
		addMember(l,"pivot",get_pivot,set_pivot,true);
		addMember(l,"color",get_color,set_color,true);
		addMember(l,"depth",get_depth,set_depth,true);
		// The null leaves the type without a Lua constructor; typeof(UIRect) names the base type
		// whose metatable this one builds on.
		createTypeMetatable(l,null, typeof(UIWidget),typeof(UIRect));
	}
}
