// A callback with no arguments (a tween's end, a new skill).
public delegate void NoneParamCallBack();
