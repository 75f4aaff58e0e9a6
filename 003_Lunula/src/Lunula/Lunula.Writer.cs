/*
 * Implements a set of interpreter procedures that share one calling shape: each takes a parent
 * LexicalEnvironment and an argument array, checks the argument count, and stores the arguments in
 * numbered slots of a new frame whose Parent is the given environment. Most named entry points,
 * such as display-to-string, write and newline, do no work inline. They give a scope object the
 * new frame and return a pair tagged Symbol.TRAMPOLINE that holds the scope's Tramp delegate. The
 * paired anonymous bodies take one argument and reach other procedures by fixed slot indexes in
 * outer frames, passing each call's result through Bounce. Some bodies choose a Case method from
 * the first test whose result is not false. A few methods call a helper of this class directly and
 * return its result, so slot indexes and Parent depths must match how the enclosing environments
 * are laid out.
 */
using System;

namespace Lunula {
public partial class Lunula {
/// <summary>
/// Accepts exactly one argument and stores it in slot 0. It returns a TRAMPOLINE-tagged pair
/// holding the scope's Tramp delegate rather than a finished value.
/// </summary>
private object g206_display_to_string(LexicalEnvironment penv, object[] args) {
// lexical scope
DisplayToStringScope a = new DisplayToStringScope();
// _this gives the scope's delegate a reference to this instance. display-list, write-list,
// write-symbol and write-number never assign it here.
a._this = this;
// The frame size of 1 matches the single argument. penv becomes Parent, which inner bodies reach
// through b.env.Parent chains.
a.env = (new LexicalEnvironment(penv, 1));
// Both arity checks run before args is indexed, so args[0] below is always in range. For example,
// two arguments raise "Expected 1 but got 2", and zero arguments raise the too-few message.
if (args.Length>1) {
throw new LunulaException("Too many arguments given to function 'display-to-string'.  Expected 1 but got " + args.Length.ToString());
}
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'display-to-string'.  Expected 1 but got " + args.Length.ToString());
}
a.env.Bindings[0].Value = args[0];
// The body is deferred: the caller gets the tagged pair, and the work in
// DisplayToStringScope.Tramp happens when that delegate is invoked.
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(a.Tramp));
}
/// <summary>
/// Takes one argument, then calls the procedure in slot 68 two frames up with two values: the
/// enclosing frame's slot 0 first and this body's own argument second.
/// </summary>
private object g207_anonymous(LexicalEnvironment penv, object[] args) {
// lexical scope
object a;
DisplayToStringBodyScope b = new DisplayToStringBodyScope();
b.env = (new LexicalEnvironment(penv, 1));
if (args.Length>1) {
throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
b.env.Bindings[0].Value = args[0];
// This call runs, and its result passes through Bounce, before the trampoline pair is built. Its
// effect therefore precedes anything DisplayToStringBodyScope.Tramp does.
a = Bounce(((Procedure)b.env.Parent.Parent.Bindings[68].Value).Call(new object[]{b.env.Parent.Bindings[0].Value, b.env.Bindings[0].Value}));
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(b.Tramp));
}
/// <summary>
/// Has the same shape as display-to-string: exactly one argument in slot 0, with the body deferred
/// through PrintToStringScope's Tramp.
/// </summary>
private object g202_print_to_string(LexicalEnvironment penv, object[] args) {
// lexical scope
PrintToStringScope a = new PrintToStringScope();
a._this = this;
a.env = (new LexicalEnvironment(penv, 1));
if (args.Length>1) {
throw new LunulaException("Too many arguments given to function 'print-to-string'.  Expected 1 but got " + args.Length.ToString());
}
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'print-to-string'.  Expected 1 but got " + args.Length.ToString());
}
a.env.Bindings[0].Value = args[0];
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(a.Tramp));
}
private object g203_anonymous(LexicalEnvironment penv, object[] args) {
// lexical scope
object a;
PrintToStringBodyScope b = new PrintToStringBodyScope();
b.env = (new LexicalEnvironment(penv, 1));
if (args.Length>1) {
throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
b.env.Bindings[0].Value = args[0];
// Matches the display-to-string body step for step, except that the procedure is taken from slot
// 82 instead of slot 68.
a = Bounce(((Procedure)b.env.Parent.Parent.Bindings[82].Value).Call(new object[]{b.env.Parent.Bindings[0].Value, b.env.Bindings[0].Value}));
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(b.Tramp));
}
/// <summary>
/// Takes one required argument plus any number of extra ones. There is no upper arity check,
/// because the extras are collected rather than counted.
/// </summary>
private object g199_display(LexicalEnvironment penv, object[] args) {
// lexical scope
DisplayScope a = new DisplayScope();
a._this = this;
// Uses two slots: slot 0 holds the first argument and slot 1 holds the collected rest.
a.env = (new LexicalEnvironment(penv, 2));
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'display'.  Expected at least 1 but got " + args.Length.ToString());
}
a.env.Bindings[0].Value = args[0];
// ConsFromArray builds slot 1's value from args starting at index 1. For example, a call with
// three arguments puts args[1] and args[2] there.
a.env.Bindings[1].Value = ConsFromArray(args, 1);
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(a.Tramp));
}
/// <summary>
/// Classifies the enclosing frame's slot 0, not its own argument, even though it binds that
/// argument in its own slot 0 first.
/// </summary>
private object g200_anonymous(LexicalEnvironment penv, object[] args) {
// lexical scope
object a;
DisplayBodyScope b = new DisplayBodyScope();
b.env = (new LexicalEnvironment(penv, 1));
if (args.Length>1) {
throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
b.env.Bindings[0].Value = args[0];
// Each test calls a procedure two frames up and succeeds on any result not Equal to false, so
// non-boolean results count as true. Tests run in the order slot 76, slot 65, slot 74, and the
// first success picks the Case.
if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Bindings[76].Value).Call(new object[]{b.env.Parent.Bindings[0].Value})), (false))) {
a = b.Case0();
} else if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Bindings[65].Value).Call(new object[]{b.env.Parent.Bindings[0].Value})), (false))) {
a = b.Case1();
} else if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Bindings[74].Value).Call(new object[]{b.env.Parent.Bindings[0].Value})), (false))) {
a = b.Case2();
} else {
// Reached only when all three calls returned a value Equal to false.
a = b.Case3();
}
return a;
}
/// <summary>
/// Uses the same layout as display: one required argument in slot 0, any extras gathered into slot
/// 1, and the body deferred through WriteScope.Tramp.
/// </summary>
private object g195_write(LexicalEnvironment penv, object[] args) {
// lexical scope
WriteScope a = new WriteScope();
a._this = this;
a.env = (new LexicalEnvironment(penv, 2));
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'write'.  Expected at least 1 but got " + args.Length.ToString());
}
a.env.Bindings[0].Value = args[0];
a.env.Bindings[1].Value = ConsFromArray(args, 1);
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(a.Tramp));
}
/// <summary>
/// Chooses among eleven Case methods by running up to ten tests in a fixed order against the
/// enclosing frame's slot 0.
/// </summary>
private object g196_anonymous(LexicalEnvironment penv, object[] args) {
// lexical scope
object a;
WriteBodyScope b = new WriteBodyScope();
b.env = (new LexicalEnvironment(penv, 1));
if (args.Length>1) {
throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
b.env.Bindings[0].Value = args[0];
// Order decides overlaps. For example, a value for which both slot 65 and slot 76 return non-false
// goes to Case0 and never reaches Case5.
if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Bindings[65].Value).Call(new object[]{b.env.Parent.Bindings[0].Value})), (false))) {
a = b.Case0();
} else if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Bindings[66].Value).Call(new object[]{b.env.Parent.Bindings[0].Value})), (false))) {
a = b.Case1();
} else if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Bindings[73].Value).Call(new object[]{b.env.Parent.Bindings[0].Value})), (false))) {
a = b.Case2();
} else if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Bindings[74].Value).Call(new object[]{b.env.Parent.Bindings[0].Value})), (false))) {
a = b.Case3();
} else if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Bindings[75].Value).Call(new object[]{b.env.Parent.Bindings[0].Value})), (false))) {
a = b.Case4();
} else if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Bindings[76].Value).Call(new object[]{b.env.Parent.Bindings[0].Value})), (false))) {
a = b.Case5();
} else if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Bindings[77].Value).Call(new object[]{b.env.Parent.Bindings[0].Value})), (false))) {
a = b.Case6();
} else if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Bindings[78].Value).Call(new object[]{b.env.Parent.Bindings[0].Value})), (false))) {
a = b.Case7();
} else if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Bindings[40].Value).Call(new object[]{b.env.Parent.Bindings[0].Value, (true)})), (false))) {
a = b.Case8();
} else if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Bindings[40].Value).Call(new object[]{b.env.Parent.Bindings[0].Value, (false)})), (false))) {
a = b.Case9();
} else {
// Case10 is the fallback when all ten calls returned false.
a = b.Case10();
}
return a;
}
/// <summary>
/// Accepts any number of arguments, including none. The whole argument list becomes the single rest
/// value in slot 0.
/// </summary>
private object g192_newline(LexicalEnvironment penv, object[] args) {
// lexical scope
NewlineScope a = new NewlineScope();
a._this = this;
a.env = (new LexicalEnvironment(penv, 1));
if (args.Length<0) {
throw new LunulaException("Too few arguments given to function 'newline'.  Expected at least 0 but got " + args.Length.ToString());
}
// ConsFromArray starts at index 0 here, so slot 0 holds every argument passed.
a.env.Bindings[0].Value = ConsFromArray(args, 0);
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(a.Tramp));
}
/// <summary>
/// Binds its one argument and defers to NewlineBodyScope.Tramp. No _this is assigned on this scope.
/// </summary>
private object g193_anonymous(LexicalEnvironment penv, object[] args) {
// lexical scope
NewlineBodyScope a = new NewlineBodyScope();
a.env = (new LexicalEnvironment(penv, 1));
if (args.Length>1) {
throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
a.env.Bindings[0].Value = args[0];
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(a.Tramp));
}
/// <summary>
/// Requires exactly two arguments, stores them in slots 0 and 1 in call order, and defers to
/// DisplayListScope.Tramp.
/// </summary>
private object g190_display_list(LexicalEnvironment penv, object[] args) {
// lexical scope
DisplayListScope a = new DisplayListScope();
a.env = (new LexicalEnvironment(penv, 2));
if (args.Length>2) {
throw new LunulaException("Too many arguments given to function 'display-list'.  Expected 2 but got " + args.Length.ToString());
}
if (args.Length<2) {
throw new LunulaException("Too few arguments given to function 'display-list'.  Expected 2 but got " + args.Length.ToString());
}
a.env.Bindings[0].Value = args[0];
a.env.Bindings[1].Value = args[1];
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(a.Tramp));
}
/// <summary>
/// Same as display-list: exactly two arguments in slots 0 and 1, deferred through
/// WriteListScope.Tramp.
/// </summary>
private object g188_write_list(LexicalEnvironment penv, object[] args) {
// lexical scope
WriteListScope a = new WriteListScope();
a.env = (new LexicalEnvironment(penv, 2));
if (args.Length>2) {
throw new LunulaException("Too many arguments given to function 'write-list'.  Expected 2 but got " + args.Length.ToString());
}
if (args.Length<2) {
throw new LunulaException("Too few arguments given to function 'write-list'.  Expected 2 but got " + args.Length.ToString());
}
a.env.Bindings[0].Value = args[0];
a.env.Bindings[1].Value = args[1];
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(a.Tramp));
}
/// <summary>
/// Takes three arguments and also owns a local procedure, print-items, which it calls before
/// returning its trampoline.
/// </summary>
private object g180_write_list_helper(LexicalEnvironment penv, object[] args) {
// lexical scope
object a;
object b;
WriteListHelperScope c = new WriteListHelperScope();
// Four slots: slots 0 to 2 hold the arguments, and slot 3 holds print-items, so the arity checks
// still expect 3.
c.env = (new LexicalEnvironment(penv, 4));
if (args.Length>3) {
throw new LunulaException("Too many arguments given to function 'write-list-helper'.  Expected 3 but got " + args.Length.ToString());
}
if (args.Length<3) {
throw new LunulaException("Too few arguments given to function 'write-list-helper'.  Expected 3 but got " + args.Length.ToString());
}
c.env.Bindings[0].Value = args[0];
c.env.Bindings[1].Value = args[1];
c.env.Bindings[2].Value = args[2];
// print-items is created with c.env as its environment, so it can reach the helper's frame. It is
// stored before the calls below, so it is in place when they run.
c.env.Bindings[3].Value = new Procedure("print-items", (c.env), new Func<LexicalEnvironment, object[], object>(g181_print_items));
// Slot 68 of the enclosing environment is called with the string "(" and the helper's second
// argument. This runs before print-items, so its effect comes first.
a = Bounce(((Procedure)c.env.Parent.Bindings[68].Value).Call(new object[]{"(", c.env.Bindings[1].Value}));
// print-items is applied to the helper's first argument. Only after both calls finish does the
// helper return the WriteListHelperScope trampoline.
b = Bounce(((Procedure)c.env.Bindings[3].Value).Call(new object[]{c.env.Bindings[0].Value}));
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(c.Tramp));
}
/// <summary>
/// Makes a three-way choice based on its own argument, unlike the display and write bodies, which
/// test the enclosing frame's slot.
/// </summary>
private object g181_print_items(LexicalEnvironment penv, object[] args) {
// lexical scope
object a;
PrintItemsScope b = new PrintItemsScope();
b.env = (new LexicalEnvironment(penv, 1));
if (args.Length>1) {
throw new LunulaException("Too many arguments given to function 'print-items'.  Expected 1 but got " + args.Length.ToString());
}
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'print-items'.  Expected 1 but got " + args.Length.ToString());
}
b.env.Bindings[0].Value = args[0];
// Slot 65 is tried first, then slot 66, both taken two frames above this body's frame. The first
// result not Equal to false picks Case0 or Case1.
if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Bindings[65].Value).Call(new object[]{b.env.Bindings[0].Value})), (false))) {
a = b.Case0();
} else if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Bindings[66].Value).Call(new object[]{b.env.Bindings[0].Value})), (false))) {
a = b.Case1();
} else {
// Case2 is chosen when both calls returned false.
a = b.Case2();
}
return a;
}
/// <summary>
/// Requires exactly two arguments in slots 0 and 1 and defers all work to WriteSymbolScope.Tramp.
/// </summary>
private object g178_write_symbol(LexicalEnvironment penv, object[] args) {
// lexical scope
WriteSymbolScope a = new WriteSymbolScope();
a.env = (new LexicalEnvironment(penv, 2));
if (args.Length>2) {
throw new LunulaException("Too many arguments given to function 'write-symbol'.  Expected 2 but got " + args.Length.ToString());
}
if (args.Length<2) {
throw new LunulaException("Too few arguments given to function 'write-symbol'.  Expected 2 but got " + args.Length.ToString());
}
a.env.Bindings[0].Value = args[0];
a.env.Bindings[1].Value = args[1];
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(a.Tramp));
}
/// <summary>
/// Requires exactly two arguments in slots 0 and 1 and defers all work to WriteNumberScope.Tramp.
/// </summary>
private object g176_write_number(LexicalEnvironment penv, object[] args) {
// lexical scope
WriteNumberScope a = new WriteNumberScope();
a.env = (new LexicalEnvironment(penv, 2));
if (args.Length>2) {
throw new LunulaException("Too many arguments given to function 'write-number'.  Expected 2 but got " + args.Length.ToString());
}
if (args.Length<2) {
throw new LunulaException("Too few arguments given to function 'write-number'.  Expected 2 but got " + args.Length.ToString());
}
a.env.Bindings[0].Value = args[0];
a.env.Bindings[1].Value = args[1];
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(a.Tramp));
}
/// <summary>
/// Accepts any number of arguments, gathers them all into slot 0, and defers through
/// FlushOutputScope with _this assigned.
/// </summary>
private object g173_flush_output(LexicalEnvironment penv, object[] args) {
// lexical scope
FlushOutputScope a = new FlushOutputScope();
a._this = this;
a.env = (new LexicalEnvironment(penv, 1));
if (args.Length<0) {
throw new LunulaException("Too few arguments given to function 'flush-output'.  Expected at least 0 but got " + args.Length.ToString());
}
a.env.Bindings[0].Value = ConsFromArray(args, 0);
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(a.Tramp));
}
/// <summary>
/// Takes one argument and calls FlushOutput on it directly. No trampoline pair is built, so
/// FlushOutput's return value goes straight back to the caller.
/// </summary>
private object g174_anonymous(LexicalEnvironment penv, object[] args) {
// lexical scope
LexicalEnvironment a = new LexicalEnvironment(penv, 1);
if (args.Length>1) {
throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
a.Bindings[0].Value = args[0];
return FlushOutput(a.Bindings[0].Value);
}
/// <summary>
/// Takes one required argument in slot 0 and any extras in slot 1, then defers through
/// WriteStringScope.Tramp.
/// </summary>
private object g161_write_string(LexicalEnvironment penv, object[] args) {
// lexical scope
WriteStringScope a = new WriteStringScope();
a._this = this;
a.env = (new LexicalEnvironment(penv, 2));
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'write-string'.  Expected at least 1 but got " + args.Length.ToString());
}
a.env.Bindings[0].Value = args[0];
a.env.Bindings[1].Value = ConsFromArray(args, 1);
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(a.Tramp));
}
/// <summary>
/// Makes two calls in sequence, passing a new closure over this frame to the second, and only then
/// returns the WriteStringBodyScope trampoline.
/// </summary>
private object g162_anonymous(LexicalEnvironment penv, object[] args) {
// lexical scope
object a;
object b;
WriteStringBodyScope c = new WriteStringBodyScope();
c.env = (new LexicalEnvironment(penv, 1));
if (args.Length>1) {
throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
c.env.Bindings[0].Value = args[0];
// Slot 52 is called with a double-quote character and this body's argument, and it runs before the
// second call.
a = Bounce(((Procedure)c.env.Parent.Parent.Bindings[52].Value).Call(new object[]{'\"', c.env.Bindings[0].Value}));
// The inner call runs first: slot 58 is applied to the enclosing frame's slot 0. Then slot 57
// receives a new procedure wrapping g165_anonymous, closed over c.env, together with that result.
b = Bounce(((Procedure)c.env.Parent.Parent.Bindings[57].Value).Call(new object[]{new Procedure("anonymous", (c.env), new Func<LexicalEnvironment, object[], object>(g165_anonymous)), Bounce(((Procedure)c.env.Parent.Parent.Bindings[58].Value).Call(new object[]{c.env.Parent.Bindings[0].Value}))}));
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(c.Tramp));
}
/// <summary>
/// Compares its single argument with a series of characters using slot 31, three frames up, and
/// returns the result of the first matching Case.
/// </summary>
private object g165_anonymous(LexicalEnvironment penv, object[] args) {
// lexical scope
object a;
EscapeCharScope b = new EscapeCharScope();
b.env = (new LexicalEnvironment(penv, 1));
if (args.Length>1) {
throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
b.env.Bindings[0].Value = args[0];
// Tests run top to bottom and stop at the first non-false result. For example, a '\t' argument
// fails the first comparison and matches the second, giving Case1, while '\r' reaches Case3.
if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Parent.Bindings[31].Value).Call(new object[]{b.env.Bindings[0].Value, '\n'})), (false))) {
a = b.Case0();
} else if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Parent.Bindings[31].Value).Call(new object[]{b.env.Bindings[0].Value, '\t'})), (false))) {
a = b.Case1();
} else if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Parent.Bindings[31].Value).Call(new object[]{b.env.Bindings[0].Value, '\n'})), (false))) {
a = b.Case2();
} else if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Parent.Bindings[31].Value).Call(new object[]{b.env.Bindings[0].Value, '\r'})), (false))) {
a = b.Case3();
} else if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Parent.Bindings[31].Value).Call(new object[]{b.env.Bindings[0].Value, '\\'})), (false))) {
a = b.Case4();
} else if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Parent.Bindings[31].Value).Call(new object[]{b.env.Bindings[0].Value, '\"'})), (false))) {
a = b.Case5();
} else {
// Any character outside the tested set ends here.
a = b.Case6();
}
return a;
}
/// <summary>
/// Takes one required argument in slot 0 and any extras in slot 1, then defers through
/// DisplayStringScope.Tramp.
/// </summary>
private object g158_display_string(LexicalEnvironment penv, object[] args) {
// lexical scope
DisplayStringScope a = new DisplayStringScope();
a._this = this;
a.env = (new LexicalEnvironment(penv, 2));
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'display-string'.  Expected at least 1 but got " + args.Length.ToString());
}
a.env.Bindings[0].Value = args[0];
a.env.Bindings[1].Value = ConsFromArray(args, 1);
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(a.Tramp));
}
/// <summary>
/// Takes one argument and calls WriteString directly. The enclosing frame's slot 0 goes first and
/// this argument second, and the result is returned without a trampoline.
/// </summary>
private object g159_anonymous(LexicalEnvironment penv, object[] args) {
// lexical scope
LexicalEnvironment a = new LexicalEnvironment(penv, 1);
if (args.Length>1) {
throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
a.Bindings[0].Value = args[0];
return WriteString(a.Parent.Bindings[0].Value, a.Bindings[0].Value);
}
/// <summary>
/// Takes one required argument in slot 0 and any extras in slot 1, then defers through
/// WriteReadableCharScope.Tramp.
/// </summary>
private object g154_write_readable_char(LexicalEnvironment penv, object[] args) {
// lexical scope
WriteReadableCharScope a = new WriteReadableCharScope();
a._this = this;
a.env = (new LexicalEnvironment(penv, 2));
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'write-readable-char'.  Expected at least 1 but got " + args.Length.ToString());
}
a.env.Bindings[0].Value = args[0];
a.env.Bindings[1].Value = ConsFromArray(args, 1);
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(a.Tramp));
}
/// <summary>
/// Tests the enclosing frame's slot 0, not its own argument, by calling slot 40 two frames up with
/// that value and a candidate character.
/// </summary>
private object g155_anonymous(LexicalEnvironment penv, object[] args) {
// lexical scope
object a;
ReadableCharBodyScope b = new ReadableCharBodyScope();
b.env = (new LexicalEnvironment(penv, 1));
if (args.Length>1) {
throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
b.env.Bindings[0].Value = args[0];
// The first non-false comparison wins. For example, if the enclosing slot 0 holds ' ', the first
// two calls return false and the third selects Case2.
if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Bindings[40].Value).Call(new object[]{b.env.Parent.Bindings[0].Value, '\n'})), (false))) {
a = b.Case0();
} else if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Bindings[40].Value).Call(new object[]{b.env.Parent.Bindings[0].Value, '\t'})), (false))) {
a = b.Case1();
} else if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Bindings[40].Value).Call(new object[]{b.env.Parent.Bindings[0].Value, ' '})), (false))) {
a = b.Case2();
} else if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Bindings[40].Value).Call(new object[]{b.env.Parent.Bindings[0].Value, '\r'})), (false))) {
a = b.Case3();
} else if (!Equal(Bounce(((Procedure)b.env.Parent.Parent.Bindings[40].Value).Call(new object[]{b.env.Parent.Bindings[0].Value, '\n'})), (false))) {
a = b.Case4();
} else {
// Case5 handles every value that matched none of the listed characters.
a = b.Case5();
}
return a;
}
/// <summary>
/// Takes one required argument in slot 0 and any extras in slot 1, then defers through
/// WriteCharScope.Tramp.
/// </summary>
private object g151_write_char(LexicalEnvironment penv, object[] args) {
// lexical scope
WriteCharScope a = new WriteCharScope();
a._this = this;
a.env = (new LexicalEnvironment(penv, 2));
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'write-char'.  Expected at least 1 but got " + args.Length.ToString());
}
a.env.Bindings[0].Value = args[0];
a.env.Bindings[1].Value = ConsFromArray(args, 1);
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(a.Tramp));
}
private object g152_anonymous(LexicalEnvironment penv, object[] args) {
// lexical scope
LexicalEnvironment a = new LexicalEnvironment(penv, 1);
if (args.Length>1) {
throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
a.Bindings[0].Value = args[0];
// WriteChar receives the enclosing frame's slot 0 first and this body's argument second, and its
// result is returned unwrapped.
return WriteChar(a.Parent.Bindings[0].Value, a.Bindings[0].Value);
}
/// <summary>
/// Requires exactly one argument and defers to ReadFromFileScope.Tramp, with _this assigned.
/// </summary>
private object g144_read_from_file(LexicalEnvironment penv, object[] args) {
// lexical scope
ReadFromFileScope a = new ReadFromFileScope();
a._this = this;
a.env = (new LexicalEnvironment(penv, 1));
if (args.Length>1) {
throw new LunulaException("Too many arguments given to function 'read-from-file'.  Expected 1 but got " + args.Length.ToString());
}
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'read-from-file'.  Expected 1 but got " + args.Length.ToString());
}
a.env.Bindings[0].Value = args[0];
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(a.Tramp));
}
/// <summary>
/// Also takes exactly one argument and assigns _this, then defers to ReadFromFileBodyScope.Tramp.
/// </summary>
private object g145_anonymous(LexicalEnvironment penv, object[] args) {
// lexical scope
ReadFromFileBodyScope a = new ReadFromFileBodyScope();
a._this = this;
a.env = (new LexicalEnvironment(penv, 1));
if (args.Length>1) {
throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
a.env.Bindings[0].Value = args[0];
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(a.Tramp));
}
/// <summary>
/// Calls slot 47, three frames up, with the enclosing frame's slot 0, then returns a pair built
/// from g148_begin and this body's own argument.
/// </summary>
private object g146_anonymous(LexicalEnvironment penv, object[] args) {
// lexical scope
object a;
LexicalEnvironment b = new LexicalEnvironment(penv, 1);
if (args.Length>1) {
throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
}
b.Bindings[0].Value = args[0];
a = Bounce(((Procedure)b.Parent.Parent.Parent.Bindings[47].Value).Call(new object[]{b.Parent.Bindings[0].Value}));
// The head of this pair is g148_begin rather than Symbol.TRAMPOLINE, so the value returned here
// has a different shape from the deferred returns elsewhere.
return Cons.MakeCons((g148_begin), b.Bindings[0].Value);
}
/// <summary>
/// Requires exactly one argument and passes it straight to CloseOutputPort, returning that result
/// with no scope object and no trampoline.
/// </summary>
private object g143_close_output_port(LexicalEnvironment penv, object[] args) {
// lexical scope
LexicalEnvironment a = new LexicalEnvironment(penv, 1);
if (args.Length>1) {
throw new LunulaException("Too many arguments given to function 'close-output-port'.  Expected 1 but got " + args.Length.ToString());
}
if (args.Length<1) {
throw new LunulaException("Too few arguments given to function 'close-output-port'.  Expected 1 but got " + args.Length.ToString());
}
a.Bindings[0].Value = args[0];
return CloseOutputPort(a.Bindings[0].Value);
}
}
}
