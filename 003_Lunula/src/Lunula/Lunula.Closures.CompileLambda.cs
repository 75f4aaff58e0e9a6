using System;

namespace Lunula {
  public partial class Lunula {

// compile-lambda: the expression that makes the procedure (001 bi)
private sealed class ct {
public LexicalEnvironment env;
public object zy() {
// Seven Parent hops reach the globals and six reach the procedure name; these counts are tied to
// how deeply this closure is nested. The output has the form new Procedure("f", env,
// delegate-text), where the last slot comes from env.Bindings[0].
return ((Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[79].Value).Call(new object[]{"new Procedure(\"~A\", env, ~A)", env.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[0].Value, env.Bindings[0].Value});
}
}
// compile-lambda-defines (001 bk)
private sealed class cu {
public LexicalEnvironment env;
public object zz() {
// Compiles the first define against env, then recurses on the rest, so each define ends up as its
// own statement.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[79].Value).Call(new object[]{"~A;\n ~A", Bounce(((Procedure)env.Parent.Parent.Bindings[194].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value})), Bounce(((Procedure)env.Parent.Bindings[4].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value}))})));
}
}
// compile-lambda-bindings: argument count checks from (min-num-of-params params) (max-num-of-params params), then (compile-params params 0)
private sealed class cv {
public LexicalEnvironment env;
public Lunula aab;
public object aac() {
// The minimum (Bindings[190]) and maximum (Bindings[191]) are each computed once and passed
// together.
return new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(aab.g758_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[190].Value).Call(new object[]{env.Bindings[0].Value})), Bounce(((Procedure)env.Parent.Parent.Bindings[191].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class cw {
public LexicalEnvironment env;
public Lunula aad;
public object aae() {
// When the maximum is the vararg marker there is no upper bound, so no too-many check is emitted.
// For example, (a b) gives min 2 and max 2 with both checks, while (a . rest) gives min 1 with
// only the "at least 1" check.
object a = !Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[40].Value).Call(new object[]{aad.g749_vararg, env.Bindings[1].Value})), (bool)(false)) ? "" : Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[79].Value).Call(new object[]{"if (args.Length > ~A) throw new LunulaException(\"Too many arguments given to function '~A'.  Expected ~A but got \" + args.Length.ToString());\n", env.Bindings[1].Value, env.Parent.Parent.Bindings[0].Value, env.Bindings[1].Value}));
// The "at least" wording is used only for varargs, because extra arguments are allowed there.
object b = Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[79].Value).Call(new object[]{!Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[40].Value).Call(new object[]{aad.g749_vararg, env.Bindings[1].Value})), (bool)(false)) ? "if (args.Length < ~A) throw new LunulaException(\"Too few arguments given to function '~A'.  Expected at least ~A but got \" + args.Length.ToString());\n" : "if (args.Length < ~A) throw new LunulaException(\"Too few arguments given to function '~A'.  Expected ~A but got \" + args.Length.ToString());\n", env.Bindings[0].Value, env.Parent.Parent.Bindings[0].Value, env.Bindings[0].Value}));
// The output order is upper check, lower check, then assignments starting at index 0 (a double).
// Because the checks come first, args[i] below the minimum is in range when it runs.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[81].Value).Call(new object[]{a, b, Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{env.Parent.Bindings[0].Value, 0d}))})));
}
}
// compile-params (001 bo)
private sealed class cx {
public LexicalEnvironment env;
public object aaf() {
object a = Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[173].Value).Call(new object[]{env.Parent.Bindings[1].Value, env.Bindings[0].Value}));
// A rest parameter takes every argument from the current index onward as a list. For example, (a b
// . rest) emits a = args[0], b = args[1], rest = ConsFromArray(args, 2).
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[79].Value).Call(new object[]{"~A = ConsFromArray(args, ~A);\n", Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[193].Value).Call(new object[]{env.Bindings[0].Value, env.Parent.Bindings[1].Value})), env.Bindings[1].Value})));
}
public object aag() {
object a = Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[173].Value).Call(new object[]{env.Parent.Bindings[1].Value, Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value}))}));
// A fixed parameter assigns args[index], then the remaining parameters continue at index + 1.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[79].Value).Call(new object[]{"~A = args[~A];\n~A", Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[193].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})), env.Parent.Bindings[1].Value})), env.Bindings[1].Value, Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value})), Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[128].Value).Call(new object[]{env.Bindings[1].Value, 1d}))}))})));
}
}
// max-num-of-params
private sealed class cy {
public LexicalEnvironment env;
public Lunula aaj;
public object aak() {
return new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(aaj.g750_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[191].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))}))});
}
public object aal() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[23].Value).Call(new object[]{aaj.g751_max_num_of_params, "parameter must be a symbol"})));
}
}
private sealed class cz {
public LexicalEnvironment env;
public object aao() {
// Adds one for the current parameter to the count of the rest.
return ((Procedure)env.Parent.Parent.Bindings[128].Value).Call(new object[]{1d, env.Bindings[0].Value});
}
}
// min-num-of-params
private sealed class da {
public LexicalEnvironment env;
public Lunula aap;
public object aaq() {
// The minimum is one more than the minimum of the remaining parameters.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[128].Value).Call(new object[]{1d, Bounce(((Procedure)env.Parent.Bindings[190].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))}))})));
}
public object aar() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[23].Value).Call(new object[]{aap.g746_min_num_of_params, "parameter must be a symbol"})));
}
}
private sealed class db {
public LexicalEnvironment env;
public Lunula aau;
public object aav() {
return new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(aau.g745_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[75].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Parent.Bindings[0].Value}))}))});
}
}
private sealed class dc {
public LexicalEnvironment env;
public Lunula aaw;
public object aax() {
return new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(aaw.g737_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[75].Value).Call(new object[]{env.Parent.Bindings[0].Value}))});
}
}
// arity (001 bj)
private sealed class dd {
public LexicalEnvironment env;
public Lunula aay;
public object aaz() {
// This is the same one-per-parameter count, computed through Bindings[189].
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[128].Value).Call(new object[]{1d, Bounce(((Procedure)env.Parent.Bindings[189].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))}))})));
}
public object aba() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[23].Value).Call(new object[]{aay.g727_arity, "parameter must be a symbol"})));
}
}
// lambda-body-sans-defines: skip the leading (define ...) forms
private sealed class de {
public LexicalEnvironment env;
public Lunula abd;
public object abe() {
// A leading define is skipped and the search continues on the rest.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[188].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))})));
}
public object abf() {
// The first non-define form ends the search; the list from that form on is the body.
return env.Bindings[0].Value;
}
}
private sealed class df {
public LexicalEnvironment env;
public Lunula abh;
public object abi() {
return new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(abh.g723_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[65].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Parent.Bindings[0].Value}))}))});
}
}
private sealed class dg {
public LexicalEnvironment env;
public Lunula abj;
public object abk() {
// Tests whether the first element's car is the define symbol.
return new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(abj.g724_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[40].Value).Call(new object[]{abj.g711_define, Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[94].Value).Call(new object[]{env.Parent.Parent.Bindings[0].Value}))}))});
}
}
// lambda-defines: the leading (define ...) forms (001 bm)
private sealed class dh {
public LexicalEnvironment env;
public Lunula abl;
public object abm() {
// Conses the head define onto the defines found in the rest, so their order is kept.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[91].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})), Bounce(((Procedure)env.Parent.Bindings[187].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))}))})));
}
}
private sealed class di {
public LexicalEnvironment env;
public Lunula abn;
public object abo() {
return new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(abn.g709_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[65].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Parent.Bindings[0].Value}))}))});
}
}
private sealed class dj {
public LexicalEnvironment env;
public Lunula abp;
public object abq() {
return new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(abp.g710_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[40].Value).Call(new object[]{abp.g711_define, Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[94].Value).Call(new object[]{env.Parent.Parent.Bindings[0].Value}))}))});
}
}
// vararg-lambda-list? (001 bp)
private sealed class dk {
public LexicalEnvironment env;
public object abr() {
// The result depends only on the rest of the list.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[185].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))})));
}
}
// compile-new-symbol-array / compile-contents (001 bq, br)
private sealed class dl {
public LexicalEnvironment env;
public Lunula abt;
public object abu() {
// For example, three symbols give "new Symbol[] {s1, s2, s3}".
return ((Procedure)env.Parent.Bindings[79].Value).Call(new object[]{"new Symbol[] {~a}", Bounce(((Procedure)env.Bindings[1].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class dm {
public LexicalEnvironment env;
public object abv() {
// The last element is emitted alone, so no trailing comma appears.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[179].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value}))})));
}
public object abw() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[79].Value).Call(new object[]{"~a, ~a", Bounce(((Procedure)env.Parent.Parent.Bindings[179].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value}))})), Bounce(((Procedure)env.Parent.Bindings[1].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))}))})));
}
}
// compile-list-return-last (001 bs)
private sealed class dn {
public LexicalEnvironment env;
public Lunula abz;
public object aca() {
// An empty body is rejected at compile time.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[23].Value).Call(new object[]{abz.g690_compile_list_return_last, "the body of a lambda cannot be empty"})));
}
public object acb() {
// Only the last form is returned, and it is compiled with the caller's tail flag.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[79].Value).Call(new object[]{"return ~A;\n", Bounce(((Procedure)env.Parent.Bindings[182].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value, env.Bindings[2].Value}))})));
}
public object acc() {
// Earlier forms are compiled with tail false and assigned to a fresh object variable from
// Bindings[144]. C# does not accept every expression as a statement, and this assignment lets any
// expression stand as one.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[79].Value).Call(new object[]{"object ~A = ~A;\n~A", Bounce(((Procedure)env.Parent.Bindings[144].Value).Call(new object[0])), Bounce(((Procedure)env.Parent.Bindings[182].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value, false})), Bounce(((Procedure)env.Parent.Bindings[181].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value, env.Bindings[2].Value}))})));
}
}
  }
}
