// The condition language of the ACS actions and guide steps (ConditionsVisitor evaluates it).
grammar Conditions;

expression
    : NUMBER                                                    # Number
    | '(' NUMBER ',' NUMBER ',' NUMBER ')'                      # Vector3
    | STRING                                                    # String
    | TRUE                                                      # LogicalTrue
    | FALSE                                                     # LogicalFalse
    | VARIABLE '(' (expression (',' expression)*)? ')'          # Function
    | VARIABLE                                                  # Variable
    | '[' (expression (',' expression)*)? ']'                   # Array
    | '(' expression ')'                                        # Paren
    | expression '.' VARIABLE                                   # Member
    | expression op=(MUL | DIV | MOD) expression                # MulDiv
    | expression op=(ADD | SUB) expression                      # AddSub
    | expression op=(GT | GE | LT | LE | EQ | NE) expression    # LogicalOp
    | op=NOT expression                                         # LogicalAndOrNot
    | expression op=AND expression                              # LogicalAndOrNot
    | expression op=OR expression                               # LogicalAndOrNot
    | expression '?' expression                                 # LogicalCondition
    | <assoc=right> expression '=' expression                   # LogicalAssign
    ;

TRUE     : 'true' | 'TRUE';
FALSE    : 'false' | 'FALSE';
NUMBER   : [0-9]+ ('.' [0-9]+)?;
STRING   : '"' ~'"'* '"' | '\'' ~'\''* '\'';
AND      : 'and' | '&&';
OR       : 'or' | '||';
ADD      : '+';
SUB      : '-';
MUL      : '*';
DIV      : '/';
MOD      : '%';
GT       : '>';
LT       : '<';
NOT      : 'not' | '!';
GE       : '>=';
LE       : '<=';
EQ       : '==';
NE       : '!=' | '<>';
VARIABLE : [A-Za-z_][A-Za-z0-9_]*;
WS       : [ \t\r\n]+ -> skip;
