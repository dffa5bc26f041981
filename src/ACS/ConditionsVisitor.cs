/*
 * Evaluates parsed condition and assignment expressions by walking an ANTLR parse tree and turning
 * each node into a VisitResult holding a number, vector, string or object. A caller gets the
 * single shared visitor through Get, which binds the ACData used to read and write named
 * variables, and then visits a tree. Literal nodes cache their parsed value on the parse context,
 * so evaluating the same tree again skips reparsing. Assignment goes through the static
 * VisitResult.AssignValue: VisitLogicalAssign puts the evaluated right side there, and the
 * VisitVariable or VisitMember that handles the target consumes it and writes instead of reading.
 * Operand results are handed to VisitResult.Release once their value has been combined or copied.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using UnityEngine;


namespace ACS
{
    /// <summary>
    /// Each Visit override returns a VisitResult the caller owns. Binary operators evaluate the
    /// left operand first, then the right, and release both after combining them. Logical operators
    /// often reuse an operand's result object to carry their 0 or 1 answer.
    /// </summary>
    public class ConditionsVisitor : ConditionsBaseVisitor<VisitResult>
    {
        /// <summary>
        /// Variable store for the current evaluation. Get replaces it on every call, and
        /// VisitVariable reads names from it and writes assignments to it.
        /// </summary>
        private ACData mData;
        
        /// <summary>
        /// The one instance Get hands out. Because it is shared, a later Get call changes the data
        /// that every holder of this instance reads and writes.
        /// </summary>
        private static ConditionsVisitor mVisitor = null;
        /// <summary>
        /// Enum member names mapped to their integer values, filled once by the static constructor.
        /// VisitVariable checks it before the variable store, so a bare name such as an enum member
        /// reads as a constant.
        /// </summary>
        private static Dictionary<string, int> EnumDicts = new Dictionary<string, int>();
        /// <summary>
        /// Scratch list of candidate argument indexes used only by RandomSelectBatch. It is cleared
        /// at the start of each batch.
        /// </summary>
        private static BetterList<int> _indexSet = new BetterList<int>();
        //----------------------
        public static ConditionsVisitor Get(ACData data)
        {
            // The instance is created lazily on the first call, and every later call reuses it.
            if (mVisitor == null)
            {
                mVisitor = new ConditionsVisitor();                
            }
            // The data is rebound on every call, even when the instance already exists, so the
            // visitor always works on the ACData passed most recently.
            mVisitor.mData = data;
            return mVisitor;
        }
        //----------------------
        static ConditionsVisitor()
        {
            //现在已知的例举类型
            var enumTypes = new Type[] { 
				typeof(eGameForce),
                typeof(eGameFamily),
                typeof(eRoleType),
            };
            // Enum.GetNames and Enum.GetValues both list members in the same value order, so index
            // i pairs each name with its own value.
            foreach(var type in enumTypes)
            {
                string[] names = Enum.GetNames(type);
                Array values = Enum.GetValues(type);
                for (int i = 0; i < names.Length; i++)
                {
                    // TryAdd keeps the first value added for a name. If two of these enums share a
                    // member name, the enum earlier in the array wins. The unboxing cast needs
                    // each enum's underlying type to be int.
                    EnumDicts.TryAdd(names[i], (int)values.GetValue(i));
                }
            }
        }
        //----------------------
        public override VisitResult VisitNumber(ConditionsParser.NumberContext context)
        {
            // The parsed number is cached on the parse node, so only the first evaluation of this
            // literal parses text.
            if (context.Value == null)
            {
                float number = 0;
                string numberLiteral = context.NUMBER().GetText();
                // The invariant culture makes a literal such as 1.5 parse with a dot on every
                // system locale. The parsed float then goes through AC.ConvertToNumber, and number
                // stays 0 unless that call writes it.
                AC.ConvertToNumber(float.Parse(numberLiteral, System.Globalization.CultureInfo.InvariantCulture), ref number);
                context.Value = new GenericValue<float>(number);
            }

            // A new result is made on each visit, so the cached value is shared but the returned
            // VisitResult is not.
            VisitResult result = VisitResult.Create();            
            result.SetValue(context.Value.Value);
            return result;
        }

        public override VisitResult VisitVector3(ConditionsParser.Vector3Context context)
        {
            if (context.Value == null)
            {
                Vector3 vec = Vector3.zero;
                // Each of the three NUMBER tokens is parsed straight into one component with the
                // invariant culture. For example, the tokens 1, 2.5 and 0 give (1, 2.5, 0).
                vec.x = float.Parse(context.NUMBER(0).GetText(), System.Globalization.CultureInfo.InvariantCulture);
                vec.y = float.Parse(context.NUMBER(1).GetText(), System.Globalization.CultureInfo.InvariantCulture);
                vec.z = float.Parse(context.NUMBER(2).GetText(), System.Globalization.CultureInfo.InvariantCulture);
                context.Value = new GenericValue<Vector3>(vec);
            }

            VisitResult result = VisitResult.Create();
            // After the caching block above, the value is always set at this point.
            if (context.Value != null)
            {
                result.SetValue(context.Value.Value);
            }
            
            return result;
        }

        public override VisitResult VisitMulDiv(ConditionsParser.MulDivContext context)
        {
            VisitResult result = null;

            // Both operands are evaluated before the operator is checked, so any side effects in
            // them happen even when the operator matches no branch.
            VisitResult left = Visit(context.expression(0));
            VisitResult right = Visit(context.expression(1));            

            // An operator token other than MUL, DIV or MOD leaves result null, and null is what
            // the caller receives.
            if (context.op.Type == ConditionsParser.MUL)
            {
                result = VisitResult.Mul(left, right);                
            }
            else if (context.op.Type == ConditionsParser.DIV)
            {
                result = VisitResult.Div(left, right);
            }
            else if (context.op.Type == ConditionsParser.MOD)
            {
                result = VisitResult.Mod(left, right);
            }

            // Only the operands are released. The combined result belongs to the caller.
            VisitResult.Release(left);
            VisitResult.Release(right);

            return result;
        }

        public override VisitResult VisitAddSub(ConditionsParser.AddSubContext context)
        {
            VisitResult result = null;

            VisitResult left = Visit(context.expression(0));
            VisitResult right = Visit(context.expression(1));

            // ADD and SUB are the only handled tokens. Any other token returns null after
            // releasing both operands.
            if (context.op.Type == ConditionsParser.ADD)
            {
                result = VisitResult.Add(left, right);             
            }
            else if (context.op.Type == ConditionsParser.SUB)
            {
                result = VisitResult.Sub(left, right);
            }

            VisitResult.Release(left);
            VisitResult.Release(right);

            return result;
        }

        public override VisitResult VisitVariable(ConditionsParser.VariableContext context)
        {
            if (context.Value == null)
            {
                // The variable's name is read from the token once and cached on the parse node.
                context.Value = context.VARIABLE().GetText();
            }
            
            int enumValue;
            VisitResult result = VisitResult.Create();
            // The three branches run in priority order: first an assignment target if an
            // assignment is pending, then an enum constant, then a lookup in the variable store. A
            // name matching an enum member is therefore still written to the store when assigned,
            // but it reads back as the enum value.
            if (VisitResult.AssignValue != null)
            {
                // A completed assignment evaluates to 1.
                result.SetValue(1);
                switch (VisitResult.AssignValue.type)
                {
                    case VisitResult.ValueType.Float:
                        // Float values are stored wrapped in GenericValue<float>, vectors are
                        // stored as Vector3, and every other type is stored as its raw object.
                        mData.SetUserData(context.Value, new GenericValue<float>(VisitResult.AssignValue.GetFloat()));
                        break;
                    case VisitResult.ValueType.Vector3:
                        mData.SetUserData(context.Value, VisitResult.AssignValue.GetVector());
                        break;
                    default:
                        mData.SetUserData(context.Value, VisitResult.AssignValue.GetObject());
                        break;
                }
                // The pending value is consumed here and cleared, so no later variable read in the
                // same tree is taken for a write.
                VisitResult.Release(VisitResult.AssignValue);
                VisitResult.AssignValue = null;
            }
            else if (EnumDicts.TryGetValue(context.Value, out enumValue))
            {
                result.SetValue(enumValue);
            }
            else if (mData != null)
            {
                var obj = mData.FindObject(context.Value);
                if (obj != null)
                {
                    float number = 0;
                    Vector3 vec = Vector3.zero;
                    string str = null;
                    // A stored value is tried as a number first, then as a Vector3, then as a
                    // string, and only then kept as a raw object. A value that converts to a
                    // number is therefore always read as a number.
                    if (AC.ConvertToNumber(obj, ref number))
                    {
                        result.SetValue(number);
                    }
                    else if (AC.ConvertToVector3(obj, ref vec))
                    {
                        result.SetValue(vec);
                    }
                    else if (AC.ConvertToString(obj, ref str))
                    {
                        result.SetValue(str);
                    }
                    else
                    {
                        result.SetValue(obj);
                    }
                }
            }
            return result;
        }

    
        public override VisitResult VisitMember(ConditionsParser.MemberContext context)
        {
            // The pending assignment is captured and cleared before the base expression is
            // visited. This makes the base read normally, instead of the base variable taking the
            // value meant for the member.
            VisitResult assignValue = VisitResult.AssignValue;
            VisitResult.AssignValue = null;

            // The base expression's result object is reused to carry the member's value, so every
            // branch below overwrites key and returns it.
            VisitResult key = Visit(context.expression());                                    
            string member = context.VARIABLE().GetText();            
            // size reads 0 for a missing value, the length for an object[], and 1 for any other
            // single value. For example, an array built from three elements reads 3, and a single
            // role reads 1. Assigning to size does nothing and gives 0.
            if( member == "size" )
            {
                if (assignValue != null)
                {
                    key.SetValue(0);
                    return key;
                }

                if(key.GetResult() == null)
                {
                    key.SetValue(0);
                }
                else
                {
                    object[] x = key.GetResult() as object[];
                    if(x != null)
                    {
                        key.SetValue(x.Length);
                    }
                    else
                    {
                        key.SetValue(1);
                    }
                }
                return key;
            }
            // An object base is dispatched on its runtime type. For writable members, a pending
            // assignment sets the field and the expression evaluates to 1. Otherwise the current
            // value is read.
            if (key.type == VisitResult.ValueType.Object)
            {       
                var obj = key.GetResult();
                if(obj is Role)
                {
                    var _role = obj as Role;
                    switch (member)
                    {
                        case "body":
                            key.SetValue(_role.bodyObj);
                            return key;
                        case "ai_enable":
                            if (assignValue != null)
                            {
                                // The flag is set from the truthiness of the assigned value, so an
                                // assigned 0 or an empty value turns it off.
                                _role.ai_enable = !VisitResult.IsNullOrEmpty(assignValue);
                                key.SetValue(1);
                            }
                            else
                            {
                                // Booleans are exposed as 1 or 0, so conditions can compare them
                                // with numbers.
                                key.SetValue(_role.ai_enable ? 1 : 0);
                            } 
                            return key;
                        case "canControl":
                            if (assignValue != null)
                            {
                                _role.canControl = !VisitResult.IsNullOrEmpty(assignValue);
                                key.SetValue(1);
                            }
                            else
                            {
                                key.SetValue(_role.canControl ? 1 : 0);
                            }
                            return key;
                        case "type":
                            key.SetValue((int)_role.type);
                            return key;
                        case "typeid":
                            key.SetValue(_role.typeid);
                            return key;
                        case "force":
                            key.SetValue((int)_role.force);
                            return key;
                        case "isInvincibility":
                            key.SetValue(_role.isInvincibility);
                            return key;
                        case "isEndure":
                            key.SetValue(_role.isEndure);
                            return key;
                        case "ishero":
                            key.SetValue(_role.ishero ? 1 : 0);
                            return key;
                        case "ismain":
                            key.SetValue(_role.ismain ? 1 : 0);
                            return key;
                        case "isboss":
                            key.SetValue(_role.isboss ? 1 : 0);
                            return key;
                        case "ismonster":
                            key.SetValue(_role.ismonster ? 1 : 0);
                            return key;
                        case "position":
                            // position and rotation come from the transform's local space, while
                            // forward is the transform's world-space facing direction.
                            key.SetValue(_role.cachedTransform.localPosition);
                            return key;
                        case "forward":
                            key.SetValue(_role.cachedTransform.forward);
                            return key;
                        case "rotation":
                            key.SetValue(_role.cachedTransform.localEulerAngles);
                            return key;
                        case "scale":
                            {
                                Vector3 vec = Vector3.zero;
                                // The role's scalar scale is copied into all three components. For
                                // example, a scale of 2 reads as (2, 2, 2).
                                vec.x = vec.y = vec.z = _role.scale;
                                key.SetValue(vec);
                            }

                            return key;
                        case "level":
                            key.SetValue(_role.level);
                            return key;
                        case "isUserMove":
                            key.SetValue(_role.isUserMoving ? 1 : 0 );
                            return key;
                        case "hpp":
                            // The cast on the divisor forces float division. For example, a
                            // current value of 50 against a maximum of 200 gives 0.25. A maximum
                            // of 0 gives Infinity or NaN rather than an exception.
                            key.SetValue(_role.GetProperty(eRPVType.LF) / (float)_role.GetProperty(eRPVType._LF));
                            return key;
                        case "hpp_group":
                            // This reads a value for the whole scene, not for this role. When
                            // there is no scene, key still holds the role object.
                            if (Level.scene != null)
                            {
                                key.SetValue(Level.scene.GroupLifePercent());
                            }
                            return key;
                        case "LF":
                        // hp is a second name for LF and reads the same property.
                        case "hp":
                            key.SetValue(_role.GetProperty(eRPVType.LF));
                            return key;
                        case "PG":
                            key.SetValue(_role.GetProperty(eRPVType.PG));
                            return key;
                        case "PF":
                            key.SetValue(_role.GetProperty(eRPVType.PF));
                            return key;
                        case "MG":
                            key.SetValue(_role.GetProperty(eRPVType.MG));
                            return key;
                        case "MF":
                            key.SetValue(_role.GetProperty(eRPVType.MF));
                            return key;
                        case "SM":
                            key.SetValue(_role.GetProperty(eRPVType.SM));
                            return key;
                        case "SJ":
                            key.SetValue(_role.GetProperty(eRPVType.SJ));
                            return key;
                        case "SB":
                            key.SetValue(_role.GetProperty(eRPVType.SB));
                            return key;
                        case "MZ":
                            key.SetValue(_role.GetProperty(eRPVType.MZ));
                            return key;
                        case "BJ":
                            key.SetValue(_role.GetProperty(eRPVType.BJ));
                            return key;
                        case "KB":
                            key.SetValue(_role.GetProperty(eRPVType.KB));
                            return key;
                        case "_LF":
                            key.SetValue(_role.GetProperty(eRPVType._LF));
                            return key;
                        case "_GV":
                            key.SetValue(_role.GetProperty(eRPVType._GV));
                            return key;
                        case "_MF":
                            key.SetValue(_role.GetProperty(eRPVType._MF));
                            return key;
                        case "_PF":
                            key.SetValue(_role.GetProperty(eRPVType._PF));
                            return key;
                        default:
                            break;
                    }
                }
                else if(obj is Skill)
                {
                    var _skill = obj as Skill;
                    switch (member)
                    {
                        case "runtimes":
                            if (assignValue != null)
                            {
                                // The assigned float is truncated toward zero, so 2.7 stores 2.
                                _skill.runtimes = (int)assignValue.GetFloat();
                                key.SetValue(1);
                            }
                            else
                            {
                                key.SetValue(_skill.runtimes);
                            }
                            return key;
                        case "deltaTime":
                            // deltaTime accepts no writes. An assignment leaves the skill
                            // unchanged and evaluates to 0.
                            if (assignValue != null)
                            {
                                key.SetValue(0);
                            }
                            else
                            {
                                key.SetValue(_skill.deltaTime);
                            }
                            return key;
                        case "KillWhenUserMove":
                            if (assignValue != null)
                            {
                                // UI and skill flags take the assigned value through GetBoolean.
                                // Unlike the Role flags above, they do not use IsNullOrEmpty.
                                _skill.KillWhenUserMove = assignValue.GetBoolean();
                                key.SetValue(1);
                            }
                            else
                            {
                                key.SetValue(_skill.KillWhenUserMove ? 1 : 0);
                            }
                                
                            return key;
                        default:
                            break;
                    }
                }
                else if(obj is UIStick)
                {
                    var _uistick = obj as UIStick;
                    switch( member )
                    {
                        case "position":
                            if (assignValue != null)
                            {
                                _uistick.Pos = assignValue.GetVector();
                                key.SetValue(1);
                            }
                            else
                            {
                                key.SetValue(_uistick.Pos);
                            }                              
                            return key;
                        case "visible":
                            if (assignValue != null)
                            {
                                _uistick.visible = assignValue.GetBoolean();
                                key.SetValue(1);
                            }
                            else
                            {
                                key.SetValue(_uistick.visible);
                            }
                            return key;
                        default:
                            break;
                    }
                }
                else if( obj is Normal_UIBattle_top)
                {
                    var _battle_top = obj as Normal_UIBattle_top;
                    switch (member)
                    {
                        case "btnvisible":
                            if (assignValue != null)
                            {
                                _battle_top.btnvisible = assignValue.GetBoolean();
                                key.SetValue(1);
                            }
                            else
                            {
                                key.SetValue(_battle_top.btnvisible);
                            }
                            return key;
                        default:
                            break;
                    }
                }
                else if (obj is UIBattleSkill)
                {
                    var _battleSkill = obj as UIBattleSkill;
                    switch (member)
                    {
                        case "visible":                          
                            if (assignValue != null)
                            {
                                _battleSkill.visible = assignValue.GetBoolean();
                                key.SetValue(1);
                            }
                            else
                            {
                                key.SetValue(_battleSkill.visible);
                            }                          
                            return key;
                        case "auto_mode":
                            if (assignValue != null)
                            {
                                _battleSkill.auto_mode = assignValue.GetBoolean();
                                key.SetValue(1);
                            }
                            else
                            {
                                key.SetValue(_battleSkill.auto_mode);
                            }                          
                            return key;
                        case "disable_click":
                            if (assignValue != null)
                            {
                                _battleSkill.disable_click = assignValue.GetBoolean();
                                key.SetValue(1);
                            }
                            else
                            {
                                key.SetValue(_battleSkill.disable_click);
                            }                            
                            return key;
                        default:
                            break;
                    }
                }
                else
                {
                    // For an object of any type not handled above, the member name is ignored and
                    // the object itself is returned.
                    return key;
                }
                // A known type with a member name not listed in its switch reads as null.
                key.SetValue((object)null);
                return key;
            }
            else if (key.type == VisitResult.ValueType.Vector3)
            {
                // The vector is copied out, so changing a component here does not touch any stored
                // value until AssignBack writes it back.
                Vector3 vec = key.GetVector();
                switch (member)
                {
                    case "x":
                        if (assignValue != null)
                        {
                            vec.x = assignValue.GetFloat();
                            // Writing one component changes the copied vector and then stores the
                            // whole vector through the base expression. For example, pos.y = 2
                            // with pos at (1,5,3) stores (1,2,3).
                            return AssignBack(context, key, vec);
                        }
                        else
                        {
                            key.SetValue(vec.x);
                        }                        
                        return key;
                    case "y":
                        if (assignValue != null)
                        {
                            vec.y = assignValue.GetFloat();
                            return AssignBack(context, key, vec);
                        }
                        else
                        {
                            key.SetValue(vec.y);
                        }                       
                        return key;
                    case "z":
                        if (assignValue != null)
                        {
                            vec.z = assignValue.GetFloat();
                            return AssignBack(context, key, vec);
                        }
                        else
                        {
                            key.SetValue(vec.z);
                        }                       
                        return key;
                    case "magnitude":
                        // magnitude and sqrMagnitude can only be read. Any pending assignment to
                        // them is dropped.
                        key.SetValue(vec.magnitude);
                        return key;
                    case "sqrMagnitude":
                        key.SetValue(vec.sqrMagnitude);
                        return key;
                    default:
                        break;
                }
            }
            // Bases that are numbers or strings, and vector members not listed above, read as
            // null.
            key.SetValue((object)null);
            return key;
        }

        // Writes the changed vector back to the variable or member that it was read from.
        private VisitResult AssignBack(ConditionsParser.MemberContext context, VisitResult key, Vector3 vec)
        {
            // The modified vector becomes the pending assignment, and the base expression is
            // visited again. A variable base then stores it through VisitVariable, which releases
            // key and clears the pending value. The visit's own result, 1 for a variable, is what
            // the assignment evaluates to.
            key.SetValue(vec);
            VisitResult.AssignValue = key;
            return Visit(context.expression());
        }

        public override VisitResult VisitParen(ConditionsParser.ParenContext context)
        {
            // Parentheses only group, so the inner result passes through unchanged.
            return Visit(context.expression());
        }

        public override VisitResult VisitFunction(ConditionsParser.FunctionContext context)
        {
            // The result is made before dispatch, so a function that sets nothing returns an empty
            // result instead of null.
            VisitResult result = VisitResult.Create();
            // The function name is cached on the parse node after the first visit.
            if (String.IsNullOrEmpty(context.Value))
            {
                context.Value = context.VARIABLE().GetText();
            }

            switch (context.Value)
            {
                case "GetWaveState":
                    // With no scene or level config, the argument is not evaluated and the result
                    // stays empty.
                    if (Level.scene != null && Level.scene.levelConfig != null)
                    {
                        int state = -1;
                        VisitResult index = Visit(context.expression(0));
                        // The index argument is truncated to an int. A wave that is not found
                        // gives -1.
                        WaveSetConfig wave = Level.scene.levelConfig.GetWaveByIndex((int)index.GetFloat());

                        if (wave != null)
                        {
                            state = wave.GetState();
                        }

                        result.SetValue(state);
                        VisitResult.Release(index);
                    }
                    break;
                case "GetWaveBoxPosition":
                    if (Level.scene != null && Level.scene.levelConfig != null)
                    {
                        VisitResult index = Visit(context.expression(0));
                        // The result is set only when both the wave and its box exist. Otherwise
                        // it stays empty.
                        WaveSetConfig wave = Level.scene.levelConfig.GetWaveByIndex((int)index.GetFloat());
                        if (wave != null && wave.wavebox != null)
                        {
                            result.SetValue(wave.wavebox.Position);
                        }
                        VisitResult.Release(index);
                    }
                    break;
                case "CalcPosition":
                    ConditionsParser.ExpressionContext[] posExpressionContext = context.expression();
                    // A call with one argument gives that position. A call with three gives the
                    // first position plus the third argument rotated by the second, read as Euler
                    // angles. Two arguments, or any argument that does not convert, leave the
                    // result empty.
                    if (posExpressionContext != null && posExpressionContext.Length >= 1)
                    {
                        int paramCount = 0;
                        bool paramError = false;
                        Vector3[] posParams = new Vector3[posExpressionContext.Length];
                        // At most the first three arguments are evaluated. Any further arguments
                        // are never visited.
                        for (int i = 0; i < posExpressionContext.Length && i < 3; ++i)
                        {
                            VisitResult value = Visit(posExpressionContext[i]);
                            // The loop stops at the first argument that cannot be converted to a
                            // position, so the later arguments are not evaluated.
                            if (!AC.ConvertToVector3(value.GetObject(), ref posParams[i], AC.ConvertToVector3Type.Position))
                            {
                                paramError |= true;
                                VisitResult.Release(value);
                                break;
                            }
                            ++paramCount;
                            VisitResult.Release(value);
                        }
                        if (!paramError)
                        {
                            if (paramCount == 1)
                            {
                                result.SetValue(posParams[0]);
                            }
                            else if (paramCount == 3)
                            {
                                // For example, origin (0,0,0), angles (0,90,0) and offset (0,0,1)
                                // give (1,0,0), because the offset is turned 90 degrees about the
                                // y axis before it is added.
                                Quaternion rot = Quaternion.Euler(posParams[1]);
                                result.SetValue(posParams[0] + rot * posParams[2]);
                            }
                        }
                    }
                    break;
                case "InitSkillByXXYD":
                    // The first two arguments are read as skill ids and appended to the shared
                    // sort list, with sort values 3 and 4. Nothing is put in the result.
                    for(int i=0;i<2;i++)
                    {
                        VisitResult index = Visit(context.expression(i));
                        int id = (int)index.GetFloat();
                        VisitResult.Release(index);
                        TypeSkillMgr.SkillSort skillSort = new TypeSkillMgr.SkillSort();
                        skillSort.SkillId = id;
                        skillSort.Sort = i + 2 + 1;
                        TypeSkillMgr.It.mSkillsSort.skillsSort.Add(skillSort);
                    }
                    break;
                case "SetCreatSkill":
                    VisitResult skillId = Visit(context.expression(0));
                    int _skillId = (int)skillId.GetFloat();
                    VisitResult.Release(skillId);
                    // The id argument is truncated to an int, and the string returned by the UI
                    // call becomes the result.
                    string str = UIBattleSkill.Intance.ZdgCreatSkill(_skillId);
                    result.SetValue(str);
                    break;
                case "FindRole":
                    VisitResult index1 = Visit(context.expression(0));
                    // A role is looked up only when the argument is a number. Any other argument
                    // type leaves the result empty.
                    if (index1.type == VisitResult.ValueType.Float)
                    {
                        result.SetValue(Role.FindRoleActive((int)index1.GetFloat()));
                    }
                    VisitResult.Release(index1);
                    break;
                case "GetMain":
                    result.SetValue(Role.GetMain());
                    break;
                case "CalcGridPoint":
                    {
                        Vector3 gridPoint = Vector3.zero;
                        VisitResult value1 = Visit(context.expression(0));
                        // The first argument may be anything that converts to a position, but the
                        // second must already be a Vector3. The second is evaluated only if the
                        // first converts.
                        if(AC.ConvertToVector3(value1.GetObject(), ref gridPoint, AC.ConvertToVector3Type.Position))
                        {
                            VisitResult value2 = Visit(context.expression(1));
                            if(value2.type == VisitResult.ValueType.Vector3)
                            {
                                Vector3 dir = value2.GetVector();
                                // The direction is scaled by 3 and added. For example, (1,0,1)
                                // with direction (0,0,1) gives (1,0,4).
                                gridPoint.x += dir.x * 3.0f;
                                gridPoint.y += dir.y * 3.0f;
                                gridPoint.z += dir.z * 3.0f;
                                result.SetValue(gridPoint);
                            }
                            VisitResult.Release(value2);
                        }
                        VisitResult.Release(value1);
                    }
                    break;
                case "RandomSelect":
                    {
                        ConditionsParser.ExpressionContext[] exps = context.expression();
                        if(exps != null && exps.Length > 0)
                        {
                            //在未知其他表达式占用了 result 的 type之前，先释放函数结果的占用
                            VisitResult.Release(result);                            
                            // The integer overload of Random.Range excludes its upper bound, so
                            // each argument index from 0 to n-1 can be picked. Only the picked
                            // argument is evaluated, and its result is returned directly.
                            result = Visit(exps[UnityEngine.Random.Range(0, exps.Length)]);
                        }                        
                    }
                    break;
                case "RandomSelectBatch":
                    {
                        ConditionsParser.ExpressionContext[] exps = context.expression();
                        // The last argument is the count to pick, and the arguments before it are
                        // the candidates. With only one argument, nothing happens and the result
                        // stays empty.
                        if (exps != null && exps.Length > 1)
                        {
                            VisitResult count_exp = Visit(exps[exps.Length - 1]);
                            // The count is capped at the number of candidates. For example,
                            // RandomSelectBatch(a, b, c, 5) picks all three.
                            int count = Mathf.Min((int)count_exp.GetFloat(), exps.Length - 1);
                            VisitResult.Release(count_exp);

                            if (count > 0)
                            {
                                _indexSet.Clear();
                                for (int i = 0; i < exps.Length - 1; ++i)
                                {
                                    _indexSet.Add(i);
                                }
                                object[] _results = new object[count];
                                for (int i = 0; i < count; ++i)
                                {
                                    // A slot is drawn from the indexes not yet used and removed
                                    // afterwards, so the picks never repeat. Only the chosen
                                    // expressions are evaluated.
                                    int index = UnityEngine.Random.Range(0, _indexSet.size);
                                    count_exp = Visit(exps[_indexSet[index]]);
                                    _indexSet.RemoveAt(index);
                                    _results[i] = count_exp.GetObject();
                                    VisitResult.Release(count_exp);
                                }
                                // The picks are returned as an object[] in draw order, which
                                // member access size can then count.
                                result.SetValue(_results);
                            }
                            else
                            {
                                Debug.LogError("RandomSelectBatch params error");
                            }
                        }
                    }
                    break;
                case "LoadWizardithScene":
                    {
                        string sceneName = null;
                        VisitResult name = Visit(context.expression(0));
                        // If the argument does not convert to a string, sceneName stays null and
                        // is passed on as null.
                        AC.ConvertToString(name.GetObject(), ref sceneName);
                        VisitResult.Release(name);
                        ScriptState.Instance.LoadWizardithScene(sceneName);
                    }
                    break;
                case "EnableBattleResultPage":
                    {
                        VisitResult value = Visit(context.expression(0));
                        // The flag passed on is the truthiness of the argument, so 0 or an empty
                        // value disables it.
                        bool enable = !VisitResult.IsNullOrEmpty(value);
                        VisitResult.Release(value);
                        ScriptState.Instance.EnableBattleEndEvent(enable);
                    }
                    break;
                case "AdvantureMoveToPos":
                    {
                        VisitResult result1 = Visit(context.expression(0));
                        float index=result1.GetFloat();
                        VisitResult.Release(result1);
                        // The argument is passed to the Lua function as a float. Like the other
                        // move calls below, this sets no result.
                        ScriptState.Instance.GetLuaFunction("AdvantureMoveToPos").call(index);
                    }
                    break;
                case "RobMoveToPos":
                    {
                        ScriptState.Instance.GetLuaFunction("RobMoveToPos").call();
                    }
                    break;
                case "CampMoveToPos":
                    {
                        ScriptState.Instance.GetLuaFunction("CampMoveToPos").call();
                    }
                    break;
                case "StrongMoveToPos":
                    {
                        ScriptState.Instance.GetLuaFunction("StrongMoveToPos").call();
                    }
                    break;
                case "GetGaiaSkillEffect":
                    {
                        int number = 0;
                        VisitResult result1 = Visit(context.expression(0));
                        // The argument is converted to an int that is appended to the chosen
                        // effect path.
                        AC.ConvertToNumber(result1.GetObject(), ref number);
                        int maininfoid = ScriptStaticToSLua.maininfo.typeId;
                        TypeFashion fashiondata = TypeFashionMgr.It.GetItem(ScriptStaticToSLua.maininfo.fashionID);
                        if (fashiondata != null && fashiondata.modelid != 0)
                        {
                            // A fashion with a nonzero model id replaces the main character's type
                            // id in choosing the effect.
                            maininfoid = fashiondata.modelid;
                        }
                        string effect = null;
                        // Each listed id picks its own path prefix, and any other id falls back to
                        // the same prefix as id 1. The number is appended after an underscore.
                        switch (maininfoid)
                        {
                            case 1:
                                effect = "Effect/dajian_" + number;
                                break;
                            case 3:
                                effect = "Effect/tianjiangzhengyi_" + number;
                                break;
                            case 11001:
                                effect = "Effect/nangeshoushizhuang_" + number;
                                break;
                            case 11002:
                                effect = "Effect/nanshuishoushizhuang_" + number;
                                break;
                            case 13001:
                                effect = "Effect/shuijin_" + number;
                                break;
                            case 13002:
                                effect = "Effect/leiguangqiu_" + number;
                                break;
                            default:
                                effect = "Effect/dajian_" + number;
                                break;
                        }
                        result.SetValue(effect);
                    }
                    break;
                default:
                    // An unknown function name is logged and returns an empty result.
                    Debug.LogErrorFormat("未实现的函数:{0}", context.Value);
                    break;
            }
            return result;
        }

        public override VisitResult VisitArray(ConditionsParser.ArrayContext context)
        {
            VisitResult result = VisitResult.Create();
            ConditionsParser.ExpressionContext[] array = context.expression();
            if(array != null && array.Length > 0)
            {
                // Each element is copied out as a plain value (a boxed float, object, string or
                // Vector3), so the element's VisitResult can be released at once. Element types
                // not listed in the switch leave a null slot.
                object[] arr = new object[array.Length];
                for(int i=0;i<array.Length;++i)
                {
                    VisitResult value = Visit(array[i]);
                    switch(value.type)
                    {
                        case VisitResult.ValueType.Float:
                            arr[i] = value.GetFloat();
                            break;
                        case VisitResult.ValueType.Object:
                            arr[i] = value.GetObject();
                            break;
                        case VisitResult.ValueType.String:
                            arr[i] = value.GetString();
                            break;
                        case VisitResult.ValueType.Vector3:
                            arr[i] = value.GetVector();
                            break;
                    }
                    VisitResult.Release(value);
                }
                // Only a non-empty list sets a value. An empty array literal returns a result with
                // nothing set.
                result.SetValue(arr);
            }           
            return result;
        }




        public override VisitResult VisitLogicalFalse(ConditionsParser.LogicalFalseContext context)
        {
            VisitResult result = VisitResult.Create();
            // Truth values are carried as the numbers 0 and 1.
            result.SetValue(0);
            return result;
        }

        public override VisitResult VisitLogicalTrue(ConditionsParser.LogicalTrueContext context)
        {
            VisitResult result = VisitResult.Create();
            result.SetValue(1);
            return result;
        }

        public override VisitResult VisitLogicalAndOrNot(ConditionsParser.LogicalAndOrNotContext context)
        {
            if (context.op.Type == ConditionsParser.AND)
            {
                // AND short-circuits: a falsy left operand returns 0, and the right operand is
                // never evaluated.
                VisitResult result1 = Visit(context.expression(0));
                if (VisitResult.IsNullOrEmpty(result1))
                {
                    result1.SetValue(0);
                    return result1;
                }
                else
                {
                    VisitResult.Release(result1);
                    VisitResult result2 = Visit(context.expression(1));
                    if (VisitResult.IsNullOrEmpty(result2))
                    {
                        // The answer is normalized to 0 or 1 rather than passing the right
                        // operand's value through.
                        result2.SetValue(0);
                    }
                    else
                    {
                        result2.SetValue(1);
                    }
                    return result2;
                }
            }
            else if (context.op.Type == ConditionsParser.OR)
            {
                VisitResult result1 = Visit(context.expression(0));
                // OR short-circuits: a truthy left operand returns 1, and the right operand is
                // never evaluated.
                if (!VisitResult.IsNullOrEmpty(result1))
                {
                    result1.SetValue(1);
                    return result1;
                }
                else
                {
                    VisitResult.Release(result1);
                    VisitResult result2 = Visit(context.expression(1));
                    if (!VisitResult.IsNullOrEmpty(result2))
                    {
                        result2.SetValue(1);
                    }
                    else
                    {
                        result2.SetValue(0);
                    }
                    return result2;
                }
            }
            else if (context.op.Type == ConditionsParser.NOT)
            {
                VisitResult result1 = Visit(context.expression(0));
                // NOT turns any falsy value into 1 and any truthy value into 0, reusing the
                // operand's result object.
                result1.SetValue(VisitResult.IsNullOrEmpty(result1) ? 1 : 0);
                return result1;
            }
            // An unrecognized operator returns a new empty result without evaluating either
            // operand.
            return VisitResult.Create();
        }

        public override VisitResult VisitString(ConditionsParser.StringContext context)
        {
            if (context.Value == null)
            {
                context.Value = context.STRING().GetText();
                if(!string.IsNullOrEmpty(context.Value))
                {
                    // The first and last characters are removed, so the token 'abc', including its
                    // quote marks, gives abc. The stripped text is cached on the parse node.
                    context.Value = context.Value.Substring(1, context.Value.Length - 2);
                }                
            }
            VisitResult result = VisitResult.Create();            
            result.SetValue(context.Value);
            return result;
        }

        public override VisitResult VisitLogicalOp(ConditionsParser.LogicalOpContext context)
        {
            VisitResult left = Visit(context.expression(0));
            VisitResult right = Visit(context.expression(1));
            // Comparison is left to VisitResult.Compare, with the operator's token type passed
            // through. Both operands are released afterwards.
            VisitResult result = VisitResult.Compare(left, right, context.op.Type);
            VisitResult.Release(left);
            VisitResult.Release(right);
            return result;
        }

        public override VisitResult VisitLogicalCondition(ConditionsParser.LogicalConditionContext context)
        {
            // A truthy condition is released and the second expression's value is returned. A
            // falsy condition is returned as is, and the second expression is not evaluated. For
            // example, with a condition of 0 the result is 0.
            VisitResult result = Visit(context.expression(0));
            if (!VisitResult.IsNullOrEmpty(result))
            {
                VisitResult.Release(result);
                return Visit(context.expression(1));
            }
            return result;
        }

        public override VisitResult VisitLogicalAssign(ConditionsParser.LogicalAssignContext context)
        {   
            // The right side is evaluated before the pending value is set, so variables it reads
            // are not taken for assignment targets. The left side is then visited and consumes the
            // pending value as a write.
            VisitResult.AssignValue = Visit(context.expression(1));
            VisitResult result = Visit(context.expression(0));
            // The pending value is cleared after the target is visited. This stops a target that
            // does not consume it, such as a literal, from leaving it set for later evaluations.
            VisitResult.Release(VisitResult.AssignValue);
            VisitResult.AssignValue = null;
            return result;
        }

    }
}
