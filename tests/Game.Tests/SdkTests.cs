/*
 * Drives the payment and sign-in bindings from Lua and checks what they report back through a Lua
 * FireEvent. The constructor registers a ScriptState over a fresh LuaState and defines an events
 * table plus FireEvent, which appends "id:text" for each call. Events joins those entries with
 * commas for comparison. Dispose clears ScriptState.Instance before disposing the VM.
 */
using System.Collections.Generic;
using SLua;
using Xunit;

namespace Game.Tests
{
    // Billing and sign-in through their Lua bindings: the services' stand-ins answer unpaid and not signed in.
    public class SdkTests : EngineTest
    {
        readonly LuaState lua = new LuaSvr().luaState;

        public SdkTests()
        {
            new ScriptState(lua);
            lua.doString("events = {} function FireEvent(id, text) events[#events + 1] = id .. ':' .. tostring(text) end");
        }

        public override void Dispose()
        {
            ScriptState.Instance = null;
            lua.Dispose();
            base.Dispose();
        }

        string Events() { return (string)lua.doString("return table.concat(events, ',')"); }

        [Fact]
        public void PurchaseRequestsReportUnpaid()
        {
            lua.doString(@"
                local pay = ApplePayMgr.It
                pay:SetCharge(3)
                pay.rmb = 6
                pay:RequestApplePay('gold_60')
                UCSDKUtils.GetInstance():HaiWaiPay(3, 42, 'gold_60_hw', 'gold', 0.99)
                BCSDK.Instance:GPRecharge()");
            int failed = (int)ScriptState.ID.PAY_FAILED;
            // Three PAY_FAILED events in call order, each carrying the product id passed; the last
            // call has no id and ends in a bare colon.
            Assert.Equal(failed + ":gold_60," + failed + ":gold_60_hw," + failed + ":", Events());
            Assert.Null(ApplePayMgr.It.appPayId);
            Assert.Equal(3, ApplePayMgr.It.chargeId);
        }

        [Fact]
        public void LoginsReportAnError()
        {
            lua.doString("BCSDK.Instance.Session = 'old' BCSDK.Instance:Login() UCSDKUtils.GetInstance():LoginSDK()");
            string events = Events();
            Assert.StartsWith((int)ScriptState.ID.SDK_LOGIN_ERROR + ":", events);
            // Two events for two login calls, both expected to be login errors.
            Assert.Equal(2, events.Split(',').Length);
            Assert.DoesNotContain((int)ScriptState.ID.SDK_USER + ":", events);
            // A failed login clears a Session that was set before it.
            Assert.Null(lua.doString("return BCSDK.Instance.Session"));
        }
    }
}
