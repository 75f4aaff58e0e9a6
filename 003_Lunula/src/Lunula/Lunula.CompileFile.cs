using System;
namespace Lunula {
public partial class Lunula {
/// <summary>
/// Builds the C# text that creates the root environment and fills its slots. The emitted
/// environment gets null as its parent, so it has no enclosing scope. The slot count comes from
/// slot 25 over the first element of top-level slot 170, and the per-entry text comes from loop
/// over that same element.
/// </summary>
object g877_compile_toplevel_environment(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 0) throw new LunulaException("Too many arguments given to function 'compile-toplevel-environment'.  Expected 0 but got " + args.Length);
if (args.Length < 0) throw new LunulaException("Too few arguments given to function 'compile-toplevel-environment'.  Expected 0 but got " + args.Length);
// loop must stay in slot 0, because g878_loop recurses through env.Parent.Bindings[0].
env.Bindings[0].Value = new Procedure("loop", env, g878_loop);
// The work is returned as a TRAMPOLINE pair instead of being called here, and callers pass results
// through Bounce.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Bounce(((Procedure)env.Parent.Bindings[79].Value).Call(new object[]{" env = new LexicalEnvironment(null,~A);\n ~A",Bounce(((Procedure)env.Parent.Bindings[25].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[]{env.Parent.Bindings[170].Value}))})),Bounce(((Procedure)env.Bindings[0].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[]{env.Parent.Bindings[170].Value})),0d,new Procedure("anonymous", env, g879_anonymous)}))}));
}));
}
/// <summary>
/// loop(list, counter, callback) concatenates the callback's text for each step. The counter is a
/// double that starts at 0d, and each step passes it with 1d to slot 128 to get the next counter.
/// </summary>
object g878_loop(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 3);
if (args.Length > 3) throw new LunulaException("Too many arguments given to function 'loop'.  Expected 3 but got " + args.Length);
if (args.Length < 3) throw new LunulaException("Too few arguments given to function 'loop'.  Expected 3 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
env.Bindings[2].Value = args[2];
// When slot 66's test holds on the list, recursion stops with "", so an empty list adds nothing to
// the format.
return !Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[66].Value).Call(new object[]{env.Bindings[0].Value})),false) ? "" : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// The callback's text comes before the recursive text, so output follows the walk order.
return Bounce(((Procedure)env.Parent.Parent.Bindings[79].Value).Call(new object[]{"~A~A",Bounce(((Procedure)env.Bindings[2].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[94].Value).Call(new object[]{env.Bindings[0].Value})),env.Bindings[1].Value})),Bounce(((Procedure)env.Parent.Bindings[0].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value})),Bounce(((Procedure)env.Parent.Parent.Bindings[128].Value).Call(new object[]{env.Bindings[1].Value,1d})),env.Bindings[2].Value}))}));
}));
}
/// <summary>
/// compile(form) resets shared top-level state, compiles the top-level forms, and places the result
/// into the program template in g897_anonymous.
/// </summary>
object g893_compile(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 3);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'compile'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'compile'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
// Slots 1 and 2 are fixed. compile-toplevel and compile-procs recurse through
// env.Parent.Bindings[1] and [2], and g897 reaches compile-procs through
// env.Parent.Parent.Bindings[2].
env.Bindings[1].Value = new Procedure("compile-toplevel", env, g894_compile_toplevel);
env.Bindings[2].Value = new Procedure("compile-procs", env, g895_compile_procs);
// These slots are cleared, and slot 170 is re-initialised, before anything is compiled.
// g765_anonymous prepends each procedure text onto slot 186, so without this reset a second
// compile would still hold the texts from the previous one.
env.Parent.Bindings[184].Value = null;
env.Parent.Bindings[186].Value = null;
env.Parent.Bindings[170].Value = Bounce(((Procedure)env.Parent.Bindings[169].Value).Call(new object[]{}));
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// If slot 40 matches g148_begin against slot 26 of the form, slot 67 of the form is compiled;
// otherwise the form is wrapped in a one-element list, so compile-toplevel always walks a list.
// This call is the argument to g896, so it runs, and fills slot 186, before g897 formats the
// procedures.
return new Procedure("anonymous", env, g896_anonymous).Call(new object[]{Bounce(((Procedure)env.Bindings[1].Value).Call(new object[]{!Equal(Bounce(((Procedure)env.Parent.Bindings[40].Value).Call(new object[]{g148_begin,Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value}))})),false) ? Bounce(((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value})) : Cons.MakeCons(env.Bindings[0].Value,null)}))});
}));
}
/// <summary>
/// compile-toplevel emits one statement per form, each followed by a newline, and returns "" at the
/// end of the list.
/// </summary>
object g894_compile_toplevel(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'compile-toplevel'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'compile-toplevel'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
return !Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[66].Value).Call(new object[]{env.Bindings[0].Value})),false) ? "" : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// Forms that pass the slot 65 / define test are emitted as plain statements; every other form is
// wrapped in Bounce(...).
return Bounce(((Procedure)env.Parent.Parent.Bindings[79].Value).Call(new object[]{!Equal(!Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[65].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value}))})),false) ? Bounce(((Procedure)env.Parent.Parent.Bindings[40].Value).Call(new object[]{g711_define,Bounce(((Procedure)env.Parent.Parent.Bindings[94].Value).Call(new object[]{env.Bindings[0].Value}))})) : false,false) ? "~A;\n~A" : "Bounce(~A);\n~A",Bounce(((Procedure)env.Parent.Parent.Bindings[182].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})),env.Parent.Parent.Bindings[170].Value,false})),Bounce(((Procedure)env.Parent.Bindings[1].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))}))}));
}));
}
/// <summary>
/// compile-procs places the text from the slot-67 recursion before the text from slot 26 of the
/// current list.
/// </summary>
object g895_compile_procs(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'compile-procs'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'compile-procs'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
return !Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[66].Value).Call(new object[]{env.Bindings[0].Value})),false) ? "" : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Bounce(((Procedure)env.Parent.Parent.Bindings[79].Value).Call(new object[]{"~A~A",Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))})),Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value}))}));
}));
}
/// <summary>
/// g896 receives the finished top-level text and computes the slot-214 text only after it.
/// </summary>
object g896_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return new Procedure("anonymous", env, g897_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[214].Value).Call(new object[]{}))});
}));
}
object g897_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// The four ~A fill, in order, from: slot 213, the compiled procedures from slot 186, the slot-214
// text, and the top-level statements. The generated Run executes the slot-214 text, then
// LoadIntrinsics, then the top-level statements. The generated Main reports a LunulaException on
// standard error as "ERROR: ", preferring the inner exception's message, and sets the exit code to
// 1.
return Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[79].Value).Call(new object[]{"using System;\nusing System.Linq;\nnamespace Lunula {\npublic partial class Lunula {\n  public Lunula() { Run(); }\n\n  public void LoadIntrinsics() {\n    var v238_apply = Symbol.Intern(\"@apply\");\n    ToplevelDefine(v238_apply,\n      new Procedure(\"@apply\", env, (env2, parms) => {\n        var v235_fun = parms.First();\n        var v236_args = Cons.Car(ConsFromArray(parms.Skip(1).ToArray(), 0));\n\n        return Cons.MakeCons(Symbol.TRAMPOLINE,\n                      (Func<object>)(() => Bounce(((Procedure)v235_fun)\n                                      .Call(Cons.ToObjectArray(v236_args)))));\n      })//end lambda\n    );//end define\n  }\n\npublic static void Main (string[] args) {\ntry {\n  new Lunula ();\n} catch (LunulaException e) {\n  Console.Error.WriteLine(\"ERROR: \" + (e.InnerException == null ? e.Message : e.InnerException.Message));\n  Environment.ExitCode = 1;\n  throw e;\n} /* end of catch LunulaException */\n} /* end of main */\n\nprivate LexicalEnvironment env;\n\n~A~A public void Run() {\n~A\n LoadIntrinsics();\n\n~A }\n}\n}\n",Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[213].Value).Call(new object[]{})),Bounce(((Procedure)env.Parent.Parent.Bindings[2].Value).Call(new object[]{env.Parent.Parent.Parent.Bindings[186].Value})),env.Bindings[0].Value,env.Parent.Bindings[0].Value}));
}));
}
/// <summary>
/// compile-file takes exactly two arguments; the second goes through slot 48 before g950 sees it.
/// </summary>
object g949_compile_file(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 2);
if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'compile-file'.  Expected 2 but got " + args.Length);
if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'compile-file'.  Expected 2 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return new Procedure("anonymous", env, g950_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[48].Value).Call(new object[]{env.Bindings[1].Value}))});
}));
}
object g950_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
// Slot 68 is bounced to completion with the slot-48 value, and the first argument after slots 50
// and 217, before slot 49 is called on that value.
Bounce(((Procedure)env.Parent.Parent.Bindings[68].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[217].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[50].Value).Call(new object[]{env.Parent.Bindings[0].Value}))})),env.Bindings[0].Value}));
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return ((Procedure)env.Parent.Parent.Bindings[49].Value).Call(new object[]{env.Bindings[0].Value});
}));
}
}
}
