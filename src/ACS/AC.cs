using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using UnityEngine;

namespace ACS
{
    // An action: reads its attributes and its child actions (one XML element each, named after the
    // action's class) from an XML element. Started, it enters and runs its children one after the
    // other, each once its condition holds, updated every frame by its runner (SkillActionEngine),
    // and ends DONE after the last one (FAIL when one fails).
    public class AC
    {
        public enum RunStatus { UNINITED, RUNNING, PAUSE, FAIL, DONE, CHECKFAIL }
        public enum CheckResult { Success, Fail, Again }
        // How ConvertToVector3 reads an object: a vector only, or also the position of an object.
        public enum ConvertToVector3Type { Vector, Position }

        public ACData data;
        public RunStatus status = RunStatus.UNINITED;
        // This action's place in the list of its runner.
        public readonly LinkedListNode<AC> listnode;
        protected LinkedList<AC> mActionList = new LinkedList<AC>();
        protected IParseTree mParseTree;
        private LinkedListNode<AC> mCurrent;

        public AC()
        {
            listnode = new LinkedListNode<AC>(this);
        }

        public void AddAction(AC action)
        {
            mActionList.AddLast(action);
        }

        public virtual AC Clone()
        {
            AC clone = new AC();
            clone.mParseTree = mParseTree;
            for (var node = mActionList.First; node != null; node = node.Next)
                clone.AddAction(node.Value.Clone());
            return clone;
        }

        // Takes one attribute; false when the action has no such attribute.
        protected virtual bool AttributeParser(string k, string v)
        {
            if (k.Equals("condition", StringComparison.OrdinalIgnoreCase))
            {
                mParseTree = ConditionTree(v);
                return true;
            }
            return false;
        }

        public bool Load(XmlElement element)
        {
            foreach (XmlAttribute attribute in element.Attributes)
            {
                if (!AttributeParser(attribute.Name, attribute.Value))
                    Debug.LogWarningFormat("{0}: unknown attribute {1}", element.Name, attribute.Name);
            }
            for (XmlNode node = element.FirstChild; node != null; node = node.NextSibling)
            {
                XmlElement child = node as XmlElement;
                if (child == null) continue;
                Type type = typeof(AC).Assembly.GetType("ACS." + child.Name) ?? typeof(AC).Assembly.GetType(child.Name);
                if (type == null || !typeof(AC).IsAssignableFrom(type))
                {
                    Debug.LogErrorFormat("unknown action {0}", child.Name);
                    return false;
                }
                AC action = (AC)Activator.CreateInstance(type, true);
                if (!action.Load(child)) return false;
                AddAction(action);
            }
            return true;
        }

        public virtual CheckResult CheckCondition()
        {
            if (mParseTree == null) return CheckResult.Success;
            VisitResult result = ConditionsVisitor.Get(data).Visit(mParseTree);
            bool success = !VisitResult.IsNullOrEmpty(result);
            VisitResult.Release(result);
            return success ? CheckResult.Success : CheckResult.Fail;
        }

        public virtual void OnEnter()
        {
            status = RunStatus.RUNNING;
            for (var node = mActionList.First; node != null; node = node.Next)
                node.Value.status = RunStatus.UNINITED;
            mCurrent = mActionList.First;
        }

        public virtual void OnExit(RunStatus state)
        {
        }

        public void start()
        {
            status = RunStatus.UNINITED;
            OnEnter();
        }

        // Stops a running action and its current child, which exit as paused (not as a normal end);
        // the action can be started again.
        public virtual void stop()
        {
            if (status == RunStatus.RUNNING)
            {
                if (mCurrent != null) mCurrent.Value.stop();
                OnExit(RunStatus.PAUSE);
            }
            mCurrent = null;
            status = RunStatus.UNINITED;
        }

        public virtual void update(float deltaTime)
        {
            if (status != RunStatus.RUNNING) return;
            while (mCurrent != null)
            {
                AC action = mCurrent.Value;
                if (action.status == RunStatus.UNINITED || action.status == RunStatus.CHECKFAIL)
                {
                    action.data = data;
                    CheckResult check = action.CheckCondition();
                    if (check == CheckResult.Fail) action.status = RunStatus.CHECKFAIL;
                    if (check != CheckResult.Success) return;
                    action.OnEnter();
                }
                action.update(deltaTime);
                if (action.status == RunStatus.FAIL)
                {
                    OnExit(status);
                    status = RunStatus.FAIL;
                    return;
                }
                if (action.status != RunStatus.DONE) return;
                mCurrent = mCurrent.Next;
            }
            OnExit(status);
            status = RunStatus.DONE;
        }

        // The parse tree of a condition text (the parser's repair of it after a syntax error, which
        // is reported as an error).
        private static IParseTree ParseTree(string text, out bool valid)
        {
            ConditionsParser parser = new ConditionsParser(new CommonTokenStream(new ConditionsLexer(new AntlrInputStream(text))));
            IParseTree tree = parser.expression();
            valid = parser.NumberOfSyntaxErrors == 0 && parser.CurrentToken.Type == TokenConstants.Eof;
            if (!valid) Debug.LogErrorFormat("syntax error in condition: {0}", text);
            return tree;
        }

        // The parse tree of a step's condition; one that is never met when the text does not parse.
        protected static IParseTree ConditionTree(string text)
        {
            bool valid;
            IParseTree tree = ParseTree(text, out valid);
            return valid ? tree : ParseTree("false", out valid);
        }

        // The value of an expression text (a number, a vector, a string, ...); null when it has none
        // or does not parse.
        public static object Parse(string text)
        {
            bool valid;
            IParseTree tree = ParseTree(text, out valid);
            if (!valid) return null;
            VisitResult result = ConditionsVisitor.Get(ACData.Default).Visit(tree);
            object value = result.GetResult();
            VisitResult.Release(result);
            return value;
        }

        // The attribute's value (see Parse); false when the element lacks it.
        public static bool GetAttribute(XmlElement element, string name, ref object value)
        {
            if (!element.HasAttribute(name)) return false;
            value = Parse(element.GetAttribute(name));
            return true;
        }

        public static bool ConvertToNumber(object value, ref float number)
        {
            if (value is GenericValue<float>) value = ((GenericValue<float>)value).Value;
            if (value is bool) value = (bool)value ? 1 : 0;
            if (value is Enum) value = Convert.ToInt64(value);
            string text = value as string;
            if (text != null) return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
            if (!(value is float || value is double || value is int || value is long || value is short || value is byte || value is uint))
                return false;
            number = Convert.ToSingle(value, CultureInfo.InvariantCulture);
            return true;
        }

        public static bool ConvertToNumber(object value, ref int number)
        {
            float f = 0;
            if (!ConvertToNumber(value, ref f)) return false;
            number = (int)f;
            return true;
        }

        public static bool ConvertToVector3(object value, ref Vector3 vec, ConvertToVector3Type type = ConvertToVector3Type.Vector)
        {
            if (value is GenericValue<Vector3>) value = ((GenericValue<Vector3>)value).Value;
            if (value is Vector3) vec = (Vector3)value;
            else if (value is Vector2) vec = (Vector2)value;
            else if (type == ConvertToVector3Type.Position && value is Component && (Component)value != null) vec = ((Component)value).transform.position;
            else if (type == ConvertToVector3Type.Position && value is GameObject && (GameObject)value != null) vec = ((GameObject)value).transform.position;
            else return false;
            return true;
        }

        public static bool ConvertToString(object value, ref string str)
        {
            if (!(value is string)) return false;
            str = (string)value;
            return true;
        }

        public static bool ConvertToBoolean(object value, ref bool b)
        {
            if (value is bool)
            {
                b = (bool)value;
                return true;
            }
            float number = 0;
            if (!ConvertToNumber(value, ref number)) return false;
            b = number != 0;
            return true;
        }
    }
}
