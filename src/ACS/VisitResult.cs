/*
 * Keeps one expression value in tagged form: mType says which of the four fields is live, and
 * every SetValue goes through Set, which drops the string and object references. Create pops a
 * result from a static stack or allocates one, and Release resets it and pushes it back. The
 * arithmetic and Compare helpers each return a fresh result from Create and do not release their
 * operands. The typed getters fall back on AC's conversion helpers when the stored kind differs
 * from the one asked for.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ACS
{
    // The value of a condition expression: a number, a vector, a string or any object. Results are
    // pooled: whoever gets one from Visit releases it.
    public class VisitResult
    {
        public enum ValueType { Float, Vector3, String, Object }

        // The right side of an assignment, while its left side is visited.
        public static VisitResult AssignValue;

        private static readonly Stack<VisitResult> mPool = new Stack<VisitResult>();

        private ValueType mType = ValueType.Object;
        private float mFloat;
        private Vector3 mVector;
        private string mString;
        private object mObject;
        /// <summary>
        /// True while the result sits in the pool, so a second Release of the same result returns
        /// early instead of pushing it twice; Create clears it.
        /// </summary>
        private bool mPooled;

        public ValueType type { get { return mType; } }

        public static VisitResult Create()
        {
            VisitResult result = mPool.Count > 0 ? mPool.Pop() : new VisitResult();
            result.mPooled = false;
            // A popped result starts as an empty Object, just like a new one, so IsNullOrEmpty
            // holds until a value is set.
            result.SetValue((object)null);
            return result;
        }

        public static void Release(VisitResult result)
        {
            if (result == null || result.mPooled) return;
            result.SetValue((object)null);
            result.mPooled = true;
            mPool.Push(result);
        }

        public void SetValue(float value) { Set(ValueType.Float); mFloat = value; }
        public void SetValue(int value) { SetValue((float)value); }
        /// <summary>
        /// A bool is kept as 1 or 0, so Add of two true results gives 2 and EQ against 1 then
        /// fails.
        /// </summary>
        public void SetValue(bool value) { SetValue(value ? 1f : 0f); }
        public void SetValue(Vector3 value) { Set(ValueType.Vector3); mVector = value; }
        public void SetValue(string value) { Set(ValueType.String); mString = value; }
        public void SetValue(object value) { Set(ValueType.Object); mObject = value; }
        // An engine object stays an object (not its implicit bool).
        public void SetValue(Object value) { SetValue((object)value); }

        /// <summary>
        /// mFloat and mVector are left stale on purpose; they are only read when the tag matches.
        /// </summary>
        private void Set(ValueType t)
        {
            mType = t;
            mString = null;
            mObject = null;
        }

        public float GetFloat()
        {
            float number = 0;
            if (mType == ValueType.Float) return mFloat;
            // On any other kind the value goes through AC.ConvertToNumber and stays 0 on failure:
            // a String "2.5" gives 2.5, while a Vector3 gives 0.
            AC.ConvertToNumber(GetObject(), ref number);
            return number;
        }

        public Vector3 GetVector()
        {
            Vector3 vec = Vector3.zero;
            if (mType == ValueType.Vector3) return mVector;
            // Uses the default Vector mode, so a Vector2 is widened with z = 0 but a GameObject
            // yields the zero vector, not its position.
            AC.ConvertToVector3(GetObject(), ref vec);
            return vec;
        }

        public string GetString()
        {
            // An Object yields null even when it holds something; a Float gives invariant text, so
            // 0.5 becomes "0.5".
            return mType == ValueType.String ? mString : (mType == ValueType.Object ? null : System.Convert.ToString(GetObject(), System.Globalization.CultureInfo.InvariantCulture));
        }

        // The value, boxed when it is a number or a vector.
        public object GetObject()
        {
            switch (mType)
            {
                case ValueType.Float: return mFloat;
                case ValueType.Vector3: return mVector;
                case ValueType.String: return mString;
                default: return mObject;
            }
        }

        public object GetResult() { return GetObject(); }

        public bool GetBoolean() { return !IsNullOrEmpty(this); }

        // False, zero, an empty string, nothing or a destroyed object.
        public static bool IsNullOrEmpty(VisitResult result)
        {
            if (result == null) return true;
            switch (result.mType)
            {
                case ValueType.Float: return result.mFloat == 0;
                // A vector is never empty, even Vector3.zero.
                case ValueType.Vector3: return false;
                case ValueType.String: return string.IsNullOrEmpty(result.mString);
                default:
                    Object unityObject = result.mObject as Object;
                    // The engine's overloaded == makes a destroyed engine object count as empty
                    // although the reference is not null.
                    return result.mObject == null || (unityObject is Object && unityObject == null);
            }
        }

        public static VisitResult Add(VisitResult a, VisitResult b)
        {
            VisitResult result = Create();
            // A string on either side wins: Float 3 plus String "a" gives "3a". Kinds with no
            // matching branch, such as Float plus Vector3, leave the result a null Object, which
            // reads as false.
            if (a.mType == ValueType.String || b.mType == ValueType.String)
                result.SetValue(a.GetString() + b.GetString());
            else if (a.mType == ValueType.Vector3 && b.mType == ValueType.Vector3)
                result.SetValue(a.mVector + b.mVector);
            else if (a.mType == ValueType.Float && b.mType == ValueType.Float)
                result.SetValue(a.mFloat + b.mFloat);
            return result;
        }

        public static VisitResult Sub(VisitResult a, VisitResult b)
        {
            VisitResult result = Create();
            // There is no string case here, so subtracting strings also gives a null Object.
            if (a.mType == ValueType.Vector3 && b.mType == ValueType.Vector3)
                result.SetValue(a.mVector - b.mVector);
            else if (a.mType == ValueType.Float && b.mType == ValueType.Float)
                result.SetValue(a.mFloat - b.mFloat);
            return result;
        }

        public static VisitResult Mul(VisitResult a, VisitResult b)
        {
            VisitResult result = Create();
            // A vector may be scaled from either side, but two vectors give a null Object.
            if (a.mType == ValueType.Vector3 && b.mType == ValueType.Float)
                result.SetValue(a.mVector * b.mFloat);
            else if (a.mType == ValueType.Float && b.mType == ValueType.Vector3)
                result.SetValue(a.mFloat * b.mVector);
            else if (a.mType == ValueType.Float && b.mType == ValueType.Float)
                result.SetValue(a.mFloat * b.mFloat);
            return result;
        }

        public static VisitResult Div(VisitResult a, VisitResult b)
        {
            VisitResult result = Create();
            // Only the vector may be on the left; a float divided by 0 follows IEEE rules, so 1/0
            // gives Infinity.
            if (a.mType == ValueType.Vector3 && b.mType == ValueType.Float)
                result.SetValue(a.mVector / b.mFloat);
            else if (a.mType == ValueType.Float && b.mType == ValueType.Float)
                result.SetValue(a.mFloat / b.mFloat);
            return result;
        }

        public static VisitResult Mod(VisitResult a, VisitResult b)
        {
            VisitResult result = Create();
            // C# float % keeps the dividend's sign: -7 % 3 gives -1.
            if (a.mType == ValueType.Float && b.mType == ValueType.Float)
                result.SetValue(a.mFloat % b.mFloat);
            return result;
        }

        // 1 when the comparison (a ConditionsParser token type: GT, GE, LT, LE, EQ, NE) holds, else 0.
        public static VisitResult Compare(VisitResult a, VisitResult b, int tokenType)
        {
            int order;
            bool ordered = true;
            if (a.mType == ValueType.Float && b.mType == ValueType.Float)
                order = a.mFloat.CompareTo(b.mFloat);
            else if (a.mType == ValueType.String && b.mType == ValueType.String)
                order = string.CompareOrdinal(a.mString, b.mString);
            else
            {
                // Mixed kinds only test equality of the boxed values, so Float 1 against String
                // "1" makes EQ false and NE true, and GT, GE, LT and LE are false.
                ordered = false;
                order = Equals(a.GetObject(), b.GetObject()) ? 0 : 1;
            }

            bool holds = false;
            // Any other token type leaves holds false, so the result is 0.
            switch (tokenType)
            {
                case ConditionsParser.EQ: holds = order == 0; break;
                case ConditionsParser.NE: holds = order != 0; break;
                case ConditionsParser.GT: holds = ordered && order > 0; break;
                case ConditionsParser.GE: holds = ordered && order >= 0; break;
                case ConditionsParser.LT: holds = ordered && order < 0; break;
                case ConditionsParser.LE: holds = ordered && order <= 0; break;
            }
            VisitResult result = Create();
            result.SetValue(holds);
            return result;
        }
    }
}
