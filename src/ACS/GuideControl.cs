using UnityEngine;
using System;

using Antlr4.Runtime;
using Antlr4.Runtime.Tree;

namespace ACS
{
    public class GuideControl : AC
    {
        protected Transform mTrans;

        /// <summary>
        /// Parsed from the "condition" attribute; while it stays null, CheckCondition succeeds
        /// without evaluating anything.
        /// </summary>
        private IParseTree mParseTree = null;

        public GuideControl()
        {
        }

        public Transform cachedTransform
        {
            get { return mTrans; }
            set { mTrans = value; }
        }

        public override CheckResult CheckCondition()
        {
            // This check comes before all others, so even a step with no condition waits and is
            // retried while UIRoot.list is empty.
            if (UIRoot.list.Count <= 0)
            {
                return CheckResult.Again;
            }

            if (mParseTree == null)
            {
                return CheckResult.Success;
            }

            GuideData guideData = data as GuideData;
            // After a failed check, the tree is visited again only when the data is GuideData
            // whose EntironmentChanged is set; otherwise the step keeps waiting.
            if (status == RunStatus.CHECKFAIL && (guideData == null || !guideData.EntironmentChanged))
            {
                return CheckResult.Again;
            }

            var conditionResult = ConditionsVisitor.Get(data).Visit(mParseTree);
            // Any non-empty visit result means success; the result is released right after this
            // test, so it must not be read later.
            bool success = !VisitResult.IsNullOrEmpty(conditionResult);
            VisitResult.Release(conditionResult);
            return success ? CheckResult.Success : CheckResult.Fail;
        }

        protected override bool AttributeParser(string k, string v)
        {
            // Matches the key case-insensitively; other keys are passed to the base parser, and a
            // handled key returns true.
            if (k.Equals("condition", StringComparison.OrdinalIgnoreCase))
            {
                mParseTree = ConditionTree(v);
            }
            else
            {
                return base.AttributeParser(k, v);
            }
            return true;
        }

        // The guide takes control while the step runs.
        public override void OnEnter()
        {
            base.OnEnter();
            FireEvent(true);
        }

        public override void OnExit(RunStatus state)
        {
            base.OnExit(state);
            FireEvent(false);
        }

        protected void FireEvent(bool active)
        {
             // Raises the GuideControl event with true from OnEnter and false from OnExit.
             EventManager.FireEvent(ClientEvent.Create(EventID.GuideControl).Set(NameID.name, active));
        }

        public static string GetColorBBCode(Color color)
        {
            // White needs no colour tag, so the bare placeholder is returned. Red (1,0,0) gives
            // "[ff0000]{0}[-]", since each channel is scaled to 0-255 and rounded by adding 0.5.
            if (color == Color.white)
                return "{0}";

            return string.Format("[{0:x2}{1:x2}{2:x2}]{3}", (int)(color.r * 255f + 0.5f), (int)(color.g * 255f + 0.5f), (int)(color.b * 255f + 0.5f), "{0}[-]");
        }

        public static string ReplaceVariable(string source, ACData data)
        {
            if (string.IsNullOrEmpty(source) || string.IsNullOrEmpty(source) || data == null) return source;

            int startIndex = 0;
            while(true)
            {
                // Replaces each "{key}" with the text of data.FindObject(key), or the bare key
                // when nothing is found. For "Hi {name}!" with name "Bob", start=3 and end=8,
                // giving "Hi Bob!", and the scan resumes at 3+3=6. An empty "{}" is left as it is.
                int start = source.IndexOf('{', startIndex);
                if (start < 0) break;
                int end = source.IndexOf('}', start + 1);
                if (end < 0) break;
                startIndex = end + 1;
                string key = source.Substring(start + 1, end - 1 - start);
                if (!string.IsNullOrEmpty(key))
                {
                    string orig = source.Substring(start, end - start + 1);
                    object obj = data.FindObject(key);
                    string value = obj != null ? obj.ToString() : key;
                    if (value == null)
                        value = string.Empty;
                    // Replace changes every copy of this token, not only the one found.
                    source = source.Replace(orig, value);
                    startIndex = start + value.Length;
                }
            }
            return source;
        }

        public static string ConvertToBBCode(string source,string format)
        {
            // Variables are looked up in GuideData.Default, and the result is placed into a format
            // such as one from GetColorBBCode.
            if (string.IsNullOrEmpty(format) || format == "{0}" || string.IsNullOrEmpty(source)) return source;

            return String.Format(format, ReplaceVariable(source,GuideData.Default));

        }

        public static int ConvertAnythingToModelID(ACData data,object model_id)
        {
            int modelid = 0;
            // A Role yields its typeid; any other value is converted to a number, with modelid
            // starting from 0.
            object parsed_value = data.FindObject(model_id);
            if (parsed_value is Role)
            {
                modelid = (parsed_value as Role).typeid;
            }
            else
            {
                AC.ConvertToNumber(parsed_value, ref modelid);
            }
            return modelid;
        }
    }
}
