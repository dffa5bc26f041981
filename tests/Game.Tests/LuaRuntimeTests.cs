using System;
using System.Collections.Generic;
using LuaInterface;
using SLua;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class Animal
    {
        public string name = "animal";
        public string Speak() { return name + " speaks"; }
    }

    public class Dog : Animal
    {
        public static int count;
        public int age;
        public Action<int> onBark;
        public Dog() { count++; }
        public string Describe(int n, float f, string s, bool b, Vector3 v) { return n + "|" + f + "|" + s + "|" + b + "|" + v.y; }
        public void Fail() { throw new InvalidOperationException("bad dog"); }
        public void Bark(int n) { onBark?.Invoke(n); }
    }

    // Hand-written bindings in the generated style.
    public class Lua_Animal : LuaObject
    {
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Speak(IntPtr l) {
            try {
                Animal self=(Animal)checkSelf(l);
                pushValue(l,true);
                pushValue(l,self.Speak());
                return 2;
            }
            catch(Exception e) { return error(l,e); }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_name(IntPtr l) {
            try {
                Animal self=(Animal)checkSelf(l);
                pushValue(l,true);
                pushValue(l,self.name);
                return 2;
            }
            catch(Exception e) { return error(l,e); }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int set_name(IntPtr l) {
            try {
                Animal self=(Animal)checkSelf(l);
                checkType(l,2,out self.name);
                pushValue(l,true);
                return 1;
            }
            catch(Exception e) { return error(l,e); }
        }
        static public void reg(IntPtr l) {
            getTypeTable(l,"Zoo.Animal");
            addMember(l,Speak);
            addMember(l,"name",get_name,set_name,true);
            createTypeMetatable(l,null,typeof(Animal));
        }
    }

    public class Lua_Dog : LuaObject
    {
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int constructor(IntPtr l) {
            try {
                pushValue(l,true);
                pushValue(l,new Dog());
                return 2;
            }
            catch(Exception e) { return error(l,e); }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Describe(IntPtr l) {
            try {
                Dog self=(Dog)checkSelf(l);
                int a1; float a2; string a3; bool a4; Vector3 a5;
                checkType(l,2,out a1);
                checkType(l,3,out a2);
                checkType(l,4,out a3);
                checkType(l,5,out a4);
                checkType(l,6,out a5);
                pushValue(l,true);
                pushValue(l,self.Describe(a1,a2,a3,a4,a5));
                return 2;
            }
            catch(Exception e) { return error(l,e); }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Fail(IntPtr l) {
            try {
                ((Dog)checkSelf(l)).Fail();
                pushValue(l,true);
                return 1;
            }
            catch(Exception e) { return error(l,e); }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Same_s(IntPtr l) {
            try {
                Dog a1, a2;
                checkType(l,1,out a1);
                checkType(l,2,out a2);
                pushValue(l,true);
                pushValue(l,ReferenceEquals(a1,a2));
                return 2;
            }
            catch(Exception e) { return error(l,e); }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_age(IntPtr l) {
            try {
                pushValue(l,true);
                pushValue(l,((Dog)checkSelf(l)).age);
                return 2;
            }
            catch(Exception e) { return error(l,e); }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int set_age(IntPtr l) {
            try {
                Dog self=(Dog)checkSelf(l);
                checkType(l,2,out self.age);
                pushValue(l,true);
                return 1;
            }
            catch(Exception e) { return error(l,e); }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_count(IntPtr l) {
            try {
                pushValue(l,true);
                pushValue(l,Dog.count);
                return 2;
            }
            catch(Exception e) { return error(l,e); }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int set_onBark(IntPtr l) {
            try {
                Dog self=(Dog)checkSelf(l);
                Action<int> v;
                int op=LuaDelegation.checkDelegate(l,2,out v);
                if(op==0) self.onBark=v;
                else if(op==1) self.onBark+=v;
                else if(op==2) self.onBark-=v;
                pushValue(l,true);
                return 1;
            }
            catch(Exception e) { return error(l,e); }
        }
        static public void reg(IntPtr l) {
            getTypeTable(l,"Dog");
            addMember(l,Describe);
            addMember(l,Fail);
            addMember(l,Same_s);
            addMember(l,"age",get_age,set_age,true);
            addMember(l,"count",get_count,null,false);
            addMember(l,"onBark",null,set_onBark,true);
            createTypeMetatable(l,constructor,typeof(Dog),typeof(Animal));
        }
    }

    // The child is listed before its parent: the parent link is found when first used.
    [LuaBinder(1)]
    public class TestBinder
    {
        public static Action<IntPtr>[] GetBindList() { return new Action<IntPtr>[] { Lua_Dog.reg, Lua_Animal.reg }; }
    }

    public class LuaRuntimeTests : IDisposable
    {
        readonly LuaState lua = new LuaSvr().luaState;
        readonly List<string> errors = new List<string>();

        public LuaRuntimeTests() { Debug.onLog += OnLog; }
        public void Dispose() { Debug.onLog -= OnLog; lua.Dispose(); }
        void OnLog(LogType type, string text) { if (type == LogType.Error) errors.Add(text); }

        [Fact]
        public void BoundObjectsWorkFromLua()
        {
            int before = Dog.count;
            var dog = (Dog)lua.doString(@"
                local d = Dog()
                d.age = 3
                d.name = 'rex'
                assert(d:Speak() == 'rex speaks', d:Speak())
                assert(d:Describe(7, 1.5, 'x', true, {x = 1, y = 2, z = 3}) == '7|1.5|x|True|2')
                assert(Dog.count == " + (before + 1) + @")
                assert(Dog.Same(d, d) and not Dog.Same(d, Dog()))
                assert(not pcall(function() d.missing = 1 end))
                return d");
            Assert.Empty(errors);
            Assert.Equal(3, dog.age);
            Assert.Equal("rex", dog.name);
        }

        [Fact]
        public void ExceptionInCallbackIsALuaError()
        {
            object msg = lua.doString(@"
                local d = Dog()
                local ok, e = pcall(d.Fail, d)
                assert(not ok)
                local ok2, e2 = pcall(function() return d.Describe(1) end)
                assert(not ok2 and e2:find('expect self'), e2)
                local ok3, e3 = pcall(function() return d:Describe('a', 1, '', true, {}) end)
                assert(not ok3 and e3:find('number'), e3)
                return e");
            Assert.Contains("bad dog", (string)msg);
            lua.doString("Dog():Fail()", "fails");
            Assert.Contains("bad dog", Assert.Single(errors));
            Assert.Contains("stack traceback", errors[0]);
        }

        [Fact]
        public void ObjectPushedTwiceIsTheSameObject()
        {
            var dog = new Dog();
            lua.doString("function keep(a, b) first, second = a, b end");
            lua.getFunction("keep").call(dog, dog);
            Assert.Same(lua.doString("return first"), lua.doString("return second"));
            Assert.Same(dog, lua.doString("return first"));
            Assert.True((bool)lua.doString("return Dog.Same(first, second)"));
        }

        [Fact]
        public void LuaFunctionIsCalledAsDelegate()
        {
            var dog = new Dog();
            lua.doString("function give(d) dog = d end");
            lua.getFunction("give").call(dog);
            lua.doString("barks = 0; bark = function(n) barks = barks + n end; dog.onBark = bark");
            dog.Bark(2);
            lua.doString("dog.onBark = {'+=', bark}");
            dog.Bark(3);
            Assert.Equal(2L + 3 + 3, lua.doString("return barks"));
            lua.doString("dog.onBark = {'-=', bark}");
            dog.Bark(10);
            Assert.Equal(18L, lua.doString("return barks"));
            Assert.Null(lua.getFunction("missing"));
            Assert.Empty(errors);
        }

        [Fact]
        public void CollectedUserdataFreesItsObject()
        {
            WeakReference weak = Hand(lua);
            lua.doString("held = nil; collectgarbage(); collectgarbage()");
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.False(weak.IsAlive);
        }

        static WeakReference Hand(LuaState lua)
        {
            var dog = new Dog();
            lua.doString("function hold(d) held = d end");
            lua.getFunction("hold").call(dog);
            return new WeakReference(dog);
        }
    }
}
