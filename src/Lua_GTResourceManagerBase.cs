/*
 * Exposes GTResourceManagerBase's static path and file helpers to Lua, along with a parameterless
 * constructor. Each static wrapper reads its arguments from stack index 1 and calls the matching
 * static method. It then pushes true as the success flag, followed by the result if there is one,
 * and returns the count of values pushed. Exceptions are caught and reported through error.
 */
using SLua;
using System;
using LuaInterface;
public class Lua_GTResourceManagerBase : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l){
		try{
			GTResourceManagerBase ret;
			ret=new GTResourceManagerBase();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Takes no arguments and returns GetExtPath's result after the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetExtPath_s(IntPtr l){
		try{
			var ret=GTResourceManagerBase.GetExtPath();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Takes no arguments and returns ExtractFilesFromAPK's result to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ExtractFilesFromAPK_s(IntPtr l){
		try{
			var ret=GTResourceManagerBase.ExtractFilesFromAPK();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetDataPath_s(IntPtr l){
		try{
			var ret=GTResourceManagerBase.GetDataPath();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Reads a RuntimePlatform value with checkEnum, so Lua passes the enum value rather than a
	/// name string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetPlatformFolderForAssetBundles_s(IntPtr l){
		try{
			UnityEngine.RuntimePlatform a1;
			checkEnum(l,1,out a1);
			var ret=GTResourceManagerBase.GetPlatformFolderForAssetBundles(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	/// <summary>
	/// Passes one string to ReadFile and returns what ReadFile gives back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ReadFile_s(IntPtr l){
		try{
			string a1;
			checkType(l,1,out a1);
			var ret=GTResourceManagerBase.ReadFile(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int WriteFile_s(IntPtr l){
		try{
			string a1;
			checkType(l,1,out a1);
			string a2;
			// The two strings are taken from positions 1 and 2 and passed to WriteFile in that
			// order.
			checkType(l,2,out a2);
			GTResourceManagerBase.WriteFile(a1,a2);
			pushValue(l,true);
			// WriteFile has no result, so only the success flag is pushed and the count is 1.
			return 1;
		}
		catch(System.Exception e){
		return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"GTResourceManagerBase");
		addMember(l,GetExtPath_s);
		addMember(l,ExtractFilesFromAPK_s);
		addMember(l,GetDataPath_s);
		addMember(l,GetPlatformFolderForAssetBundles_s);
		addMember(l,ReadFile_s);
		addMember(l,WriteFile_s);
		// The constructor is registered here, so Lua can create instances even though every other
		// member is static.
		createTypeMetatable(l,constructor, typeof(GTResourceManagerBase));
	}
}
