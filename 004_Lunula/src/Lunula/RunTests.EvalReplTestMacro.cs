/*
 * A partial module with three pieces: a macro expander that builds a self-reporting test form, a
 * read-eval-print loop that writes to the current error port, and the evaluator's dispatch on an
 * expression or on a form's head symbol. Nested procedures share state through LexicalEnvironment
 * frames and reach outer bindings through frame.Parent chains. Control usually passes onward by
 * returning a Trampoline rather than by calling the next step directly. Every Lunula-level
 * operation is fetched with ToplevelLookupBinding when it is called, so a toplevel redefinition
 * changes what these methods do. Each method begins by checking its argument count.
 */
using System;
using Lunula;

namespace Lunula {
public partial class g2143____test_run_tests_lun : LunulaModule{
/// <summary>
/// Returns a list form without evaluating anything: args[0] is the expected value and args[1] is
/// the expression under test. For args (4, X), the result is a list headed by g190_begin holding a
/// display form, a newline form and a g525_let form that binds g1292_result to X and g1293_expected
/// to 4.
/// </summary>
object g1291_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment frame = new LexicalEnvironment(penv,2);
if(args.Length > 2) {
throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
}
if(args.Length < 2) {
throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
}
frame.Bindings[0].Value = args[0];
frame.Bindings[1].Value = args[1];
// Each cons goes through the toplevel g59_cons binding, and null ends a list, so lists are built
// from the innermost tail outward.
Func<object, object, object> cons = (car, cdr) => Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[]{car,cdr}));
// The tested expression is wrapped in g113_quote, so the message shows the expression itself
// rather than its value.
object displayForm = cons(g242_display, cons(cons(g267_format, cons("--> Testing: ~S", cons(cons(g113_quote, cons(frame.Bindings[1].Value, null)), null))), null));
object newlineForm = cons(g254_newline, null);
// Both arguments are placed unquoted, so they are evaluated only when the expanded form runs;
// result is bound before expected.
object bindings = cons(cons(g1292_result, cons(frame.Bindings[1].Value, null)), cons(cons(g1293_expected, cons(frame.Bindings[0].Value, null)), null));
// Clause whose test applies g778_equal_ to result and expected, followed by two body forms that
// print the pass message and a newline.
object passedClause = cons(cons(g778_equal_, cons(g1292_result, cons(g1293_expected, null))), cons(cons(g242_display, cons("    PASSED", null)), cons(cons(g254_newline, null), null)));
// The failure call passes g1293_expected before g1292_result, matching the two ~S slots in the
// message in that order.
object elseClause = cons(g803_else, cons(cons(g74_error, cons(cons(g113_quote, cons(g1289_test, null)), cons("    FAILED: Expected ~S but got ~S", cons(g1293_expected, cons(g1292_result, null))))), null));
object letForm = cons(g525_let, cons(bindings, cons(cons(g800_cond, cons(passedClause, cons(elseClause, null))), null)));
// The header display and newline come before the g525_let, so the tested expression is printed
// before it is evaluated.
return cons(g190_begin, cons(displayForm, cons(newlineForm, cons(letForm, null))));
}
/// <summary>
/// Writes two banner lines to the error port, then enters the loop. Binding 0 of this frame holds
/// the loop procedure, and the nested body and handler reach it through Parent.Parent to start the
/// next round.
/// </summary>
object g1273_repl(LexicalEnvironment penv, object[] args) {
LexicalEnvironment frame = new LexicalEnvironment(penv,1);
if(args.Length > 0) {
throw new LunulaException("Too many arguments given to function 'repl'.  Expected 0 but got " + args.Length);
}
if(args.Length < 0) {
throw new LunulaException("Too few arguments given to function 'repl'.  Expected 0 but got " + args.Length);
}
// The loop closes over this frame, which makes this frame the grandparent of the frames of the
// procedures that loop creates.
frame.Bindings[0].Value = new Procedure("loop", frame, g1274_loop);
var @do = (Procedure)ToplevelLookupBinding(g242_display).Value;
object b,c,n,s;
// The current error port procedure is called afresh for every output. Each output call is passed
// through Bounce before the next one is built, so the lines come out in order.
var @as = new object[]{"Lunula 0.3.0",Bounce(((Procedure)ToplevelLookupBinding(g696_current_error_port).Value).Call(new object[]{}))};
b=Bounce(@do.Call(@as));
var @if = (Procedure)ToplevelLookupBinding(g254_newline).Value;
@as=new object[]{Bounce(((Procedure)ToplevelLookupBinding(g696_current_error_port).Value).Call(new object[]{}))};
c=Bounce(@if.Call(@as));
var @in = (Procedure)ToplevelLookupBinding(g242_display).Value;
@as=new object[]{"type (quit) to exit",Bounce(((Procedure)ToplevelLookupBinding(g696_current_error_port).Value).Call(new object[]{}))};
n=Bounce(@in.Call(@as));
var @is = (Procedure)ToplevelLookupBinding(g254_newline).Value;
@as=new object[]{Bounce(((Procedure)ToplevelLookupBinding(g696_current_error_port).Value).Call(new object[]{}))};
s=Bounce(@is.Call(@as));
// Starts the loop with no arguments by returning it as a Trampoline.
return new Trampoline((Procedure)frame.Bindings[0].Value,new object[]{});
}
/// <summary>
/// Builds one round: it hands g743_handle_error a body (g1275) and an error handler (g1281), both
/// closed over this argument-less frame.
/// </summary>
object g1274_loop(LexicalEnvironment penv, object[] args) {
LexicalEnvironment frame = new LexicalEnvironment(penv,0);
if(args.Length > 0) {
throw new LunulaException("Too many arguments given to function 'loop'.  Expected 0 but got " + args.Length);
}
if(args.Length < 0) {
throw new LunulaException("Too few arguments given to function 'loop'.  Expected 0 but got " + args.Length);
}
return new Trampoline((Procedure)ToplevelLookupBinding(g743_handle_error).Value,new object[]{new Procedure("anonymous", frame, g1275_anonymous),new Procedure("anonymous", frame, g1281_anonymous)});
}
/// <summary>
/// Error handler: writes the error value through format "ERROR: ~A" and a newline to the error
/// port, then restarts the loop, so an error does not end the session.
/// </summary>
object g1281_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment frame = new LexicalEnvironment(penv,1);
if(args.Length > 1) {
throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
}
if(args.Length < 1) {
throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
}
frame.Bindings[0].Value = args[0];
var ch = (Procedure)ToplevelLookupBinding(g242_display).Value;
object b,c;
var v = new object[]{Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"ERROR: ~A",frame.Bindings[0].Value})),Bounce(((Procedure)ToplevelLookupBinding(g696_current_error_port).Value).Call(new object[]{}))};
b=Bounce(ch.Call(v));
var @is = (Procedure)ToplevelLookupBinding(g254_newline).Value;
v=new object[]{Bounce(((Procedure)ToplevelLookupBinding(g696_current_error_port).Value).Call(new object[]{}))};
c=Bounce(@is.Call(v));
// frame.Parent is the loop frame, which has no bindings; frame.Parent.Parent is the repl frame,
// whose binding 0 is the loop.
return new Trampoline((Procedure)frame.Parent.Parent.Bindings[0].Value,new object[]{});
}
/// <summary>
/// One round of the loop: a newline, the "&gt; " prompt, one datum read and handed to g1279,
/// another newline, and then the next round.
/// </summary>
object g1275_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment frame = new LexicalEnvironment(penv,0);
if(args.Length > 0) {
throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 0 but got " + args.Length);
}
if(args.Length < 0) {
throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 0 but got " + args.Length);
}
var @do = (Procedure)ToplevelLookupBinding(g254_newline).Value;
object b,c,n,s;
var @as = new object[]{Bounce(((Procedure)ToplevelLookupBinding(g696_current_error_port).Value).Call(new object[]{}))};
b=Bounce(@do.Call(@as));
var @if = (Procedure)ToplevelLookupBinding(g242_display).Value;
@as=new object[]{"> ",Bounce(((Procedure)ToplevelLookupBinding(g696_current_error_port).Value).Call(new object[]{}))};
c=Bounce(@if.Call(@as));
var @in = new Procedure("anonymous", frame, g1279_anonymous);
// g14_read is called with no arguments, and its value is passed through Bounce before g1279 sees
// it.
@as = new object[]{Bounce(((Procedure)ToplevelLookupBinding(g14_read).Value).Call(new object[]{}))};
n=Bounce(@in.Call(@as));
var @is = (Procedure)ToplevelLookupBinding(g254_newline).Value;
@as=new object[]{Bounce(((Procedure)ToplevelLookupBinding(g696_current_error_port).Value).Call(new object[]{}))};
s=Bounce(@is.Call(@as));
// Uses the same Parent.Parent path as the handler to reach the loop procedure in the repl frame.
return new Trampoline((Procedure)frame.Parent.Parent.Bindings[0].Value,new object[]{});
}
/// <summary>
/// Given the datum just read, either evaluates and prints it or quits when it is the end-of-file
/// object.
/// </summary>
object g1279_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment frame = new LexicalEnvironment(penv,1);
if(args.Length > 1) {
throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
}
if(args.Length < 1) {
throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
}
frame.Bindings[0].Value = args[0];
var @as = (Procedure)ToplevelLookupBinding(g17_eof_object_).Value;
var n = new object[]{frame.Bindings[0].Value};
Trampoline @in;
// Equal(..., false) is true when the predicate returned false, meaning the datum is not the
// end-of-file object.
if(Equal(Bounce(@as.Call(n)),false)) {
var by = (Procedure)ToplevelLookupBinding(g271_print).Value;
// g1042_eval runs here, before the print Trampoline is built, so an evaluation error is raised
// while the body given to g743_handle_error is still running.
n=new object[]{Bounce(((Procedure)ToplevelLookupBinding(g1042_eval).Value).Call(new object[]{frame.Bindings[0].Value})),Bounce(((Procedure)ToplevelLookupBinding(g696_current_error_port).Value).Call(new object[]{}))};
@in = new Trampoline(by,n);
} else {
@in = new Trampoline((Procedure)ToplevelLookupBinding(g755_quit).Value,new object[]{});
}
return @in;
}
/// <summary>
/// Binding 0 holds the expression and binding 1 holds the remaining arguments, gathered from index
/// 1 by ConsFromArray. g10_arg_ref is called on that list with 0.0 and null, and its result becomes
/// the only argument to g1261.
/// </summary>
object g1260_eval(LexicalEnvironment penv, object[] args) {
LexicalEnvironment frame = new LexicalEnvironment(penv,2);
if(args.Length < 1) {
throw new LunulaException("Too few arguments given to function 'eval'.  Expected at least 1 but got " + args.Length);
}
frame.Bindings[0].Value = args[0];
frame.Bindings[1].Value = ConsFromArray(args,1);
var x = new Procedure("anonymous", frame, g1261_anonymous);
var n = new object[1];
var ch = (Procedure)ToplevelLookupBinding(g10_arg_ref).Value;
var s = new object[]{frame.Bindings[1].Value,0.0,null};
n[0] = Bounce(ch.Call(s));
return new Trampoline(x,n);
}
/// <summary>
/// Binding 0 holds the value from g10_arg_ref, and the parent frame's binding 0 holds the
/// expression. A symbol goes to Lookup, a self-evaluating non-symbol goes to Environment, and
/// anything else goes to LookupFirst.
/// </summary>
object g1261_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment frame = new LexicalEnvironment(penv,1);
if(args.Length > 1) {
throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
}
if(args.Length < 1) {
throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
}
frame.Bindings[0].Value = args[0];
var x = (Procedure)ToplevelLookupBinding(g263_symbol_).Value;
var n = new object[]{frame.Parent.Bindings[0].Value};
object by;
// The g855_self_evaluating_ test runs only for non-symbols; each EnvLookupClosure receives this
// frame, so it can see both bindings.
if(Equal(Bounce(x.Call(n)),false)) {
var @as = (Procedure)ToplevelLookupBinding(g855_self_evaluating_).Value;
n = new object[]{frame.Parent.Bindings[0].Value};
by = !Equal(Bounce(@as.Call(n)),false) ? new Func<object>(delegate { return new EnvLookupClosure{env=frame, owner=this}.Environment(); })() : new Func<object>(delegate { return new EnvLookupClosure{env=frame, owner=this}.LookupFirst(); })();
} else {
by = new Func<object>(delegate { return new EnvLookupClosure{env=frame, owner=this}.Lookup(); })();
}
return by;
}
/// <summary>
/// Compares the argument with eq? against ten symbols in a fixed order, and the first match picks
/// the handler. For a value eq to g804_if, the four tests before it fail and EvalIf is chosen. Each
/// handler receives this frame.
/// </summary>
object g1262_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment frame = new LexicalEnvironment(penv,1);
if(args.Length > 1) {
throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
}
if(args.Length < 1) {
throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
}
frame.Bindings[0].Value = args[0];
var @as = (Procedure)ToplevelLookupBinding(g135_eq_).Value;
var n = new object[]{g118_quasiquote,frame.Bindings[0].Value};
object ayw;
if(Equal(Bounce(@as.Call(n)),false)) {
var by = (Procedure)ToplevelLookupBinding(g135_eq_).Value;
n=new object[]{g1047_native_call,frame.Bindings[0].Value};
if(Equal(Bounce(by.Call(n)),false)) {
var ch = (Procedure)ToplevelLookupBinding(g135_eq_).Value;
n=new object[]{g521_define,frame.Bindings[0].Value};
if(Equal(Bounce(ch.Call(n)),false)) {
var @do = (Procedure)ToplevelLookupBinding(g135_eq_).Value;
n=new object[]{g522_lambda,frame.Bindings[0].Value};
if(Equal(Bounce(@do.Call(n)),false)) {
var @if = (Procedure)ToplevelLookupBinding(g135_eq_).Value;
n=new object[]{g804_if,frame.Bindings[0].Value};
if(Equal(Bounce(@if.Call(n)),false)) {
var @in = (Procedure)ToplevelLookupBinding(g135_eq_).Value;
n=new object[]{g190_begin,frame.Bindings[0].Value};
if(Equal(Bounce(@in.Call(n)),false)) {
var @is = (Procedure)ToplevelLookupBinding(g135_eq_).Value;
n=new object[]{g113_quote,frame.Bindings[0].Value};
if(Equal(Bounce(@is.Call(n)),false)) {
var on = (Procedure)ToplevelLookupBinding(g135_eq_).Value;
n=new object[]{g1049_set_,frame.Bindings[0].Value};
if(Equal(Bounce(on.Call(n)),false)) {
var @or = (Procedure)ToplevelLookupBinding(g135_eq_).Value;
n=new object[]{g1050_eval_when,frame.Bindings[0].Value};
if(Equal(Bounce(@or.Call(n)),false)) {
var @add = (Procedure)ToplevelLookupBinding(g135_eq_).Value;
n=new object[]{g1051_compile_only,frame.Bindings[0].Value};
// When nothing matches, a short-circuit chain runs g1265, then g1268, then g1271, starting from
// symbol? of the argument. A non-false result chooses EvalMacro; otherwise the form is treated as
// a call.
if(Equal(Bounce(@add.Call(n)),false)) {
var @and = new Procedure("anonymous", frame, g1265_anonymous);
n = new object[]{Bounce(((Procedure)ToplevelLookupBinding(g263_symbol_).Value).Call(new object[]{frame.Bindings[0].Value}))};
ayw = !Equal(Bounce(@and.Call(n)),false) ? new Func<object>(delegate { return new EvalDispatchClosure{env=frame, owner=this}.EvalMacro(); })() : new Func<object>(delegate { return new EvalDispatchClosure{env=frame, owner=this}.EvalCall(); })();
} else {
// g1051_compile_only returns a Trampoline to g679_void with no arguments.
ayw = new Func<object>(delegate { return new Trampoline((Procedure)ToplevelLookupBinding(g679_void).Value,new object[]{}); })();
}
} else {
ayw = new Func<object>(delegate { return new EvalDispatchClosure{env=frame, owner=this}.EvalWhen(); })();
}
} else {
ayw = new Func<object>(delegate { return new EvalDispatchClosure{env=frame, owner=this}.EvalSet(); })();
}
} else {
ayw = new Func<object>(delegate { return new EvalDispatchClosure{env=frame, owner=this}.EvalQuote(); })();
}
} else {
ayw = new Func<object>(delegate { return new EvalDispatchClosure{env=frame, owner=this}.EvalBegin(); })();
}
} else {
ayw = new Func<object>(delegate { return new EvalDispatchClosure{env=frame, owner=this}.EvalIf(); })();
}
} else {
ayw = new Func<object>(delegate { return new EvalDispatchClosure{env=frame, owner=this}.EvalLambda(); })();
}
} else {
ayw = new Func<object>(delegate { return new EvalDispatchClosure{env=frame, owner=this}.EvalDefine(); })();
}
} else {
ayw = new Func<object>(delegate { return new EvalDispatchClosure{env=frame, owner=this}.EvalNativeCall(); })();
}
} else {
ayw = new Func<object>(delegate { return new EvalDispatchClosure{env=frame, owner=this}.EvalQuasiquote(); })();
}
return ayw;
}
/// <summary>
/// Receives the symbol? result. When it is false, that false value is returned, so a non-symbol is
/// never looked up at toplevel. Otherwise g1061_toplevel_defined_ is applied to the argument in the
/// parent frame (g1262's) and the answer goes to g1268.
/// </summary>
object g1265_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment frame = new LexicalEnvironment(penv,1);
if(args.Length > 1) {
throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
}
if(args.Length < 1) {
throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
}
frame.Bindings[0].Value = args[0];
return !Equal(frame.Bindings[0].Value,false) ? new Trampoline(new Procedure("anonymous", frame, g1268_anonymous),new object[]{Bounce(((Procedure)ToplevelLookupBinding(g1061_toplevel_defined_).Value).Call(new object[]{frame.Parent.Bindings[0].Value}))}) : frame.Bindings[0].Value;
}
/// <summary>
/// When the name is toplevel-defined, its toplevel value is fetched through frame.Parent.Parent
/// (g1262's frame), and g493_macro_function_ of that value is passed to g1271. Otherwise the false
/// value is returned unchanged.
/// </summary>
object g1268_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment frame = new LexicalEnvironment(penv,1);
if(args.Length > 1) {
throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
}
if(args.Length < 1) {
throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
}
frame.Bindings[0].Value = args[0];
return !Equal(frame.Bindings[0].Value,false) ? new Trampoline(new Procedure("anonymous", frame, g1271_anonymous),new object[]{Bounce(((Procedure)ToplevelLookupBinding(g493_macro_function_).Value).Call(new object[]{Bounce(((Procedure)ToplevelLookupBinding(g514_lookup_toplevel).Value).Call(new object[]{frame.Parent.Parent.Bindings[0].Value}))}))}) : frame.Bindings[0].Value;
}
}
}
