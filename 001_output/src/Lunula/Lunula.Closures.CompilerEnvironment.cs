using System;
namespace Lunula {
public partial class Lunula {
private sealed class ci {
public LexicalEnvironment env;
public ci(){}
/// <summary>
/// Builds a prefix as g followed by the value in binding 145; for 523 the text is "g523".
/// </summary>
public object tk() { return ((Procedure)env.Parent.Bindings[74].Value).Call("g~A",env.Parent.Bindings[145].Value);
}
}
private sealed class cj {
public LexicalEnvironment env;
public Lunula tl;
public cj(){}
/// <summary>
/// Applies binding 117 to the heads of both values, then passes that result to an anonymous
/// procedure over this frame.
/// </summary>
public object tm() { return Bounce(new Procedure("anonymous",env,new System.Func<LexicalEnvironment,object[],object>(tl.g485_anonymous)).Call(Bounce(((Procedure)env.Parent.Bindings[117].Value).Call(Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(env.Bindings[0].Value)),Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(env.Bindings[1].Value))))));
}
public object tn() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Bindings[144].Value).Call(env.Bindings[0].Value,env.Bindings[1].Value)));
}
}
private sealed class ck {
public LexicalEnvironment env;
public ck(){}
public object tp() { return ((Procedure)env.Parent.Bindings[40].Value).Call(env.Bindings[0].Value,env.Bindings[1].Value);
}
}
}
}
