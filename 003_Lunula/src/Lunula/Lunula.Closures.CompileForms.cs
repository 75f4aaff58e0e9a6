namespace Lunula {

public partial class Lunula {
// compile-toplevel-environment: one global (name index) of the toplevel table
private sealed class az {
public Lunula.LexicalEnvironment env;
public object ut() {
return ((Lunula.Procedure)env.Parent.Parent.Bindings[79].Value).Call(new object[]{"toplevelEnv[~A] = env.Bindings[~A];\nenv.Bindings[~A].Name = ~A;\n", Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[179].Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value, env.Bindings[1].Value, Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[179].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
// compile-symbol-definitions: (compile-symbols symbol-definitions), an entry is (symbol . native-name)
private sealed class ba {
public Lunula.LexicalEnvironment env;
/// <summary>
/// This call is made without the trampoline wrapper, so whatever the procedure in Bindings[0]
/// returns goes straight back to the caller, including a pending tail call.
/// </summary>
public object uu() {
return ((Lunula.Procedure)env.Bindings[0].Value).Call(new object[]{env.Parent.Bindings[184].Value});
}
}
/// <summary>
/// This is one step of the symbol-definition recursion. Each entry emits one Symbol declaration,
/// and the text for the rest of the list is appended after it, so declarations come out in list
/// order.
/// </summary>
private sealed class bb {
public Lunula.LexicalEnvironment env;
/// <summary>
/// The outer call is returned as a (TRAMPOLINE . thunk) pair rather than made directly, so a long
/// list does not deepen the C# stack; the caller's trampoline runs the thunk. The arguments are
/// forced with Bounce because they are needed as values, not as tail calls.
/// </summary>
public object uv() {
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[79].Value).Call(new object[]{"  Symbol ~A = Symbol.Intern(~S);\n~A", Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[67].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value}))})), Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[63].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[94].Value).Call(new object[]{env.Bindings[0].Value}))})), Bounce(((Lunula.Procedure)env.Parent.Bindings[0].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))}))})));
}
}
// compile-form (form env tail?)
private sealed class bc {
public Lunula.LexicalEnvironment env;
public Lunula ux;
/// <summary>
/// Bindings[178] receives only the form; neither the environment nor the tail flag reaches it.
/// </summary>
public object uy() {
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Bindings[178].Value).Call(new object[]{env.Bindings[0].Value})));
}
/// <summary>
/// The form goes with its environment but without the tail flag.
/// </summary>
public object uz() {
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Bindings[193].Value).Call(new object[]{env.Bindings[0].Value, env.Bindings[1].Value})));
}
/// <summary>
/// A compound form goes to a fresh closure over this env that receives the car of the form as its
/// head, so the dispatch cases read (form env tail?) one level up.
/// </summary>
public object va() {
return new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(ux.g865_anonymous)).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
// dispatch on the head of a compound form: env.Bindings[0] = head, env.Parent = (form env tail?)
private sealed class bd {
public Lunula.LexicalEnvironment env;
public Lunula ve;
/// <summary>
/// Every case below reads form, env and tail? from env.Parent and the global procedures from
/// env.Parent.Parent. An extra binding level between them would shift every one of these paths.
/// </summary>
public object vf() {
// The form is rebuilt as (begin . rest-of-form) and compiled in the same env and tail position, so
// this head behaves exactly like begin.
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[182].Value).Call(new object[]{Lunula.Cons.MakeCons(ve.g148_begin, Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Parent.Bindings[0].Value}))), env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value})));
}
public object vg() {
// Only the second element is rewritten. Env and tail flag are forwarded unchanged, so the
// rewritten form keeps the tail position of the original.
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[182].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[50].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[88].Value).Call(new object[]{env.Parent.Bindings[0].Value}))})), env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value})));
}
public object vh() {
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[182].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[211].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[88].Value).Call(new object[]{env.Parent.Bindings[0].Value}))})), env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value})));
}
public object vi() {
// This case passes only form and env, with no tail flag, and the same holds for the cases in vj
// and vp.
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[210].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value})));
}
public object vj() {
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[194].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value})));
}
public object vk() {
// g869_anonymous goes in first, ahead of the form and env.
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[192].Value).Call(new object[]{ve.g869_anonymous, env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value})));
}
public object vl() {
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[196].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value})));
}
public object vm() {
// Both parts are compiled with tail false because Bindings[176] combines them afterwards, so
// neither is the value the enclosing procedure returns directly.
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[176].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[182].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[88].Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value, false})), Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[182].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[99].Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value, false}))})));
}
public object vn() {
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[203].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value})));
}
public object vo() {
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[178].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[88].Value).Call(new object[]{env.Parent.Bindings[0].Value}))})));
}
public object vp() {
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[199].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value})));
}
public object vq() {
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[182].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[204].Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value})));
}
public object vr() {
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[182].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[205].Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value})));
}
public object vs() {
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[182].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[207].Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value})));
}
public object vt() {
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[182].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[206].Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value})));
}
public object vu() {
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[182].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[174].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Parent.Bindings[0].Value}))})), env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value})));
}
public object vv() {
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[182].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[209].Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value})));
}
public object vw() {
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[182].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[208].Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value})));
}
public object vx() {
// Bindings[168] receives the env as well as the form. Its result is then compiled in that same env
// with the original tail flag.
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[182].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[168].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value})), env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value})));
}
public object vy() {
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[201].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value})));
}
}
// expand-quasiquote (001 ah)
private sealed class be {
public Lunula.LexicalEnvironment env;
public Lunula wt;
public object wu() {
// Each method here builds a new form for one quasiquote case; nothing is evaluated.
return ((Lunula.Procedure)env.Parent.Bindings[88].Value).Call(new object[]{env.Bindings[0].Value});
}
public object wv() {
// A splice at this level has no enclosing list to splice into, so expansion stops with an error.
return ((Lunula.Procedure)env.Parent.Bindings[23].Value).Call(new object[]{wt.g850_expand_quasiquote, "unquote-splicing not inside list"});
}
public object ww() {
// A leading splice becomes an append of the spliced value and the expanded rest. The spliced part
// is not passed through the expander again.
return ((Lunula.Procedure)env.Parent.Bindings[44].Value).Call(new object[]{wt.g859_append, Bounce(((Lunula.Procedure)env.Parent.Bindings[98].Value).Call(new object[]{env.Bindings[0].Value})), Bounce(((Lunula.Procedure)env.Parent.Bindings[211].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))}))});
}
public object wx() {
// Any other pair expands car and cdr separately and joins them with cons, so an unquote anywhere
// inside the list is reached.
return ((Lunula.Procedure)env.Parent.Bindings[44].Value).Call(new object[]{wt.g860_cons, Bounce(((Lunula.Procedure)env.Parent.Bindings[211].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value}))})), Bounce(((Lunula.Procedure)env.Parent.Bindings[211].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))}))});
}
public object wy() {
// Anything else is wrapped in quote and stays literal.
return ((Lunula.Procedure)env.Parent.Bindings[44].Value).Call(new object[]{wt.g80_quote, env.Bindings[0].Value});
}
}
// (and (cons? (car x)) (eq? 'unquote-splicing (caar x)))
private sealed class bf {
public Lunula.LexicalEnvironment env;
public Lunula wz;
public object xa() {
// The result of the eq? test is the only argument to g858_anonymous.
return new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(wz.g858_anonymous)).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[40].Value).Call(new object[]{wz.g849_unquote_splicing, Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[94].Value).Call(new object[]{env.Parent.Bindings[0].Value}))}))});
}
}
// compile-native-call: "name(params)"
private sealed class bg {
public Lunula.LexicalEnvironment env;
public Lunula xb;
public object xc() {
return new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(xb.g845_anonymous)).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Bindings[88].Value).Call(new object[]{env.Bindings[0].Value})), Bounce(((Lunula.Procedure)env.Parent.Bindings[87].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class bh {
public Lunula.LexicalEnvironment env;
public object xd() {
// Emits a plain C# call: the native name, then the argument text from Bindings[200] compiled
// against the env one level up, e.g. "Foo(...)".
return ((Lunula.Procedure)env.Parent.Parent.Bindings[79].Value).Call(new object[]{"~A(~A)", env.Bindings[0].Value, Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[200].Value).Call(new object[]{env.Bindings[1].Value, env.Parent.Bindings[1].Value}))});
}
}
// and->if / or->if: the inner recursion runs over (cdr form), each step binds a gensym
private sealed class bi {
public Lunula.LexicalEnvironment env;
public Lunula xe;
public object xf() {
// Recurses on the rest of the form through Bindings[1], the loop procedure itself.
return ((Lunula.Procedure)env.Bindings[1].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class bj {
public Lunula.LexicalEnvironment env;
public Lunula xg;
public object xh() {
// Each step calls Bindings[144] with no arguments to get its own name, then handles the rest of
// the form.
return new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(xg.g842_anonymous)).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[144].Value).Call(new object[0])), Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class bk {
public Lunula.LexicalEnvironment env;
public Lunula xi;
public object xj() {
return ((Lunula.Procedure)env.Bindings[1].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class bl {
public Lunula.LexicalEnvironment env;
public Lunula xk;
public object xl() {
return new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(xk.g838_anonymous)).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[144].Value).Call(new object[0])), Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
// let*->let (001 an): (make-let-clauses (cadr form) (cddr form))
private sealed class bm {
public Lunula.LexicalEnvironment env;
public Lunula xm;
public object xn() {
// The procedure at Bindings[1] takes the clause list and the body as two separate arguments.
return ((Lunula.Procedure)env.Bindings[1].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Bindings[88].Value).Call(new object[]{env.Bindings[0].Value})), Bounce(((Lunula.Procedure)env.Parent.Bindings[87].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
/// <summary>
/// Each case yields a let with exactly one clause, nested so that every later clause sees the
/// earlier ones; null ends the lists as the empty list.
/// </summary>
private sealed class bn {
public Lunula.LexicalEnvironment env;
public Lunula xo;
public object xp() {
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[23].Value).Call(new object[]{xo.g829_let___let, "bad let* form"})));
}
public object xq() {
// For the last clause the result is (let (clause) . body), with the body list spliced in as the
// tail rather than wrapped.
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[204].Value).Call(new object[]{Lunula.Cons.MakeCons(xo.g830_let, Lunula.Cons.MakeCons(Lunula.Cons.MakeCons(Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})), null), env.Bindings[1].Value))})));
}
public object xr() {
// When more clauses remain, the let wraps the rewrite of the rest, using the same body. For
// example, clauses (a 1) (b a) with body B give (let ((a 1)) (let ((b a)) . B)).
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Parent.Bindings[204].Value).Call(new object[]{Lunula.Cons.MakeCons(xo.g830_let, Lunula.Cons.MakeCons(Lunula.Cons.MakeCons(Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})), null), Lunula.Cons.MakeCons(Bounce(((Lunula.Procedure)env.Parent.Bindings[1].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value})), null)))})));
}
}
}
}
