/*
 * Closure classes for compiled procedures that build C# source text for lambdas, parameters,
 * bodies, literals and cond clauses. Each instance reads `env`, and sometimes a `Lunula`
 * back-reference for symbol fields, then reaches procedures by fixed slot index up `Parent`
 * chains, casts them to `Procedure` and calls them. A call in tail position is returned as a cons
 * of `Symbol.TRAMPOLINE` and a `Func<object>`, so it runs only after the method returns. Inner
 * calls whose values are still needed are wrapped in `Bounce`. Many methods pass `~A` templates to
 * slot 74 to assemble the text, so slot indexes and parent depths must match the environment
 * layout, and `env` must be set before any method runs.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection.Emit;
namespace Lunula {
public partial class Lunula {
/// <summary>
/// The environment chain must be at least seven parents deep. `qd` returns slot 74's result
/// directly, not a trampoline, after filling the `new Procedure` template with slot 0 of the sixth
/// ancestor and slot 0 of `env`.
/// </summary>
private sealed class bi {
public LexicalEnvironment env;
public bi(){}
public object qd() { return ((Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[74].Value).Call("new Procedure(\"~A\", env, ~A)",env.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[0].Value,env.Bindings[0].Value);
}
}
private sealed class bj {
public LexicalEnvironment env;
public Lunula qe;
public bj(){}
/// <summary>
/// The trampoline defers the outer slot 119 call, whose second argument is the parent's slot 7
/// applied to slot 63's result on this frame's slot 0; both inner calls are evaluated through
/// `Bounce` when the delegate runs.
/// </summary>
public object qf() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[119].Value).Call(1.0,Bounce(((Procedure)env.Parent.Bindings[7].Value).Call(Bounce(((Procedure)env.Parent.Parent.Bindings[63].Value).Call(env.Bindings[0].Value)))))));
}
/// <summary>
/// Passes the `g594_arity` symbol and a message to slot 23 in tail position.
/// </summary>
public object qg() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[23].Value).Call(qe.g594_arity,"parameter must be a symbol")));
}
}
private sealed class bk {
public LexicalEnvironment env;
public bk(){}
/// <summary>
/// Both halves receive slot 1 unchanged: slot 170 handles the slot 26 result, and the parent's slot
/// 6 recurses on the slot 63 result. The two texts are joined by the `;` and newline in the
/// template.
/// </summary>
public object qj() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[74].Value).Call("~A;\n ~A",Bounce(((Procedure)env.Parent.Parent.Bindings[170].Value).Call(Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(env.Bindings[0].Value)),env.Bindings[1].Value)),Bounce(((Procedure)env.Parent.Bindings[6].Value).Call(Bounce(((Procedure)env.Parent.Parent.Bindings[63].Value).Call(env.Bindings[0].Value)),env.Bindings[1].Value)))));
}
}
private sealed class bl {
public LexicalEnvironment env;
public Lunula ql;
public bl(){}
/// <summary>
/// Tail-calls the parent's slot 5 on the slot 63 result of slot 0.
/// </summary>
public object qm() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Bindings[5].Value).Call(Bounce(((Procedure)env.Parent.Parent.Bindings[63].Value).Call(env.Bindings[0].Value)))));
}
/// <summary>
/// Returns slot 0 as a plain value, so the caller gets a final result rather than a trampoline.
/// </summary>
public object qn() { return env.Bindings[0].Value;
}
}
private sealed class bm {
public LexicalEnvironment env;
public Lunula qp;
public bm(){}
/// <summary>
/// The new cons needs both values at once, so neither call is in tail position and both go through
/// `Bounce`. The recursion through the parent's slot 4 therefore runs inside this call.
/// </summary>
public object qq() { return Cons.MakeCons(Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(env.Bindings[0].Value)),Bounce(((Procedure)env.Parent.Bindings[4].Value).Call(Bounce(((Procedure)env.Parent.Parent.Bindings[63].Value).Call(env.Bindings[0].Value)))));
}
}
private sealed class bn {
public LexicalEnvironment env;
public bn(){}
/// <summary>
/// Starts the procedure in slot 2 with slot 0 and 0.0 as its second argument.
/// </summary>
public object qr() { return ((Procedure)env.Bindings[2].Value).Call(env.Bindings[0].Value,0.0);
}
}
private sealed class bo {
public LexicalEnvironment env;
public bo(){}
/// <summary>
/// The slot 153 call runs, and its result is discarded, before the trampoline is returned. Its
/// effect therefore happens before the `ConsFromArray` line is produced. Slot 1 fills the second
/// placeholder.
/// </summary>
public object qs() { Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[153].Value).Call(env.Parent.Bindings[1].Value,env.Bindings[0].Value));
return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[74].Value).Call("~A = ConsFromArray(args, ~A);\n",Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[169].Value).Call(env.Bindings[0].Value,env.Parent.Bindings[1].Value)),env.Bindings[1].Value)));
}
/// <summary>
/// As in `qs`, slot 153 is called first for its effect, here with the slot 26 result of slot 0.
/// </summary>
public object qt() { Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[153].Value).Call(env.Parent.Bindings[1].Value,Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[26].Value).Call(env.Bindings[0].Value))));
// Slot 1 is written between the `args[` brackets. The recursive call through the parent's slot 2
// receives slot 63's result and slot 119 applied to 1.0 and slot 1. Its text fills the trailing
// `~A`, so each parameter's line comes before those of the rest.
return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[74].Value).Call("~A = args[~A];\n~A",Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[169].Value).Call(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[26].Value).Call(env.Bindings[0].Value)),env.Parent.Bindings[1].Value)),env.Bindings[1].Value,Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[63].Value).Call(env.Bindings[0].Value)),Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[119].Value).Call(1.0,env.Bindings[1].Value)))))));
}
}
private sealed class bp {
public LexicalEnvironment env;
public bp(){}
/// <summary>
/// Tail-calls the parent's slot 166 on the slot 63 result of slot 0.
/// </summary>
public object qw() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Bindings[166].Value).Call(Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(env.Bindings[0].Value)))));
}
}
private sealed class bq {
public LexicalEnvironment env;
public Lunula qy;
public bq(){}
/// <summary>
/// Not trampolined: the procedure in this frame's slot 1 is applied to slot 0, and its text goes
/// between the braces of the `new Symbol[]` template.
/// </summary>
public object qz() { return ((Procedure)env.Parent.Bindings[74].Value).Call("new Symbol[] {~a}",Bounce(((Procedure)env.Bindings[1].Value).Call(env.Bindings[0].Value)));
}
}
private sealed class br {
public LexicalEnvironment env;
public br(){}
/// <summary>
/// `ra` emits one item with no separator.
/// </summary>
public object ra() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[160].Value).Call(Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(env.Bindings[0].Value)))));
}
/// <summary>
/// `rb` emits an item, a comma and the result of recursing through the parent's slot 1. Which of
/// `ra` and `rb` runs is decided by the caller.
/// </summary>
public object rb() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[74].Value).Call("~a, ~a",Bounce(((Procedure)env.Parent.Parent.Bindings[160].Value).Call(Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(env.Bindings[0].Value)))),Bounce(((Procedure)env.Parent.Bindings[1].Value).Call(Bounce(((Procedure)env.Parent.Parent.Bindings[63].Value).Call(env.Bindings[0].Value)))))));
}
}
private sealed class bs {
public LexicalEnvironment env;
public Lunula re;
public bs(){}
/// <summary>
/// Reports an error through slot 23 with `g553_compile_list_return_last` and the empty-body
/// message.
/// </summary>
public object rf() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Bindings[23].Value).Call(re.g553_compile_list_return_last,"the body of a lambda cannot be empty")));
}
/// <summary>
/// Slot 163 receives slot 2 as its third argument, and its text is prefixed with `return`.
/// </summary>
public object rg() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Bindings[74].Value).Call("return ~A;\n",Bounce(((Procedure)env.Parent.Bindings[163].Value).Call(Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(env.Bindings[0].Value)),env.Bindings[1].Value,env.Bindings[2].Value)))));
}
/// <summary>
/// A name from slot 146, called with no arguments, is declared and assigned the slot 163 result.
/// That call is passed `false` in place of slot 2. The parent's slot 162 then continues on the slot
/// 63 result with slots 1 and 2, and its text follows the declaration.
/// </summary>
public object rh() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Bindings[74].Value).Call("object ~A = ~A;\n~A",Bounce(((Procedure)env.Parent.Bindings[146].Value).Call()),Bounce(((Procedure)env.Parent.Bindings[163].Value).Call(Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(env.Bindings[0].Value)),env.Bindings[1].Value,false)),Bounce(((Procedure)env.Parent.Bindings[162].Value).Call(Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(env.Bindings[0].Value)),env.Bindings[1].Value,env.Bindings[2].Value)))));
}
}
private sealed class bt {
public LexicalEnvironment env;
public bt(){}
public object rl() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Bindings[74].Value).Call("~A",Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(env.Bindings[0].Value)))));
}
/// <summary>
/// Slot 76 receives three values: the formatted slot 26 result, the `", "` string, and slot 161
/// applied to the slot 63 result.
/// </summary>
public object rm() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Bindings[76].Value).Call(Bounce(((Procedure)env.Parent.Bindings[74].Value).Call("~A",Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(env.Bindings[0].Value)))),", ",Bounce(((Procedure)env.Parent.Bindings[161].Value).Call(Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(env.Bindings[0].Value)))))));
}
}
private sealed class bu {
public LexicalEnvironment env;
public Lunula rp;
public bu(){}
/// <summary>
/// Wraps slot 0 in a `(double)` cast inside the template.
/// </summary>
public object rq() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Bindings[74].Value).Call("((double)~A)",env.Bindings[0].Value)));
}
/// <summary>
/// Formats slot 0 with `~S` rather than `~A`.
/// </summary>
public object rr() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Bindings[74].Value).Call("~S",env.Bindings[0].Value)));
}
public object rs() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Bindings[160].Value).Call(env.Bindings[0].Value)));
}
public object rt() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Bindings[158].Value).Call(env.Bindings[0].Value)));
}
/// <summary>
/// Slot 159 is applied separately to the slot 26 and slot 63 results of slot 0, and slot 157 is
/// tail-called on the two outputs.
/// </summary>
public object ru() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Bindings[157].Value).Call(Bounce(((Procedure)env.Parent.Bindings[159].Value).Call(Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(env.Bindings[0].Value)))),Bounce(((Procedure)env.Parent.Bindings[159].Value).Call(Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(env.Bindings[0].Value)))))));
}
/// <summary>
/// Reports `Unknown literal type` through slot 23, with slot 0 as the template argument.
/// </summary>
public object rv() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Bindings[23].Value).Call(rp.g548_compile_self_evaluating,"Unknown literal type ~A",env.Bindings[0].Value)));
}
}
private sealed class bv {
public LexicalEnvironment env;
public bv(){}
/// <summary>
/// Puts slot 0 between single quotes.
/// </summary>
public object sc() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Bindings[74].Value).Call("'~A'",env.Bindings[0].Value)));
}
}
private sealed class bw {
public LexicalEnvironment env;
public bw(){}
/// <summary>
/// Returns the `Cons.MakeCons` template filled with slots 0 and 1 directly, without a trampoline.
/// </summary>
public object se() { return ((Procedure)env.Parent.Bindings[74].Value).Call("Cons.MakeCons(~A, ~A)",env.Bindings[0].Value,env.Bindings[1].Value);
}
}
private sealed class bx {
public LexicalEnvironment env;
public Lunula sf;
public bx(){}
/// <summary>
/// Tail-calls the parent's slot 155 with no arguments.
/// </summary>
public object sg() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Bindings[155].Value).Call()));
}
/// <summary>
/// `Equal` is tested against `false` only, so any other result from slot 62 on the slot 63 result
/// is accepted.
/// </summary>
public object sh() { Object O400_test_expression=Bounce(((Procedure)env.Parent.Bindings[62].Value).Call(Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(env.Bindings[0].Value))));
{ if(Equal(O400_test_expression,false)){ return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Bindings[23].Value).Call(sf.g524_cond,"else is not the last clause in cond")));} else { return Cons.MakeCons(sf.g523_begin,Bounce(((Procedure)env.Parent.Bindings[86].Value).Call(env.Bindings[0].Value)));}}
}
/// <summary>
/// Builds, through slot 44, a list of `g525_if`, the slot 85 result, and `g523_begin` consed onto
/// the slot 86 result.
/// </summary>
public object si() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Bindings[44].Value).Call(sf.g525_if,Bounce(((Procedure)env.Parent.Bindings[85].Value).Call(env.Bindings[0].Value)),Cons.MakeCons(sf.g523_begin,Bounce(((Procedure)env.Parent.Bindings[86].Value).Call(env.Bindings[0].Value))))));
}
/// <summary>
/// As in `si`, but with a fourth element: slot 154 applied to the slot 63 result, which yields an
/// else branch built from the remaining clauses.
/// </summary>
public object sj() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Bindings[44].Value).Call(sf.g525_if,Bounce(((Procedure)env.Parent.Bindings[85].Value).Call(env.Bindings[0].Value)),Cons.MakeCons(sf.g523_begin,Bounce(((Procedure)env.Parent.Bindings[86].Value).Call(env.Bindings[0].Value))),Bounce(((Procedure)env.Parent.Bindings[154].Value).Call(Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(env.Bindings[0].Value)))))));
}
}
private sealed class bz {
public LexicalEnvironment env;
public Lunula so;
public bz(){}
/// <summary>
/// Reads only the parent's slots 0 and 1. Slot 1 is consed onto `g519_nothing`, wrapped by slot 44,
/// then passed with the slot 26 result to slot 113 before the tail call to slot 83.
/// </summary>
public object sp() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[83].Value).Call(env.Parent.Bindings[0].Value,Bounce(((Procedure)env.Parent.Parent.Bindings[113].Value).Call(Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(env.Parent.Bindings[0].Value)),Bounce(((Procedure)env.Parent.Parent.Bindings[44].Value).Call(Cons.MakeCons(env.Parent.Bindings[1].Value,so.g519_nothing))))))));
}
}
private sealed class ca {
public LexicalEnvironment env;
public ca(){}
/// <summary>
/// Calls slot 3 with slot 0 and 0.0.
/// </summary>
public object sr() { return ((Procedure)env.Bindings[3].Value).Call(env.Bindings[0].Value,0.0);
}
}
private sealed class cb {
public LexicalEnvironment env;
public Lunula ss;
public cb(){}
/// <summary>
/// The grandparent's slot 153 is called, and its result discarded, before the slot 152 tail call,
/// so its effect comes first.
/// </summary>
public object st() { Bounce(((Procedure)env.Parent.Parent.Bindings[153].Value).Call(env.Parent.Parent.Bindings[149].Value,env.Parent.Bindings[1].Value));
return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[152].Value).Call(env.Parent.Bindings[0].Value,env.Parent.Bindings[1].Value)));
}
/// <summary>
/// Here slot 119 receives slot 1 first and 1.0 second, the reverse of `bj.qf` and `cf.te`.
/// </summary>
public object su() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Bindings[3].Value).Call(Bounce(((Procedure)env.Parent.Parent.Bindings[63].Value).Call(env.Bindings[0].Value)),Bounce(((Procedure)env.Parent.Parent.Bindings[119].Value).Call(env.Bindings[1].Value,1.0)))));
}
/// <summary>
/// Two `anonymous` procedures are made over this `env`. The one from `g511_anonymous` is passed,
/// with slot 26's result, to the parent's slot 2. The one from `g510_anonymous` is then called on
/// that result, and the result is `Bounce`d rather than trampolined.
/// </summary>
public object sv() { return Bounce(new Procedure("anonymous",env,new System.Func<LexicalEnvironment,object[],object>(ss.g510_anonymous)).Call(Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new Procedure("anonymous",env,new System.Func<LexicalEnvironment,object[],object>(ss.g511_anonymous)),Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(env.Bindings[0].Value))))));
}
}
private sealed class cc {
public LexicalEnvironment env;
public cc(){}
/// <summary>
/// Calls the great-grandparent's slot 40 directly with the slot 26 result and the grandparent's
/// slot 1.
/// </summary>
public object sy() { return ((Procedure)env.Parent.Parent.Parent.Bindings[40].Value).Call(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[26].Value).Call(env.Bindings[0].Value)),env.Parent.Parent.Bindings[1].Value);
}
}
private sealed class cd {
public LexicalEnvironment env;
public cd(){}
/// <summary>
/// Conses the parent's slot 1 onto this frame's slot 0.
/// </summary>
public object sz() { return Cons.MakeCons(env.Parent.Bindings[1].Value,env.Bindings[0].Value);
}
/// <summary>
/// Uses only the parent's slots 0 and 1, advancing with slot 119 on the parent's slot 1 and 1.0.
/// </summary>
public object ta() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[3].Value).Call(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[63].Value).Call(env.Parent.Bindings[0].Value)),Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[119].Value).Call(env.Parent.Bindings[1].Value,1.0)))));
}
}
private sealed class ce {
public LexicalEnvironment env;
public ce(){}
/// <summary>
/// Calls slot 2 with 0.0 first and slot 1 second.
/// </summary>
public object tc() { return ((Procedure)env.Bindings[2].Value).Call(0.0,env.Bindings[1].Value);
}
}
private sealed class cf {
public LexicalEnvironment env;
public cf(){}
/// <summary>
/// Returns slot 0 as a plain value.
/// </summary>
public object td() { return env.Bindings[0].Value;
}
/// <summary>
/// Recurses through the parent's slot 2 with slot 119 applied to 1.0 and slot 0, together with the
/// slot 63 result of slot 1.
/// </summary>
public object te() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Bindings[2].Value).Call(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[119].Value).Call(1.0,env.Bindings[0].Value)),Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[63].Value).Call(env.Bindings[1].Value)))));
}
}
private sealed class cg {
public LexicalEnvironment env;
public cg(){}
/// <summary>
/// Calls the parent's slot 40 with slot 0 and the parent's slot 149.
/// </summary>
public object tg() { return ((Procedure)env.Parent.Bindings[40].Value).Call(env.Bindings[0].Value,env.Parent.Bindings[149].Value);
}
}
private sealed class ch {
public LexicalEnvironment env;
public Lunula th;
public ch(){}
/// <summary>
/// The grandparent's slot 23 value is passed to slot 134 as an argument, not called, along with
/// `g496_compiler_assert` and slots 0 and 1.
/// </summary>
public object ti() { return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[134].Value).Call(env.Parent.Parent.Bindings[23].Value,th.g496_compiler_assert,env.Bindings[0].Value,env.Bindings[1].Value)));
}
}
}
}
