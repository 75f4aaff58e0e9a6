using System;
namespace Lunula
{
public partial class Lunula
{
/// <summary>
/// Takes one argument and picks one of three results by testing it, and then what the procedure in
/// parent slot 67 returns for it, with the procedure in parent slot 66.
/// </summary>
object g687_comma_parameters (LexicalEnvironment penv, object[] args)
{
dp __env = new dp ();
__env.env = new LexicalEnvironment (penv, 1);
// Both arity checks report the count received, so a call with two arguments throws "Too many
// arguments given to function 'comma-parameters'.  Expected 1 but got 2".
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'comma-parameters'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'comma-parameters'.  Expected 1 but got " + args.Length);
__env.env.Bindings[0].Value = args[0];
// The first non-false test wins: if slot 66 accepts the argument the result is the empty string,
// if it instead accepts slot 67's result for it g688 supplies the value, and otherwise g689 does.
return ((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[66].Value)).Call(new object[]{__env.env.Bindings[0].Value})),false))? 
"":
((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[66].Value)).Call(new object[]{Bounce((((Procedure)__env.env.Parent.Bindings[67].Value)).Call(new object[]{__env.env.Bindings[0].Value}))})),false))? 
__env.g688():
__env.g689()));
}

/// <summary>
/// Maps one value to its output form through an ordered chain of tests in which the first non-false
/// answer decides.
/// </summary>
object g684_compile_self_evaluating (LexicalEnvironment penv, object[] args)
{
dq __env = new dq ();
__env.self = this;
__env.env = new LexicalEnvironment (penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'compile-self-evaluating'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'compile-self-evaluating'.  Expected 1 but got " + args.Length);
__env.env.Bindings[0].Value = args[0];
// Tests run in this order: the procedures in parent slots 77, 76, 75 and 74 (each leading to g696
// down to g693), then the two-argument procedure in slot 40 applied to the value with true, false
// and null, giving the literal text "true", "false" or "null", then slot 65 leading to g691;
// anything left goes to g692. Moving a test changes which branch wins when more than one would
// match.
return ((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[77].Value)).Call(new object[]{__env.env.Bindings[0].Value})),false))? 
__env.g696():
((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[76].Value)).Call(new object[]{__env.env.Bindings[0].Value})),false))? 
__env.g695():
((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[75].Value)).Call(new object[]{__env.env.Bindings[0].Value})),false))? 
__env.g694():
((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[74].Value)).Call(new object[]{__env.env.Bindings[0].Value})),false))? 
__env.g693():
((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[40].Value)).Call(new object[]{__env.env.Bindings[0].Value,true})),false))? 
"true":
((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[40].Value)).Call(new object[]{__env.env.Bindings[0].Value,false})),false))? 
"false":
((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[40].Value)).Call(new object[]{__env.env.Bindings[0].Value,null})),false))? 
"null":
((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[65].Value)).Call(new object[]{__env.env.Bindings[0].Value})),false))? 
__env.g691():
__env.g692()))))))));
}

/// <summary>
/// Turns one char into the text of a C# char literal, escaping the chars that cannot appear bare
/// between single quotes.
/// </summary>
object g682_compile_char (LexicalEnvironment penv, object[] args)
{
dr __env = new dr ();
__env.env = new LexicalEnvironment (penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'compile-char'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'compile-char'.  Expected 1 but got " + args.Length);
__env.env.Bindings[0].Value = args[0];
// Each comparison uses the two-argument procedure in parent slot 40; for example a tab char yields
// the text '\t', the quote char yields '\'', and a backslash yields '\\'. Chars matching none of
// the listed cases are handled by g798.
return ((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[40].Value)).Call(new object[]{__env.env.Bindings[0].Value,' '})),false))? 
"' '":
((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[40].Value)).Call(new object[]{__env.env.Bindings[0].Value,'\''})),false))? 
"'\\''":
((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[40].Value)).Call(new object[]{__env.env.Bindings[0].Value,'\n'})),false))? 
"'\\n'":
((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[40].Value)).Call(new object[]{__env.env.Bindings[0].Value,'\\'})),false))? 
"'\\\\'":
((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[40].Value)).Call(new object[]{__env.env.Bindings[0].Value,'\n'})),false))? 
"'\\r'":
((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[40].Value)).Call(new object[]{__env.env.Bindings[0].Value,'\r'})),false))? 
"'\\r'":
((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[40].Value)).Call(new object[]{__env.env.Bindings[0].Value,'\t'})),false))? 
"'\\t'":
__env.g798())))))));
}

/// <summary>
/// Takes two arguments and does none of the work here: both are stored in the new frame and the
/// deferred closure g801 does the rest.
/// </summary>
object g680_compile_cons (LexicalEnvironment penv, object[] args)
{
ds __env = new ds ();
__env.env = new LexicalEnvironment (penv, 2);
if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'compile-cons'.  Expected 2 but got " + args.Length);
if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'compile-cons'.  Expected 2 but got " + args.Length);
__env.env.Bindings[0].Value = args[0];
__env.env.Bindings[1].Value = args[1];
// The TRAMPOLINE-tagged pair carries g801 as a Func<object>, so whoever receives the result must
// run it to get the real value.
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(__env.g801));
}

/// <summary>
/// Stores its single argument and defers the whole test to the closure g805 through a
/// TRAMPOLINE-tagged pair.
/// </summary>
object g664_self_evaluating_ (LexicalEnvironment penv, object[] args)
{
dt __env = new dt ();
__env.self = this;
__env.env = new LexicalEnvironment (penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'self-evaluating?'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'self-evaluating?'.  Expected 1 but got " + args.Length);
__env.env.Bindings[0].Value = args[0];
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(__env.g805));
}

/// <summary>
/// One link of an or-style chain: a non-false argument is returned as the result, and only a false
/// one moves on to the deferred closure g808.
/// </summary>
object g675_anonymous (LexicalEnvironment penv, object[] args)
{
du __env = new du ();
__env.self = this;
__env.env = new LexicalEnvironment (penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
__env.env.Bindings[0].Value = args[0];
return ((!Equal(__env.env.Bindings[0].Value,false))? 
__env.env.Bindings[0].Value:
Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(__env.g808)));
}

/// <summary>
/// Same or-style step as g675_anonymous, continuing to g811 when the argument is false.
/// </summary>
object g676_anonymous (LexicalEnvironment penv, object[] args)
{
dv __env = new dv ();
__env.self = this;
__env.env = new LexicalEnvironment (penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
__env.env.Bindings[0].Value = args[0];
return ((!Equal(__env.env.Bindings[0].Value,false))? 
__env.env.Bindings[0].Value:
Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(__env.g811)));
}

/// <summary>
/// Same or-style step, continuing to g814 when the argument is false.
/// </summary>
object g677_anonymous (LexicalEnvironment penv, object[] args)
{
dw __env = new dw ();
__env.self = this;
__env.env = new LexicalEnvironment (penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
__env.env.Bindings[0].Value = args[0];
return ((!Equal(__env.env.Bindings[0].Value,false))? 
__env.env.Bindings[0].Value:
Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(__env.g814)));
}

/// <summary>
/// Last link of an or-style chain, with no further closure to try.
/// </summary>
object g678_anonymous (LexicalEnvironment penv, object[] args)
{
LexicalEnvironment __env = new LexicalEnvironment (penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
__env.Bindings[0].Value = args[0];
// When Equal matches the argument with false, the literal false is returned in its place; any
// other value is returned unchanged.
return ((!Equal(__env.Bindings[0].Value,false))? 
__env.Bindings[0].Value:
false);
}

/// <summary>
/// Rewrites its single argument by testing it in order: slot 66 on the argument leads to g833, a
/// slot 40 comparison of g660_else with slot 94's result for the argument leads to g832, and slot
/// 66 on slot 67's result leads to g829; otherwise g830 runs.
/// </summary>
object g659_cond__if (LexicalEnvironment penv, object[] args)
{
dx __env = new dx ();
__env.self = this;
__env.env = new LexicalEnvironment (penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'cond->if'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'cond->if'.  Expected 1 but got " + args.Length);
__env.env.Bindings[0].Value = args[0];
return ((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[66].Value)).Call(new object[]{__env.env.Bindings[0].Value})),false))? 
__env.g833():
((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[40].Value)).Call(new object[]{g660_else,Bounce((((Procedure)__env.env.Parent.Bindings[94].Value)).Call(new object[]{__env.env.Bindings[0].Value}))})),false))? 
__env.g832():
((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[66].Value)).Call(new object[]{Bounce((((Procedure)__env.env.Parent.Bindings[67].Value)).Call(new object[]{__env.env.Bindings[0].Value}))})),false))? 
__env.g829():
__env.g830())));
}

/// <summary>
/// Takes two arguments and runs an eager check on the second before deferring the main work to
/// g838.
/// </summary>
object g654_compiler_env_define (LexicalEnvironment penv, object[] args)
{
object g834;
dy __env = new dy ();
__env.self = this;
__env.env = new LexicalEnvironment (penv, 2);
if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'compiler-env-define'.  Expected 2 but got " + args.Length);
if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'compiler-env-define'.  Expected 2 but got " + args.Length);
__env.env.Bindings[0].Value = args[0];
__env.env.Bindings[1].Value = args[1];
// The test applies the procedure in parent slot 30 to slot 75's result for the second argument,
// and g835 runs at once when it is non-false; this happens before the trampoline is built, so its
// effects come before anything g838 does. The value is kept in g834.
g834 = ((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[30].Value)).Call(new object[]{Bounce((((Procedure)__env.env.Parent.Bindings[75].Value)).Call(new object[]{__env.env.Bindings[1].Value}))})),false))? 
__env.g835():
false);
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(__env.g838));
}

/// <summary>
/// Its frame sits two levels below the one holding the procedure it calls, so slot 30 is reached
/// through Parent.Parent; a non-false answer for the argument leads to g836, otherwise false.
/// </summary>
object g656_anonymous (LexicalEnvironment penv, object[] args)
{
dz __env = new dz ();
__env.self = this;
__env.env = new LexicalEnvironment (penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
__env.env.Bindings[0].Value = args[0];
return ((!Equal(Bounce((((Procedure)__env.env.Parent.Parent.Bindings[30].Value)).Call(new object[]{__env.env.Bindings[0].Value})),false))? 
__env.g836():
false);
}

/// <summary>
/// Takes two arguments and sets up two local procedures before doing any of the work.
/// </summary>
object g640_compiler_env_lookup (LexicalEnvironment penv, object[] args)
{
object g839;
object g840;
ea __env = new ea ();
__env.self = this;
// The frame has four slots: the two arguments first, then the local procedures position and lookup
// in slots 2 and 3.
__env.env = new LexicalEnvironment (penv, 4);
if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'compiler-env-lookup'.  Expected 2 but got " + args.Length);
if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'compiler-env-lookup'.  Expected 2 but got " + args.Length);
__env.env.Bindings[0].Value = args[0];
__env.env.Bindings[1].Value = args[1];
// Both procedures capture this same frame, so their bodies can read the two arguments and each
// other through a single Parent step.
__env.env.Bindings[2].Value = new Procedure("position",__env.env,new Func<LexicalEnvironment, object[], object>(g641_position));
__env.env.Bindings[3].Value = new Procedure("lookup",__env.env,new Func<LexicalEnvironment, object[], object>(g643_lookup));
// Applies the procedure in parent slot 158 to the second argument and g648_or, then slot 30 twice
// to that result; g841 runs at once only if the final answer is non-false, with the value kept in
// g839.
g839 = ((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[30].Value)).Call(new object[]{Bounce((((Procedure)__env.env.Parent.Bindings[30].Value)).Call(new object[]{Bounce((((Procedure)__env.env.Parent.Bindings[158].Value)).Call(new object[]{__env.env.Bindings[1].Value,g648_or}))}))})),false))? 
__env.g841():
false);
// A second eager check: slot 30 applied to slot 75's result for the second argument, running g845
// when non-false, with the value kept in g840.
g840 = ((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[30].Value)).Call(new object[]{Bounce((((Procedure)__env.env.Parent.Bindings[75].Value)).Call(new object[]{__env.env.Bindings[1].Value}))})),false))? 
__env.g845():
false);
// Only after both checks have run is the rest deferred to g847.
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(__env.g847));
}

/// <summary>
/// Local helper of compiler-env-lookup; its frame's parent is that method's frame, so Parent.Parent
/// reaches the frame whose slots hold the shared procedures.
/// </summary>
object g643_lookup (LexicalEnvironment penv, object[] args)
{
eb __env = new eb ();
__env.self = this;
__env.env = new LexicalEnvironment (penv, 2);
if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'lookup'.  Expected 2 but got " + args.Length);
if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'lookup'.  Expected 2 but got " + args.Length);
__env.env.Bindings[0].Value = args[0];
__env.env.Bindings[1].Value = args[1];
// Slot 66 on the first argument leads to g856; failing that, slot 66 on slot 26's result for the
// first argument leads to g853, and otherwise g854.
return ((!Equal(Bounce((((Procedure)__env.env.Parent.Parent.Bindings[66].Value)).Call(new object[]{__env.env.Bindings[0].Value})),false))? 
__env.g856():
((!Equal(Bounce((((Procedure)__env.env.Parent.Parent.Bindings[66].Value)).Call(new object[]{Bounce((((Procedure)__env.env.Parent.Parent.Bindings[26].Value)).Call(new object[]{__env.env.Bindings[0].Value}))})),false))? 
__env.g853():
__env.g854()));
}

/// <summary>
/// Stores one argument and defers to the closure g860.
/// </summary>
object g646_anonymous (LexicalEnvironment penv, object[] args)
{
ec __env = new ec ();
__env.env = new LexicalEnvironment (penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
__env.env.Bindings[0].Value = args[0];
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(__env.g860));
}

/// <summary>
/// Branches on its one argument: a non-false value leads to g863, false to g864.
/// </summary>
object g645_anonymous (LexicalEnvironment penv, object[] args)
{
ed __env = new ed ();
__env.env = new LexicalEnvironment (penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
__env.env.Bindings[0].Value = args[0];
return ((!Equal(__env.env.Bindings[0].Value,false))? 
__env.g863():
__env.g864());
}

/// <summary>
/// Local helper of compiler-env-lookup taking two arguments, with a third slot holding the inner
/// procedure pos that shares this frame.
/// </summary>
object g641_position (LexicalEnvironment penv, object[] args)
{
ee __env = new ee ();
__env.env = new LexicalEnvironment (penv, 3);
if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'position'.  Expected 2 but got " + args.Length);
if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'position'.  Expected 2 but got " + args.Length);
__env.env.Bindings[0].Value = args[0];
__env.env.Bindings[1].Value = args[1];
// pos reads position's arguments through its parent frame, so it must be stored here before the
// deferred closure g865 can use it.
__env.env.Bindings[2].Value = new Procedure("pos",__env.env,new Func<LexicalEnvironment, object[], object>(g642_pos));
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(__env.g865));
}

/// <summary>
/// Inner helper of position with two arguments; one Parent step reaches position's frame and three
/// steps reach the frame holding the shared procedures.
/// </summary>
object g642_pos (LexicalEnvironment penv, object[] args)
{
ef __env = new ef ();
__env.env = new LexicalEnvironment (penv, 2);
if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'pos'.  Expected 2 but got " + args.Length);
if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'pos'.  Expected 2 but got " + args.Length);
__env.env.Bindings[0].Value = args[0];
__env.env.Bindings[1].Value = args[1];
// Returns false when slot 66 accepts the second argument; otherwise it calls position's first
// argument, which must therefore be a Procedure, on slot 26's result for the second argument,
// going to g869 when that is non-false and g870 otherwise.
return ((!Equal(Bounce((((Procedure)__env.env.Parent.Parent.Parent.Bindings[66].Value)).Call(new object[]{__env.env.Bindings[1].Value})),false))? 
false:
((!Equal(Bounce((((Procedure)__env.env.Parent.Bindings[0].Value)).Call(new object[]{Bounce((((Procedure)__env.env.Parent.Parent.Parent.Bindings[26].Value)).Call(new object[]{__env.env.Bindings[1].Value}))})),false))? 
__env.g869():
__env.g870()));
}

/// <summary>
/// Returns a new pair with a null car and the argument as its cdr, leaving the argument itself
/// unchanged.
/// </summary>
object g638_compiler_env_extend (LexicalEnvironment penv, object[] args)
{
LexicalEnvironment __env = new LexicalEnvironment (penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'compiler-env-extend'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'compiler-env-extend'.  Expected 1 but got " + args.Length);
__env.Bindings[0].Value = args[0];
// For example, given the result of make-compiler-environment, (null . null), this returns (null .
// (null . null)).
return Cons.MakeCons (null, __env.Bindings[0].Value);
}

/// <summary>
/// Takes no arguments and returns a fresh pair each call, so separate calls never share a pair.
/// </summary>
object g635_make_compiler_environment (LexicalEnvironment penv, object[] args)
{
LexicalEnvironment __env = new LexicalEnvironment (penv, 0);
if (args.Length > 0) throw new LunulaException("Too many arguments given to function 'make-compiler-environment'.  Expected 0 but got " + args.Length);
if (args.Length < 0) throw new LunulaException("Too few arguments given to function 'make-compiler-environment'.  Expected 0 but got " + args.Length);
return Cons.MakeCons (null, null);
}

/// <summary>
/// Builds a list form from its first argument rather than evaluating anything.
/// </summary>
object g631_assert_macro (LexicalEnvironment penv, object[] args)
{
LexicalEnvironment __env = new LexicalEnvironment (penv, 2);
if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'assert-macro'.  Expected 2 but got " + args.Length);
if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'assert-macro'.  Expected 2 but got " + args.Length);
__env.Bindings[0].Value = args[0];
__env.Bindings[1].Value = args[1];
// Calls the procedure in parent slot 88 on the first argument twice, and with X as its result the
// list has the shape (g632_unless X (g633_error (g80_quote g414_assert) "ASSERT FAILED: ~A"
// (g80_quote X))).
return Cons.MakeCons (g632_unless, Cons.MakeCons (Bounce((((Procedure)__env.Parent.Bindings[88].Value)).Call(new object[]{__env.Bindings[0].Value})), Cons.MakeCons (Cons.MakeCons (g633_error, Cons.MakeCons (Cons.MakeCons (g80_quote, Cons.MakeCons (g414_assert, null)), Cons.MakeCons ("ASSERT FAILED: ~A", Cons.MakeCons (Cons.MakeCons (g80_quote, Cons.MakeCons (Bounce((((Procedure)__env.Parent.Bindings[88].Value)).Call(new object[]{__env.Bindings[0].Value})), null)), null)))), null)));
}

/// <summary>
/// Takes one argument and returns a boxed bool.
/// </summary>
object g628_not (LexicalEnvironment penv, object[] args)
{
LexicalEnvironment __env = new LexicalEnvironment (penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'not'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'not'.  Expected 1 but got " + args.Length);
__env.Bindings[0].Value = args[0];
// The result is true exactly when Equal matches the argument with false, so every other value,
// null included unless Equal matches it with false, gives false.
return Equal(__env.Bindings[0].Value,false);
}

/// <summary>
/// Takes two arguments and routes the answer through an anonymous procedure built over this frame.
/// </summary>
object g611_equal_ (LexicalEnvironment penv, object[] args)
{
eg __env = new eg ();
__env.self = this;
__env.env = new LexicalEnvironment (penv, 2);
if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'equal?'.  Expected 2 but got " + args.Length);
if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'equal?'.  Expected 2 but got " + args.Length);
__env.env.Bindings[0].Value = args[0];
__env.env.Bindings[1].Value = args[1];
// A fresh g618_anonymous procedure is applied to slot 65's result for the first argument; a
// non-false answer leads to g887, otherwise g888.
return ((!Equal(Bounce((new Procedure("anonymous",__env.env,new Func<LexicalEnvironment, object[], object>(g618_anonymous))).Call(new object[]{Bounce((((Procedure)__env.env.Parent.Bindings[65].Value)).Call(new object[]{__env.env.Bindings[0].Value}))})),false))? 
__env.g887():
__env.g888());
}

/// <summary>
/// And-style step: a non-false argument continues to the deferred closure g890, while false is
/// returned as it is.
/// </summary>
object g626_anonymous (LexicalEnvironment penv, object[] args)
{
eh __env = new eh ();
__env.self = this;
__env.env = new LexicalEnvironment (penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
__env.env.Bindings[0].Value = args[0];
return ((!Equal(__env.env.Bindings[0].Value,false))? 
Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(__env.g890)):
__env.env.Bindings[0].Value);
}

/// <summary>
/// Turns any non-false argument into true; a false argument is returned unchanged.
/// </summary>
object g627_anonymous (LexicalEnvironment penv, object[] args)
{
LexicalEnvironment __env = new LexicalEnvironment (penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
__env.Bindings[0].Value = args[0];
return ((!Equal(__env.Bindings[0].Value,false))? 
true:
__env.Bindings[0].Value);
}

/// <summary>
/// And-style step used by equal?: a non-false argument continues to the deferred closure g892,
/// while false is returned as the result.
/// </summary>
object g618_anonymous (LexicalEnvironment penv, object[] args)
{
ei __env = new ei ();
__env.self = this;
__env.env = new LexicalEnvironment (penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
__env.env.Bindings[0].Value = args[0];
return ((!Equal(__env.env.Bindings[0].Value,false))? 
Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(__env.g892)):
__env.env.Bindings[0].Value);
}

/// <summary>
/// Turns any non-false argument into true and returns a false argument as it is, so the result is
/// always true or a value Equal matches with false.
/// </summary>
object g619_anonymous (LexicalEnvironment penv, object[] args)
{
LexicalEnvironment __env = new LexicalEnvironment (penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
__env.Bindings[0].Value = args[0];
return ((!Equal(__env.Bindings[0].Value,false))? 
true:
__env.Bindings[0].Value);
}
}
}
