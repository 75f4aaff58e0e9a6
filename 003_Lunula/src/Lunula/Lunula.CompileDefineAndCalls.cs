/*
 * Turns Lunula forms into C# source text: definitions, assignments, calls, parameter lists, begin
 * blocks, conditionals, variable lookups, symbols and lambdas. It also includes a helper that
 * rewrites names into identifier-safe text, and a trace procedure. Every method follows one
 * convention: it allocates a LexicalEnvironment with one slot per argument or local procedure,
 * checks the argument count exactly (trace excepted), copies the arguments into slots, and reaches
 * shared procedures through numbered Bindings on its parent chain. Helpers named anonymous are
 * wrapped in a Procedure built on the caller's environment, so their env.Parent is the caller's
 * frame and each further .Parent climbs one more frame. Results of calls go through Bounce, and
 * much of the work is deferred inside pairs headed by Symbol.TRAMPOLINE that hold a Func<object>.
 */
using System;
namespace Lunula {
public partial class Lunula {
/// <summary>
/// Rewrites one form into a pair whose head is a list starting with the g809_lambda symbol and
/// whose tail is built by slot 122; it takes exactly one argument and throws LunulaException
/// otherwise.
/// </summary>
object g825_let__lambda(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'let->lambda'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'let->lambda'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
// The lambda list's second element is slot 123 given the procedure value in slot 26 and slot 88 of
// the form, and its rest is slot 122 on slot 87 of the form with null. The outer tail is slot 122
// on slot 123 given the procedure value in slot 88 and slot 88 of the form, with null. Slots 26
// and 88 are handed over as values here, not called directly.
return Cons.MakeCons(Cons.MakeCons(g809_lambda,Cons.MakeCons(Bounce(((Procedure)env.Parent.Bindings[123].Value).Call(new object[]{env.Parent.Bindings[26].Value,Bounce(((Procedure)env.Parent.Bindings[88].Value).Call(new object[]{env.Bindings[0].Value}))})),Bounce(((Procedure)env.Parent.Bindings[122].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[87].Value).Call(new object[]{env.Bindings[0].Value})),null})))),Bounce(((Procedure)env.Parent.Bindings[122].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[123].Value).Call(new object[]{env.Parent.Bindings[88].Value,Bounce(((Procedure)env.Parent.Bindings[88].Value).Call(new object[]{env.Bindings[0].Value}))})),null})));
}
/// <summary>
/// Takes three arguments: a form and two values passed unchanged to slot 181 together with slot 67
/// of the form.
/// </summary>
object g823_compile_begin(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 3);
if (args.Length > 3) throw new LunulaException("Too many arguments given to function 'compile-begin'.  Expected 3 but got " + args.Length);
if (args.Length < 3) throw new LunulaException("Too few arguments given to function 'compile-begin'.  Expected 3 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
env.Bindings[2].Value = args[2];
// Each TRAMPOLINE pair only defers the next step; nothing is computed until each layer's Func has
// been run.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// The text from slot 181 is placed inside an immediately invoked C# lambda, so a block of
// statements can stand where the surrounding generated code needs an expression.
return Bounce(((Procedure)env.Parent.Bindings[79].Value).Call(new object[]{"(new Func<object>(() => { ~A }))()",Bounce(((Procedure)env.Parent.Bindings[181].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value})),env.Bindings[1].Value,env.Bindings[2].Value}))}));
}));
}));
}
/// <summary>
/// Binds its three arguments, then after two deferred TRAMPOLINE steps passes only the third one to
/// slot 24, found two frames up.
/// </summary>
object g820_compile_call_with_one_value(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 3);
if (args.Length > 3) throw new LunulaException("Too many arguments given to function 'compile-call-with-one-value'.  Expected 3 but got " + args.Length);
if (args.Length < 3) throw new LunulaException("Too few arguments given to function 'compile-call-with-one-value'.  Expected 3 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
env.Bindings[2].Value = args[2];
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Bounce(((Procedure)env.Parent.Parent.Bindings[24].Value).Call(new object[]{env.Bindings[2].Value}));
}));
}));
}
/// <summary>
/// Takes a form and two more values; the third argument later decides which call template
/// g818_anonymous emits.
/// </summary>
object g817_compile_call(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 3);
if (args.Length > 3) throw new LunulaException("Too many arguments given to function 'compile-call'.  Expected 3 but got " + args.Length);
if (args.Length < 3) throw new LunulaException("Too few arguments given to function 'compile-call'.  Expected 3 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
env.Bindings[2].Value = args[2];
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// The helper is built on this frame so it can read the form and both extra arguments through
// env.Parent; it receives slot 67 of the form.
return new Procedure("anonymous", env, g818_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))});
}));
}));
}));
}
/// <summary>
/// Receives slot 67 of the call form and reads the form, the second argument and the third argument
/// of compile-call from its parent frame.
/// </summary>
object g818_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// When the third argument of compile-call is not false, the emitted call is wrapped in a new
// TRAMPOLINE pair so it runs later; otherwise the emitted call is passed through Bounce at once.
// The operator (slot 26 of the form) is always compiled with false as its third argument, whatever
// the flag, and the received value goes to slot 200 with the same second argument.
return Bounce(((Procedure)env.Parent.Parent.Bindings[79].Value).Call(new object[]{!Equal(env.Parent.Bindings[2].Value,false) ? "Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure) ~A).Call(new object[]{~A})))" : "Bounce(((Procedure) ~A).Call(new object[]{~A}))",Bounce(((Procedure)env.Parent.Parent.Bindings[182].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Parent.Bindings[0].Value})),env.Parent.Bindings[1].Value,false})),Bounce(((Procedure)env.Parent.Parent.Bindings[200].Value).Call(new object[]{env.Bindings[0].Value,env.Parent.Bindings[1].Value}))}));
}));
}));
}
/// <summary>
/// Takes a list and a second value passed along unchanged to every nested compile step.
/// </summary>
object g815_compile_parameters(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 2);
if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'compile-parameters'.  Expected 2 but got " + args.Length);
if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'compile-parameters'.  Expected 2 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
// Three cases, chosen by slot 66: when slot 66 of the list is not false the result is the newline
// string; when it is false but slot 66 of the rest (slot 67) is not false, only the first element
// is compiled; otherwise the first element's text and slot 200 on the rest are joined by the "~A,
// ~A" template. Each element is compiled with false as its third argument.
return Equal(Bounce(((Procedure)env.Parent.Bindings[66].Value).Call(new object[]{env.Bindings[0].Value})),false) ? !Equal(Bounce(((Procedure)env.Parent.Bindings[66].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))})),false) ? new Func<object>(delegate() {
return Bounce(((Procedure)env.Parent.Bindings[182].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})),env.Bindings[1].Value,false}));
}).Invoke() : new Func<object>(delegate() {
return Bounce(((Procedure)env.Parent.Bindings[79].Value).Call(new object[]{"~A, ~A",Bounce(((Procedure)env.Parent.Bindings[182].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})),env.Bindings[1].Value,false})),Bounce(((Procedure)env.Parent.Bindings[200].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value})),env.Bindings[1].Value}))}));
}).Invoke() : new Func<object>(delegate() {
return "\n";
}).Invoke();
}
/// <summary>
/// Takes a form and a second value used when compiling both the target and the value.
/// </summary>
object g812_compile_set(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 2);
if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'compile-set'.  Expected 2 but got " + args.Length);
if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'compile-set'.  Expected 2 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
// Thirteen TRAMPOLINE layers defer the work; the innermost step hands slot 88 and slot 99 of the
// form to g813_anonymous.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return new Procedure("anonymous", env, g813_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[88].Value).Call(new object[]{env.Bindings[0].Value})),Bounce(((Procedure)env.Parent.Bindings[99].Value).Call(new object[]{env.Bindings[0].Value}))});
}));
}));
}));
}));
}));
}));
}));
}));
}));
}));
}));
}));
}));
}
/// <summary>
/// Gets the target and the value expression, and reads compile-set's second argument as
/// env.Parent.Bindings[1].
/// </summary>
object g813_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 2);
if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// The assignment text is wrapped in parentheses, so it reads as a C# assignment expression that
// yields the assigned value and can be nested in other generated expressions. The target goes
// through slot 193; the value goes through slot 182 with false as its third argument.
return Bounce(((Procedure)env.Parent.Parent.Bindings[79].Value).Call(new object[]{"(~A = ~A)",Bounce(((Procedure)env.Parent.Parent.Bindings[193].Value).Call(new object[]{env.Bindings[0].Value,env.Parent.Bindings[1].Value})),Bounce(((Procedure)env.Parent.Parent.Bindings[182].Value).Call(new object[]{env.Bindings[1].Value,env.Parent.Bindings[1].Value,false}))}));
}));
}
/// <summary>
/// Three slots for two arguments: the third holds the local make-define procedure. Because it is
/// built on this frame, make-define reads compile-define's second argument as
/// env.Parent.Bindings[1].
/// </summary>
object g798_compile_define(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 3);
if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'compile-define'.  Expected 2 but got " + args.Length);
if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'compile-define'.  Expected 2 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
env.Bindings[2].Value = new Procedure("make-define", env, g799_make_define);
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// The helper receives slot 88 of the form, the part that decides which shape of definition is
// being compiled.
return new Procedure("anonymous", env, g810_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[88].Value).Call(new object[]{env.Bindings[0].Value}))});
}));
}
/// <summary>
/// Chooses between two shapes of definition using slot 75 of the received value.
/// </summary>
object g810_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
return !Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[75].Value).Call(new object[]{env.Bindings[0].Value})),false) ? Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// When slot 75 is not false, the received value is the name and slot 99 of the whole form is the
// value, both passed straight to make-define.
return Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{env.Bindings[0].Value,Bounce(((Procedure)env.Parent.Parent.Bindings[99].Value).Call(new object[]{env.Parent.Bindings[0].Value}))}));
})) : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// Otherwise the name is slot 26 of the received value, and the value is a new list headed by
// g809_lambda: its second element is slot 67 of the received value and its rest is slot 87 of the
// whole form. The definition is thus compiled as a name bound to a lambda.
return Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})),Cons.MakeCons(g809_lambda,Cons.MakeCons(Bounce(((Procedure)env.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value})),Bounce(((Procedure)env.Parent.Parent.Bindings[87].Value).Call(new object[]{env.Parent.Bindings[0].Value}))))}));
}));
}
/// <summary>
/// Emits one "~A = ~A" assignment for a name and a value; the left side comes from slot 193 with
/// compile-define's second argument.
/// </summary>
object g799_make_define(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 2);
if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'make-define'.  Expected 2 but got " + args.Length);
if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'make-define'.  Expected 2 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
object vals = Bounce(((Procedure)env.Parent.Parent.Bindings[173].Value).Call(new object[]{env.Parent.Bindings[1].Value,env.Bindings[0].Value}));
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// The right side goes through slot 192 only when g807_anonymous returns non-false for slot 65 of
// the value; otherwise it goes through slot 182 with false as the third argument.
return Bounce(((Procedure)env.Parent.Parent.Bindings[79].Value).Call(new object[]{"~A = ~A",Bounce(((Procedure)env.Parent.Parent.Bindings[193].Value).Call(new object[]{env.Bindings[0].Value,env.Parent.Bindings[1].Value})),!Equal(Bounce(new Procedure("anonymous", env, g807_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[65].Value).Call(new object[]{env.Bindings[1].Value}))})),false) ? Bounce(((Procedure)env.Parent.Parent.Bindings[192].Value).Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value,env.Parent.Bindings[1].Value})) : Bounce(((Procedure)env.Parent.Parent.Bindings[182].Value).Call(new object[]{env.Bindings[1].Value,env.Parent.Bindings[1].Value,false}))}));
}));
}
/// <summary>
/// Acts as a short-circuit "and": if its argument is false it returns that false, otherwise it
/// returns the normalized result of a second test.
/// </summary>
object g807_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
return !Equal(env.Bindings[0].Value,false) ? Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// The second test calls slot 40 with the g809_lambda symbol and slot 26 of make-define's value
// (three frames up for slot 40, one frame up for the value). It runs only after the twenty-one
// deferred TRAMPOLINE layers above it have been bounced.
return new Procedure("anonymous", env, g808_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[40].Value).Call(new object[]{g809_lambda,Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Parent.Bindings[1].Value}))}))});
}));
}));
}));
}));
}));
}));
}));
}));
}));
}));
}));
}));
}));
}));
}));
}));
}));
}));
}));
}));
})) : env.Bindings[0].Value;
}
/// <summary>
/// Maps any non-false value to true and returns false unchanged, so make-define's branch test
/// always sees true or false.
/// </summary>
object g808_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
return !Equal(env.Bindings[0].Value,false) ? true : env.Bindings[0].Value;
}
/// <summary>
/// Takes any number of arguments and gathers them into a list with ConsFromArray starting at index
/// 0. The zero lower bound can never fail, so no argument count is rejected.
/// </summary>
object g792_trace(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length < 0) throw new LunulaException("Too few arguments given to function 'trace'.  Expected at least 0 but got " + args.Length);
env.Bindings[0].Value = ConsFromArray(args,0);
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// Slot 161 is called with no arguments, and its result is what gets printed and returned.
return new Procedure("anonymous", env, g793_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[161].Value).Call(new object[]{}))});
}));
}
/// <summary>
/// Prints the value it receives in three steps and then returns that value unchanged, so trace can
/// wrap an expression without altering it.
/// </summary>
object g793_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
// The first output pairs the literal "TRACE: " with the value.
Bounce(((Procedure)env.Parent.Parent.Bindings[68].Value).Call(new object[]{"TRACE: ",env.Bindings[0].Value}));
// The second output pairs the result of slot 138, given the procedure stored in slot 79 and
// trace's collected argument list, with the value.
Bounce(((Procedure)env.Parent.Parent.Bindings[68].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[138].Value).Call(new object[]{env.Parent.Parent.Bindings[79].Value,env.Parent.Bindings[0].Value})),env.Bindings[0].Value}));
Bounce(((Procedure)env.Parent.Parent.Bindings[72].Value).Call(new object[]{env.Bindings[0].Value}));
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// The value is returned through one TRAMPOLINE step, after all three output calls have already
// run.
return env.Bindings[0].Value;
}));
}
/// <summary>
/// Takes two arguments, a name and a second value passed to slot 172. The third slot holds the
/// recursive compile-parent procedure, built on this frame so g790_anonymous can reach it as
/// env.Parent.Bindings[2].
/// </summary>
object g788_compile_lookup_binding(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 3);
if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'compile-lookup-binding'.  Expected 2 but got " + args.Length);
if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'compile-lookup-binding'.  Expected 2 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
env.Bindings[2].Value = new Procedure("compile-parent", env, g789_compile_parent);
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// Slot 172 is given the second argument first and the name second; its result decides how the
// binding is compiled.
return new Procedure("anonymous", env, g790_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[172].Value).Call(new object[]{env.Bindings[1].Value,env.Bindings[0].Value}))});
}));
}
/// <summary>
/// Builds the text for one binding access when slot 172 returned a non-false result.
/// </summary>
object g790_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
object vals = Equal(env.Bindings[0].Value,false) ? Bounce(((Procedure)env.Parent.Parent.Bindings[173].Value).Call(new object[]{env.Parent.Parent.Bindings[170].Value,env.Parent.Bindings[0].Value})) : false;
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// The output is "env", then the chain from compile-parent on slot 26 of the result, then
// ".Bindings[" with slot 67 of the result and "]". This is the same shape this file uses, for
// example env.Parent.Parent.Bindings[79]. A false result instead falls through to slot 197 with
// the original two arguments.
return !Equal(env.Bindings[0].Value,false) ? Bounce(((Procedure)env.Parent.Parent.Bindings[79].Value).Call(new object[]{"env~A.Bindings[~A]",Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value}))})),Bounce(((Procedure)env.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))})) : Bounce(((Procedure)env.Parent.Parent.Bindings[197].Value).Call(new object[]{env.Parent.Bindings[0].Value,env.Parent.Bindings[1].Value}));
}));
}
/// <summary>
/// Produces the ".Parent" chain recursively: the case where slot 24 of 0d and the argument is
/// non-false returns the empty string and ends the recursion. Otherwise it emits ".Parent" and
/// recurses on slot 133 of the argument and 1d, so each level adds exactly one ".Parent".
/// </summary>
object g789_compile_parent(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'compile-parent'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'compile-parent'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
return !Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[24].Value).Call(new object[]{0d,env.Bindings[0].Value})),false) ? new Func<object>(delegate() {
return "";
}).Invoke() : new Func<object>(delegate() {
return Bounce(((Procedure)env.Parent.Parent.Bindings[79].Value).Call(new object[]{".Parent~A",Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[133].Value).Call(new object[]{env.Bindings[0].Value,1d}))}))}));
}).Invoke();
}
object g786_compile_lookup(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 2);
if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'compile-lookup'.  Expected 2 but got " + args.Length);
if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'compile-lookup'.  Expected 2 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// Appends ".Value" to the text from slot 197, giving the generated expression that reads the bound
// value rather than the binding object.
return Bounce(((Procedure)env.Parent.Bindings[79].Value).Call(new object[]{"~A.Value",Bounce(((Procedure)env.Parent.Bindings[197].Value).Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))}));
}));
}));
}
/// <summary>
/// Two slots: the name argument and the local convert procedure, which is built on this frame so it
/// can call itself through env.Parent.Bindings[1].
/// </summary>
object g775_make_valid_native_name(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 2);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'make-valid-native-name'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'make-valid-native-name'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = new Procedure("convert", env, g776_convert);
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// The pipeline runs from the inside out: "~A_~A" joins the result of slot 144 (called with no
// arguments) and the name with an underscore; then slot 58, convert, slot 20 and slot 18 are
// applied in that order.
return Bounce(((Procedure)env.Parent.Bindings[18].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[20].Value).Call(new object[]{Bounce(((Procedure)env.Bindings[1].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[58].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[79].Value).Call(new object[]{"~A_~A",Bounce(((Procedure)env.Parent.Bindings[144].Value).Call(new object[]{})),env.Bindings[0].Value}))}))}))}))}));
}));
}
/// <summary>
/// Walks a list one element at a time, keeping or replacing each head, and rebuilds the list with
/// Cons.MakeCons.
/// </summary>
object g776_convert(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'convert'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'convert'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
// The walk stops when slot 66 of the list is not false, and returns null as the end of the rebuilt
// list. Otherwise the head (slot 26) is tested by g783_anonymous against slots 157 and 35.
return Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[66].Value).Call(new object[]{env.Bindings[0].Value})),false) ? !Equal(Bounce(new Procedure("anonymous", env, g783_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[157].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value}))}))})),false) ? new Func<object>(delegate() {
// An element that passes the test is kept as is, followed by convert applied to the rest (slot
// 67).
return Cons.MakeCons(Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})),Bounce(((Procedure)env.Parent.Bindings[1].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))})));
}).Invoke() : new Func<object>(delegate() {
// An element that fails both tests is replaced by the character '_', so the rebuilt list has the
// same length as the input.
return Cons.MakeCons('_',Bounce(((Procedure)env.Parent.Bindings[1].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))})));
}).Invoke() : new Func<object>(delegate() {
return null;
}).Invoke();
}
/// <summary>
/// Short-circuit "or": a non-false result of slot 157 is returned at once, and only otherwise is
/// slot 35 tried.
/// </summary>
object g783_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
return !Equal(env.Bindings[0].Value,false) ? env.Bindings[0].Value : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// Slot 35 is given the head of convert's list, read as slot 26 of convert's argument one frame up.
return new Procedure("anonymous", env, g784_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[35].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Parent.Bindings[0].Value}))}))});
}));
}
/// <summary>
/// Returns its argument when it is not false and the literal false otherwise, so the outcome of the
/// second test is either the value from slot 35 or false.
/// </summary>
object g784_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
return !Equal(env.Bindings[0].Value,false) ? env.Bindings[0].Value : false;
}
/// <summary>
/// Takes one symbol and returns slot 67 of the entry that slot 125 finds for it, or of a new entry.
/// </summary>
object g770_compile_symbol(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'compile-symbol'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'compile-symbol'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// Slot 125 is given the symbol and the list held in outer slot 184.
return new Procedure("anonymous", env, g771_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[125].Value).Call(new object[]{env.Bindings[0].Value,env.Parent.Bindings[184].Value}))});
}));
}
/// <summary>
/// Adds an entry to the shared list in outer slot 184 when none was found, then returns slot 67 of
/// the chosen entry.
/// </summary>
object g771_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
// On a false result, a pair of the symbol and slot 195 of the symbol is built, stored back into
// this frame's slot 0, and prepended to the list in outer slot 184. That list grows by one entry
// on each miss. The strings local is not read afterwards.
object strings = Equal(env.Bindings[0].Value,false) ? (env.Parent.Parent.Bindings[184].Value = Cons.MakeCons(env.Bindings[0].Value = Cons.MakeCons(env.Parent.Bindings[0].Value,Bounce(((Procedure)env.Parent.Parent.Bindings[195].Value).Call(new object[]{env.Parent.Bindings[0].Value}))),env.Parent.Parent.Bindings[184].Value)) : false;
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// Slot 67 is read from the entry in slot 0, which is either the entry found by slot 125 or the new
// pair stored just above.
return Bounce(((Procedure)env.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}));
}));
}));
}));
}));
}));
}));
}));
}
/// <summary>
/// Takes a form and two more values. The test is compiled with false as its third argument, while
/// both branches receive the caller's third argument unchanged.
/// </summary>
object g768_compile_if(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 3);
if (args.Length > 3) throw new LunulaException("Too many arguments given to function 'compile-if'.  Expected 3 but got " + args.Length);
if (args.Length < 3) throw new LunulaException("Too few arguments given to function 'compile-if'.  Expected 3 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
env.Bindings[2].Value = args[2];
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// The generated C# applies the same truth rule as this file, !Equal(test, false). Both branches
// are cast to object, so the conditional expression has one type. When slot 66 of slot 103 of the
// form is not false, the else position is the literal text "null"; otherwise the else text is slot
// 111 of the form compiled like the then branch.
return Bounce(((Procedure)env.Parent.Bindings[79].Value).Call(new object[]{"(!Equal(~A, false) ? ((object)~A) : ((object)~A))",Bounce(((Procedure)env.Parent.Bindings[182].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[88].Value).Call(new object[]{env.Bindings[0].Value})),env.Bindings[1].Value,false})),Bounce(((Procedure)env.Parent.Bindings[182].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[99].Value).Call(new object[]{env.Bindings[0].Value})),env.Bindings[1].Value,env.Bindings[2].Value})),!Equal(Bounce(((Procedure)env.Parent.Bindings[66].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[103].Value).Call(new object[]{env.Bindings[0].Value}))})),false) ? "null" : Bounce(((Procedure)env.Parent.Bindings[182].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[111].Value).Call(new object[]{env.Bindings[0].Value})),env.Bindings[1].Value,env.Bindings[2].Value}))}));
}));
}));
}));
}));
}));
}));
}));
}));
}));
}
/// <summary>
/// Five slots: three arguments and two local procedures built on this frame,
/// compile-lambda-bindings and compile-lambda-defines, which later steps can reach through the
/// parent chain.
/// </summary>
object g753_compile_lambda(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 5);
if (args.Length > 3) throw new LunulaException("Too many arguments given to function 'compile-lambda'.  Expected 3 but got " + args.Length);
if (args.Length < 3) throw new LunulaException("Too few arguments given to function 'compile-lambda'.  Expected 3 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
env.Bindings[2].Value = args[2];
env.Bindings[3].Value = new Procedure("compile-lambda-bindings", env, g754_compile_lambda_bindings);
env.Bindings[4].Value = new Procedure("compile-lambda-defines", env, g759_compile_lambda_defines);
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// The lambda is compiled as a chain of helpers, each binding one intermediate value in its own
// frame. Each later helper must add one more .Parent to reach compile-lambda's frame, so inserting
// a step shifts every Parent count below it.
return new Procedure("anonymous", env, g760_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[88].Value).Call(new object[]{env.Bindings[1].Value}))});
}));
}
object g760_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// Binds slot 87 of compile-lambda's second argument as the next intermediate value.
return new Procedure("anonymous", env, g761_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[87].Value).Call(new object[]{env.Parent.Bindings[1].Value}))});
}));
}));
}
object g761_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// Slot 187 is applied to the value just bound; the outer frame is three Parent steps up from here.
return new Procedure("anonymous", env, g762_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[187].Value).Call(new object[]{env.Bindings[0].Value}))});
}));
}));
}
object g762_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// Slot 188 is applied to the value bound by g761_anonymous (one frame up), not to the result of
// slot 187 received here.
return new Procedure("anonymous", env, g763_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[188].Value).Call(new object[]{env.Parent.Bindings[0].Value}))});
}));
}));
}));
}
object g763_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// Slot 171 is applied to compile-lambda's third argument, read four frames up; the outer frame is
// five steps up.
return new Procedure("anonymous", env, g764_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Bindings[171].Value).Call(new object[]{env.Parent.Parent.Parent.Parent.Bindings[2].Value}))});
}));
}));
}
object g764_anonymous(LexicalEnvironment penv, object[] args) {
LexicalEnvironment env = new LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(delegate() {
// Slot 195 is applied to compile-lambda's first argument, five frames up; its result is passed to
// g765_anonymous, whose frame will be one level deeper still.
return new Procedure("anonymous", env, g765_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[195].Value).Call(new object[]{env.Parent.Parent.Parent.Parent.Parent.Bindings[0].Value}))});
}));
}));
}
}
}
