using System;

namespace Lunula {
public partial class Lunula {
// repl: error handler lambda (g1018) and read-eval-print lambda (g1013) of loop; both tail-call loop (slot 0 of the repl frame)
private sealed class g {
public LexicalEnvironment env;
public object ph() {
return ((Procedure)env.Parent.Parent.Bindings[0].Value).Call(new object[0]);
}
}
private sealed class h {
public LexicalEnvironment env;
public object pi() {
return ((Procedure)env.Parent.Parent.Bindings[0].Value).Call(new object[0]);
}
}
// (define (eval . args) ((lambda (form env) ...) (car args) (arg-ref args 1 toplevel-env)))
private sealed class i {
public LexicalEnvironment env;
public Lunula pj;
public object pk() {
// Numbers are doubles, hence 1d. A missing second argument falls back to slot 231, so (eval '(+ 1
// 2)) runs in the toplevel env and (eval f e) runs in e. Both arguments are forced with Bounce
// before the inner frame exists.
return new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(pj.g1008_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})), Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{env.Bindings[0].Value, 1d, env.Parent.Bindings[231].Value}))});
}
}
private sealed class j {
public LexicalEnvironment env;
public Lunula pl;
public object pm() {
// Slot 221 takes the env first and the form second, the reverse of how this frame holds them.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[221].Value).Call(new object[]{env.Bindings[1].Value, env.Bindings[0].Value})));
}
public object pn() {
// The form is returned unevaluated: it is its own value.
return env.Bindings[0].Value;
}
public object po() {
// Only the head (car form) is passed on, to the dispatch frame that class k closes over.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(pl.g1009_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value}))})));
}
}
// dispatch on the head of a compound form: env.Bindings[0] = head, env.Parent = (form env)
private sealed class k {
public LexicalEnvironment env;
public Lunula pr;
/// <summary>
/// Each method here handles one head. Values used as arguments are forced with Bounce first. Only
/// the final call is wrapped in a TRAMPOLINE thunk, so deep tail recursion in evaluated code does
/// not grow the C# stack.
/// </summary>
public object ps() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[159].Value).Call(new object[0])));
}
public object pt() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[225].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[50].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[88].Value).Call(new object[]{env.Parent.Bindings[0].Value}))})), env.Parent.Bindings[1].Value})));
}
public object pu() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[225].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[211].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[88].Value).Call(new object[]{env.Parent.Bindings[0].Value}))})), env.Parent.Bindings[1].Value})));
}
public object pv() {
// Operator before operands: a is forced before b, so side effects in the head happen first. The
// thunk captures only finished values.
object a = Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[225].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[88].Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value}));
object b = Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[226].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[87].Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value}));
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[212].Value).Call(new object[]{a, b})));
}
public object pw() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[224].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value})));
}
public object px() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[229].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value})));
}
public object py() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[227].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value})));
}
public object pz() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[230].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value})));
}
public object qa() {
// Slot 88 of the form is returned as is, not passed to eval (slot 225).
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[88].Value).Call(new object[]{env.Parent.Bindings[0].Value})));
}
public object qb() {
// The first operand (slot 88) is kept unevaluated. Only the slot-99 operand is evaluated, and slot
// 223 gets env, the unevaluated one, then the evaluated value.
object a = Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[88].Value).Call(new object[]{env.Parent.Bindings[0].Value}));
object b = Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[225].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[99].Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value}));
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[223].Value).Call(new object[]{env.Parent.Bindings[1].Value, a, b})));
}
public object qc() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[225].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[204].Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value})));
}
public object qd() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[225].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[205].Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value})));
}
public object qe() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[225].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[207].Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value})));
}
public object qf() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[225].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[206].Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value})));
}
public object qg() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[225].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[174].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Parent.Bindings[0].Value}))})), env.Parent.Bindings[1].Value})));
}
public object qh() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[225].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[209].Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value})));
}
public object qi() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[225].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[208].Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value})));
}
public object qj() {
// Slot 168 sees both form and env, and its result is evaluated again in the same env.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[225].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[168].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value})), env.Parent.Bindings[1].Value})));
}
public object qk() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[228].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value})));
}
}
// eval-begin: (eval-body (cdr form)); eval-body walks the forms, the last one in tail position
private sealed class l {
public LexicalEnvironment env;
public Lunula re;
public object rf() {
// The body is everything after the head, so (begin) hands an empty list to eval-body.
return ((Procedure)env.Bindings[2].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class m {
public LexicalEnvironment env;
public object rg() {
// Empty body: the value is whatever slot 159 returns with no arguments. The other empty branches
// in this file return the same thing.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[159].Value).Call(new object[0])));
}
public object rh() {
// Last form: evaluated in tail position through the trampoline, so its value is the value of the
// whole body.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[225].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})), env.Parent.Bindings[1].Value})));
}
public object ri() {
// Earlier forms: the value is forced and then dropped. Only their side effects matter. This keeps
// left-to-right order before the loop moves to the cdr.
object a = Bounce(((Procedure)env.Parent.Parent.Bindings[225].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})), env.Parent.Bindings[1].Value}));
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))})));
}
}
// eval-lambda: params (g990) -> body (g991) -> defines (g992) -> body sans defines (g993) -> the procedure (g994)
private sealed class o {
public LexicalEnvironment env;
public Lunula rm;
public object rn() {
return new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(rm.g990_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[88].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class p {
public LexicalEnvironment env;
public Lunula ro;
public object rp() {
// Slot 87 of the form is the body: for (lambda (x) a b) it is (a b).
return new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(ro.g991_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[87].Value).Call(new object[]{env.Parent.Bindings[0].Value}))});
}
}
private sealed class q {
public LexicalEnvironment env;
public Lunula rq;
public object rr() {
return new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(rq.g992_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[187].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class r {
public LexicalEnvironment env;
public Lunula rs;
public object rt() {
return new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(rs.g993_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[188].Value).Call(new object[]{env.Parent.Bindings[0].Value}))});
}
}
private sealed class t {
public LexicalEnvironment env;
public Lunula ru;
public object rv() {
// The frame for g999 is built by slot 220 from the environment five levels up, so each call of the
// produced procedure gets its own bindings.
return new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(ru.g999_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[220].Value).Call(new object[]{env.Parent.Parent.Parent.Parent.Parent.Bindings[1].Value}))});
}
}
private sealed class u {
public LexicalEnvironment env;
public Lunula rw;
public object rx() {
// The remaining body is wrapped as (begin . body) and evaluated in the new frame. Internal forms
// reuse the begin path rather than a separate loop.
return ((Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[225].Value).Call(new object[]{Cons.MakeCons(rw.g148_begin, env.Parent.Parent.Bindings[0].Value), env.Bindings[0].Value});
}
}
// eval-defines: (defines env)
private sealed class w {
public LexicalEnvironment env;
public object ry() {
// No defines left: returns the slot-159 value.
return ((Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[159].Value).Call(new object[0]);
}
public object rz() {
// Each define is evaluated before the loop moves on, so later defines see earlier ones in the same
// env.
object a = Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[224].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value}));
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value})));
}
}
// eval-params: (params args env); a symbol takes the rest of the args
private sealed class y {
public LexicalEnvironment env;
public object sc() {
// Params exhausted: returns the slot-159 value.
return ((Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[159].Value).Call(new object[0]);
}
public object sd() {
// A symbol in parameter position binds the whole remaining arg list. With params (a . rest) and
// args (1 2 3), rest gets (2 3).
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[222].Value).Call(new object[]{env.Bindings[2].Value, env.Bindings[0].Value, env.Bindings[1].Value})));
}
public object se() {
// car params is bound to car args before recursing on both cdrs, so bindings are made left to
// right.
object a = Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[222].Value).Call(new object[]{env.Bindings[2].Value, Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})), Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[1].Value}))}));
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[1].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value})), Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[1].Value})), env.Bindings[2].Value})));
}
}
// eval-call: (apply (eval (car form) env) (evlis (cdr form) env))
private sealed class z {
public LexicalEnvironment env;
public object si() {
// Operator is evaluated before operands, and both are forced before apply (slot 138) sees them.
object a = Bounce(((Procedure)env.Parent.Bindings[225].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value}));
object b = Bounce(((Procedure)env.Parent.Bindings[226].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value}));
return ((Procedure)env.Parent.Bindings[138].Value).Call(new object[]{a, b});
}
}
// eval-if: form must have 3 or 4 elements
private sealed class aa {
public LexicalEnvironment env;
public Lunula sj;
public object sk() {
// The error names g985_eval_if as its source. Bounce forces the raise here, not in a later step.
return Bounce(((Procedure)env.Parent.Bindings[23].Value).Call(new object[]{sj.g985_eval_if, "bad if form"}));
}
public object sl() {
// Slot 99 of the form holds the consequent. It is evaluated in tail position with the same env.
return ((Procedure)env.Parent.Bindings[225].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[99].Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value});
}
public object sm() {
// Slot 111 of the form holds the alternative, evaluated the same way.
return ((Procedure)env.Parent.Bindings[225].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[111].Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value});
}
}
private sealed class ab {
public LexicalEnvironment env;
public Lunula sn;
public object so() {
return new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(sn.g983_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[28].Value).Call(new object[]{env.Bindings[0].Value, 2d}))});
}
}
private sealed class ac {
public LexicalEnvironment env;
public Lunula sp;
public object sq() {
return new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(sp.g984_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[130].Value).Call(new object[]{env.Parent.Bindings[0].Value, 5d}))});
}
}
// evlis: (cons (eval (car lst) env) (evlis (cdr lst) env))
private sealed class ad {
public LexicalEnvironment env;
public object sr() {
// The car is forced before the cdr is walked, so arguments are evaluated left to right.
object a = Bounce(((Procedure)env.Parent.Bindings[225].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value}));
object b = Bounce(((Procedure)env.Parent.Bindings[226].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value}));
return ((Procedure)env.Parent.Bindings[91].Value).Call(new object[]{a, b});
}
}
// eval-define: (define name value) or (define (name . params) body ...)
private sealed class ae {
public LexicalEnvironment env;
public Lunula ss;
public object st() {
// For (define x 5), a is the symbol x. For (define (f x y) body), a is (f x y).
object a = Bounce(((Procedure)env.Parent.Bindings[88].Value).Call(new object[]{env.Bindings[0].Value}));
// Slot 75 is checked on a: a non-false result means a is the name itself, otherwise the name is
// (car a).
object b = !Equal(Bounce(((Procedure)env.Parent.Bindings[75].Value).Call(new object[]{a})), false) ? a : Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[]{a}));
// The function form becomes (lambda (cdr a) . body). (define (f x y) body) yields f bound to the
// value of (lambda (x y) body). Slot 75 is called again here, so it must give the same answer as
// on the line above.
object c = !Equal(Bounce(((Procedure)env.Parent.Bindings[75].Value).Call(new object[]{a})), false) ? Bounce(((Procedure)env.Parent.Bindings[225].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[99].Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value})) : Bounce(((Procedure)env.Parent.Bindings[229].Value).Call(new object[]{Cons.MakeCons(ss.g809_lambda, Cons.MakeCons(Bounce(((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{a})), Bounce(((Procedure)env.Parent.Bindings[87].Value).Call(new object[]{env.Bindings[0].Value})))), env.Bindings[1].Value}));
// Binding happens only after the value is fully computed, with env first, then name, then value.
return ((Procedure)env.Parent.Bindings[222].Value).Call(new object[]{env.Bindings[1].Value, b, c});
}
}
}
}
