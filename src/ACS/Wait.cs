/*
 * Holds a scripted action until a parsed condition holds, and evaluates the condition only on the
 * first check or after a guide event arrives. The constructor subscribes to guide events. Each
 * event marks the environment as changed and checks again, and a success marks the action done.
 * The subscription is dropped on success and again on exit.
 */
using UnityEngine;
using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;

namespace ACS
{
    /// <summary>
    /// 用于条件触发
    /// </summary>
    public class Wait : AC
    {
        private IParseTree mParseTree = null;
        private bool _entironmentChanged = true;

        private Wait():base()
        {
            EventManager.RegisterEvent(EventID.GuideEventOccur, OnGuideEventOccur);
        }

        private void OnGuideEventOccur(ClientEvent e)
        {
            _entironmentChanged = true;
            if (CheckCondition() == CheckResult.Success)
            {
                this.status = RunStatus.DONE;
            }
        }

        public override CheckResult CheckCondition()
        {
            // Without data the flag stays set, so the condition is evaluated once data exists.
            // Otherwise an unchanged environment skips the evaluation.
            if (data == null || !_entironmentChanged)
            {
				return CheckResult.Again;
            }
            _entironmentChanged = false;
            // With no condition attribute, the wait passes on its first check.
            if (this.mParseTree == null) return CheckResult.Success;

            var v = ConditionsVisitor.Get(data).Visit(this.mParseTree);
            // A non-empty visit result counts as true, and the result is handed to
            // VisitResult.Release as soon as it has been read.
            bool success = !VisitResult.IsNullOrEmpty(v);
            VisitResult.Release(v);

            if (success)
            {
                EventManager.UnRegisterEvent(EventID.GuideEventOccur, OnGuideEventOccur);
                return CheckResult.Success;
            }
			return CheckResult.Again;
        }

        protected override bool AttributeParser(string k, string v)
        {
			if (k.Equals("condition", StringComparison.OrdinalIgnoreCase))
			{
				this.mParseTree = ConditionTree(v);
				return true;
			}
			return base.AttributeParser(k, v);
        }
        public override AC Clone()
        {
            // The new instance subscribes in its own constructor and shares only the parsed
            // condition tree.
            Wait clone = new Wait();
            clone.mParseTree = this.mParseTree;
            return clone;
        }
        public override void OnExit(RunStatus state)
        {
            base.OnExit(state);
            EventManager.UnRegisterEvent(EventID.GuideEventOccur, OnGuideEventOccur);
        }
    }
}
