/*
 * Implements reader and I/O procedures for the Lunula runtime as method bodies of this module:
 * writing a character, opening and closing file input ports, reading every datum in a file, a read
 * that dispatches on the next character, single-character class predicates, and the string and
 * comment sub-readers. Each method builds a LexicalEnvironment under the caller's environment,
 * rejects wrong argument counts with LunulaException, and stores its arguments in Bindings. Other
 * procedures are reached by looking up their top-level binding and casting it to Lunula.Procedure.
 * Calls in tail position are returned as Lunula.Trampoline objects rather than run, while calls
 * whose value is needed at once go through Lunula.Bounce. A let body becomes its own anonymous
 * method whose Procedure is built over the current scope, so it reads outer variables through
 * scope.Parent, and conditionals test results against false with Lunula.Equal, so any non-false
 * value counts as true.
 */
using System;
using System.Linq;

namespace Lunula {
public partial class g2143____test_run_tests_lun : LunulaModule {
/// <summary>
/// One-argument anonymous body whose work lives in closure.awg; the ik helper gets this module and
/// a one-slot environment under penv before the argument is bound, so awg can reach the argument
/// through closure.env.
/// </summary>
private object g200_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
ik closure = new ik();
closure.awf = this;
closure.env = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
closure.env.Bindings[0].Value = args[0];
// The body runs at once through a Func over closure.awg, and whatever it returns, Trampoline or
// plain value, becomes this call's result.
return new System.Func<object>(closure.awg).Invoke();
}
/// <summary>
/// write-char takes a character plus optional extra arguments: slot 0 holds the character and slot
/// 1 the arguments after the first as a cons list, so (write-char c port) puts (port) in slot 1.
/// </summary>
private object g194_write_char(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 2);
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'write-char'.  Expected at least 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
scope.Bindings[1].Value = Lunula.ConsFromArray(args, 1);
// The port comes from arg-ref applied to the extra-argument list, index 0D and the current output
// port; since arguments are evaluated before the call, current-output-port runs even when a port
// was passed. The chosen port reaches the anonymous body g195 as its single argument through a
// Trampoline.
return new Lunula.Trampoline(new Lunula.Procedure("anonymous",scope,new System.Func<Lunula.LexicalEnvironment,object[],object>(g195_anonymous)),new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g10_arg_ref).Value).Call(new object[]{scope.Bindings[1].Value, 0D, Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g196_current_output_port).Value).Call(new object[]{}))}))});
}
/// <summary>
/// Receives the port; its Procedure was built over write-char's scope, so scope.Parent.Bindings[0]
/// is the character and both reach Lunula.WriteChar together.
/// </summary>
private object g195_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
return Lunula.WriteChar(scope.Parent.Bindings[0].Value, scope.Bindings[0].Value);
}
/// <summary>
/// Chains three steps through nested one-argument bodies: open a file input port for the given
/// name, read every datum from it with read-until-eof, then hand the resulting list to the body in
/// g188.
/// </summary>
private object g186_read_from_file(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'read-from-file'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'read-from-file'.  Expected 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
// The port is opened through Bounce before the Trampoline is built, so g187 receives a port and
// not a pending call.
return new Lunula.Trampoline(new Lunula.Procedure("anonymous",scope,new System.Func<Lunula.LexicalEnvironment,object[],object>(g187_anonymous)),new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g176_open_file_input_port).Value).Call(new object[]{scope.Bindings[0].Value}))});
}
/// <summary>
/// Receives the open port in slot 0; every later body in the chain sits under this scope and can
/// still reach the port through its parents.
/// </summary>
private object g187_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
// read-until-eof runs through Bounce first, so g188 receives the list of data read from the port.
return new Lunula.Trampoline(new Lunula.Procedure("anonymous",scope,new System.Func<Lunula.LexicalEnvironment,object[],object>(g188_anonymous)),new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g182_read_until_eof).Value).Call(new object[]{scope.Bindings[0].Value}))});
}
/// <summary>
/// Last stage of read-from-file: the datum list goes into a one-slot environment under the port's
/// scope and the work continues in closure.awo.
/// </summary>
private object g188_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
il closure = new il();
closure.awn = this;
closure.env = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
closure.env.Bindings[0].Value = args[0];
return new System.Func<object>(closure.awo).Invoke();
}
/// <summary>
/// Reads one datum with read and passes it to g184, which decides whether to keep reading.
/// </summary>
private object g183_read_until_eof(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'read-until-eof'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'read-until-eof'.  Expected 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
return new Lunula.Trampoline(new Lunula.Procedure("anonymous",scope,new System.Func<Lunula.LexicalEnvironment,object[],object>(g184_anonymous)),new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g14_read).Value).Call(new object[]{scope.Bindings[0].Value}))});
}
/// <summary>
/// Receives the datum just read; the parent scope is read-until-eof's, so Parent.Bindings[0] is the
/// port.
/// </summary>
private object g184_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
// When eof-object? returns false the datum is consed onto the list from a recursive read-until-eof
// on the same port; otherwise null, the empty list, ends it. The recursive call runs through
// Bounce before cons, so only cons is in tail position: a port holding a b yields (a b), and a
// port at end of file yields null.
return Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g17_eof_object_).Value).Call(new object[]{scope.Bindings[0].Value})),false) ? new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g59_cons).Value,new object[]{scope.Bindings[0].Value,Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g182_read_until_eof).Value).Call(new object[]{scope.Parent.Bindings[0].Value}))}) : null;
}
/// <summary>
/// Single-argument wrapper that passes the port to Lunula.CloseInputPort and returns its result.
/// </summary>
private object g180_close_input_port(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'close-input-port'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'close-input-port'.  Expected 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
return Lunula.CloseInputPort(scope.Bindings[0].Value);
}
/// <summary>
/// Single-argument wrapper that passes the file name to Lunula.OpenFileInputPort and returns the
/// port it gives back.
/// </summary>
private object g177_open_file_input_port(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'open-file-input-port'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'open-file-input-port'.  Expected 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
return Lunula.OpenFileInputPort(scope.Bindings[0].Value);
}
/// <summary>
/// Variadic read: all arguments go into slot 0 as one cons list, so a call with no arguments is
/// accepted and the port is settled below.
/// </summary>
private object g170_read(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length < 0) throw new Lunula.LunulaException("Too few arguments given to function 'read'.  Expected at least 0 but got " + args.Length.ToString());
scope.Bindings[0].Value = Lunula.ConsFromArray(args, 0);
// arg-ref gets the argument list, index 0D and the current input port, and its result becomes the
// port for the dispatching body g171.
return new Lunula.Trampoline(new Lunula.Procedure("anonymous",scope,new System.Func<Lunula.LexicalEnvironment,object[],object>(g171_anonymous)),new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g10_arg_ref).Value).Call(new object[]{scope.Bindings[0].Value, 0D, Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g174_current_input_port).Value).Call(new object[]{}))}))});
}
/// <summary>
/// Dispatches on the next character: slot 0 holds the port and slot 1 the peeked character, and
/// both are shared with the branch methods on closure.
/// </summary>
private object g171_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
im closure = new im();
closure.awp = this;
closure.env = new Lunula.LexicalEnvironment(penv, 2);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
closure.env.Bindings[0].Value = args[0];
// The peeked value is stored once so that every predicate below tests the same character instead
// of peeking again.
closure.env.Bindings[1].Value = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g7_peek_char).Value).Call(new object[]{closure.env.Bindings[0].Value}));
// Tests run in order and the first non-false one picks the branch: end of file goes to awq, open
// paren to awr, whitespace to aws, comment to awt, quote to awu, quasiquote to awv, comma to aww,
// double quote to awx, pound to awy, and any other character to awz. For input (a b) eof-object?
// is false and char-open-paren? is not, so awr runs.
return Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g17_eof_object_).Value).Call(new object[]{closure.env.Bindings[1].Value})),false) ? Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g51_char_open_paren_).Value).Call(new object[]{closure.env.Bindings[1].Value})),false) ? Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g56_char_whitespace_).Value).Call(new object[]{closure.env.Bindings[1].Value})),false) ? Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g49_char_comment_).Value).Call(new object[]{closure.env.Bindings[1].Value})),false) ? Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g55_char_quote_).Value).Call(new object[]{closure.env.Bindings[1].Value})),false) ? Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g54_char_quasiquote_).Value).Call(new object[]{closure.env.Bindings[1].Value})),false) ? Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g53_char_comma_).Value).Call(new object[]{closure.env.Bindings[1].Value})),false) ? Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g52_char_dbl_quote_).Value).Call(new object[]{closure.env.Bindings[1].Value})),false) ? !Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g161_char_pound_).Value).Call(new object[]{closure.env.Bindings[1].Value})),false) ? new System.Func<object>(closure.awy).Invoke() : new System.Func<object>(closure.awz).Invoke() : new System.Func<object>(closure.awx).Invoke() : new System.Func<object>(closure.aww).Invoke() : new System.Func<object>(closure.awv).Invoke() : new System.Func<object>(closure.awu).Invoke() : new System.Func<object>(closure.awt).Invoke() : new System.Func<object>(closure.aws).Invoke() : new System.Func<object>(closure.awr).Invoke() : new System.Func<object>(closure.awq).Invoke();
}
/// <summary>
/// Treats tab, space, newline and carriage return as whitespace by tail-calling member with the
/// character and a list of them; the list is built on every call, and the repeated newline does not
/// change which characters match.
/// </summary>
private object g166_char_whitespace_(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-whitespace?'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-whitespace?'.  Expected 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g167_member).Value,new object[]{scope.Bindings[0].Value, Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g168_list).Value).Call(new object[]{'\t', ' ', '\n', '\r', '\n'}))});
}
/// <summary>
/// Like the other char-...? predicates below, compares its single argument with one literal
/// character by tail-calling eq?, so the answer is whatever eq? returns for that pair.
/// </summary>
private object g164_char_dot_(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-dot?'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-dot?'.  Expected 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value,new object[]{scope.Bindings[0].Value, '.'});
}
/// <summary>
/// Tests for the pound character, the last test read makes before its fallback branch.
/// </summary>
private object g162_char_pound_(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-pound?'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-pound?'.  Expected 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value,new object[]{scope.Bindings[0].Value, '#'});
}
/// <summary>
/// Tests for the double quote, which read uses to start a string and read-str uses to end one.
/// </summary>
private object g159_char_dbl_quote_(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-dbl-quote?'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-dbl-quote?'.  Expected 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value,new object[]{scope.Bindings[0].Value, '"'});
}
private object g157_char_close_paren_(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-close-paren?'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-close-paren?'.  Expected 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value,new object[]{scope.Bindings[0].Value, ')'});
}
private object g155_char_open_paren_(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-open-paren?'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-open-paren?'.  Expected 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value,new object[]{scope.Bindings[0].Value, '('});
}
private object g153_char_comma_(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-comma?'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-comma?'.  Expected 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value,new object[]{scope.Bindings[0].Value, ','});
}
private object g151_char_at_(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-at?'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-at?'.  Expected 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value,new object[]{scope.Bindings[0].Value, '@'});
}
private object g149_char_quasiquote_(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-quasiquote?'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-quasiquote?'.  Expected 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value,new object[]{scope.Bindings[0].Value, '`'});
}
private object g147_char_quote_(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-quote?'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-quote?'.  Expected 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value,new object[]{scope.Bindings[0].Value, '\''});
}
private object g145_char_comment_(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-comment?'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-comment?'.  Expected 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value,new object[]{scope.Bindings[0].Value, ';'});
}
/// <summary>
/// Tests for the backslash that read-str treats as the start of an escape.
/// </summary>
private object g143_char_backslash_(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-backslash?'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-backslash?'.  Expected 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value,new object[]{scope.Bindings[0].Value, '\\'});
}
/// <summary>
/// Reads a double-quoted string from the port in slot 0; slot 1 holds read-str, a Procedure built
/// over this same scope, so its body reaches the port through its parent.
/// </summary>
private object g138_read_quoted_string(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 2);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'read-quoted-string'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'read-quoted-string'.  Expected 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
scope.Bindings[1].Value = new Lunula.Procedure("read-str", scope, new System.Func<Lunula.LexicalEnvironment, object[], object>(g139_read_str));
// read-char-verify consumes the opening quote and its result is discarded; read-str must see only
// the characters after it, because a double quote makes read-str return at once.
Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g72_read_char_verify).Value).Call(new object[]{scope.Bindings[0].Value, '"'}));
// read-str yields a list of characters that list->string turns into the result in a tail call. For
// "ab" the verify step takes the first quote, a and b go through the ordinary-character branch,
// and the closing quote gives the empty list that ends the list.
return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g67_list__string).Value,new object[]{Lunula.Bounce(((Lunula.Procedure)scope.Bindings[1].Value).Call(new object[]{}))});
}
/// <summary>
/// Each call reads one character into a fresh slot 0, so nested calls keep their own characters;
/// Parent.Bindings[0] is the port from read-quoted-string.
/// </summary>
private object g139_read_str(Lunula.LexicalEnvironment penv, object[] args) {
io closure = new io();
closure.axa = this;
closure.env = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 0) throw new Lunula.LunulaException("Too many arguments given to function 'read-str'.  Expected 0 but got " + args.Length.ToString());
if (args.Length < 0) throw new Lunula.LunulaException("Too few arguments given to function 'read-str'.  Expected 0 but got " + args.Length.ToString());
closure.env.Bindings[0].Value = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g4_read_char).Value).Call(new object[]{closure.env.Parent.Bindings[0].Value}));
// End of file is checked first and ends in error with g69_read_pound and a message about the
// unfinished string; a backslash goes to axb, a double quote returns null to close the list, and
// any other character goes to axc. The closing quote is taken by the read-char above, so the port
// is left just past the string.
return Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g17_eof_object_).Value).Call(new object[]{closure.env.Bindings[0].Value})),false) ? Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g57_char_backslash_).Value).Call(new object[]{closure.env.Bindings[0].Value})),false) ? Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g52_char_dbl_quote_).Value).Call(new object[]{closure.env.Bindings[0].Value})),false) ? new System.Func<object>(closure.axc).Invoke() : new System.Func<object>(() => {
return null;
}
).Invoke() : new System.Func<object>(closure.axb).Invoke() : new System.Func<object>(() => {
return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g74_error).Value,new object[]{g69_read_pound, "unexpected eof while reading string"});
}
).Invoke();
}
/// <summary>
/// Chooses a branch for the character after a backslash, testing with eq? in this order: n goes to
/// axe, r to axf, t to axg, a backslash to axh, a double quote to axi, and any other character to
/// axj.
/// </summary>
private object g140_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
ip closure = new ip();
closure.axd = this;
closure.env = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
closure.env.Bindings[0].Value = args[0];
return Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value).Call(new object[]{closure.env.Bindings[0].Value, 'n'})),false) ? Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value).Call(new object[]{closure.env.Bindings[0].Value, 'r'})),false) ? Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value).Call(new object[]{closure.env.Bindings[0].Value, 't'})),false) ? Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value).Call(new object[]{closure.env.Bindings[0].Value, '\\'})),false) ? !Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value).Call(new object[]{closure.env.Bindings[0].Value, '"'})),false) ? new System.Func<object>(closure.axi).Invoke() : new System.Func<object>(closure.axj).Invoke() : new System.Func<object>(closure.axh).Invoke() : new System.Func<object>(closure.axg).Invoke() : new System.Func<object>(closure.axf).Invoke() : new System.Func<object>(closure.axe).Invoke();
}
/// <summary>
/// Skips a comment: slot 1 holds eat-until-newline built over this scope, and the loop starts with
/// a tail call on the port.
/// </summary>
private object g127_read_comment(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment scope = new Lunula.LexicalEnvironment(penv, 2);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'read-comment'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'read-comment'.  Expected 1 but got " + args.Length.ToString());
scope.Bindings[0].Value = args[0];
// The Procedure is stored in a slot of the scope it closes over, so code under that scope can
// reach it through this binding.
scope.Bindings[1].Value = new Lunula.Procedure("eat-until-newline", scope, new System.Func<Lunula.LexicalEnvironment, object[], object>(g128_eat_until_newline));
return new Lunula.Trampoline((Lunula.Procedure)scope.Bindings[1].Value,new object[]{scope.Bindings[0].Value});
}
/// <summary>
/// Each call reads one character into slot 1 of a fresh two-slot environment; this iq helper gets
/// only the environment and no reference to the module.
/// </summary>
private object g128_eat_until_newline(Lunula.LexicalEnvironment penv, object[] args) {
iq closure = new iq();
closure.env = new Lunula.LexicalEnvironment(penv, 2);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'eat-until-newline'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'eat-until-newline'.  Expected 1 but got " + args.Length.ToString());
closure.env.Bindings[0].Value = args[0];
closure.env.Bindings[1].Value = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g4_read_char).Value).Call(new object[]{closure.env.Bindings[0].Value}));
// The eof-object? result for the character goes to the anonymous body g131, built over this call's
// environment so it can also see the character, and g131's result goes to not; a non-false answer
// from not continues in axk, otherwise the call returns false.
return !Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g90_not).Value).Call(new object[]{Lunula.Bounce(new Lunula.Procedure("anonymous",closure.env,new System.Func<Lunula.LexicalEnvironment,object[],object>(g131_anonymous)).Call(new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g17_eof_object_).Value).Call(new object[]{closure.env.Bindings[1].Value}))}))})),false) ? new System.Func<object>(closure.axk).Invoke() : false;
}
}
}
