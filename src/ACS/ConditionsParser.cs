using UnityEngine;

namespace ACS
{
    // The values that ConditionsVisitor caches on the parse tree (the rest of the parser is
    // generated from Conditions.g4 at build time).
    public partial class ConditionsParser
    {
        public partial class NumberContext { public GenericValue<float> Value; }
        public partial class Vector3Context { public GenericValue<Vector3> Value; }
        public partial class VariableContext { public string Value; }
        public partial class FunctionContext { public string Value; }
        public partial class StringContext { public string Value; }
    }
}
