/*
 * Built-in procedures for the Lunula runtime: equality, exiting, error reporting, ports, apply,
 * argument-list access and type predicates. Each takes the caller's LexicalEnvironment and an
 * argument array, and builds a child environment with one slot per parameter. It checks the arity,
 * throwing LunulaException, and copies the arguments into those slots. It then either returns a
 * host helper's result at once or returns a cons of Symbol.TRAMPOLINE and a thunk that does the
 * remaining work later. Other library procedures are reached by fixed slot numbers in the parent
 * environment, so those slot positions must stay in step with how that environment is filled.
 * Inner anonymous procedures are built over the current environment and read outer parameters
 * through env.Parent.
 */
using System;

namespace Lunula{
	public partial class Lunula{
                               /// <summary>
                               /// Takes exactly two values and puts the comparison in a trampoline
                               /// thunk, so a caller running trampolines does the work after this
                               /// method has returned. When either value is a string the test goes
                               /// through object.Equals on the first value, which for a string
                               /// compares contents; any other pair is decided by Equal.
                               /// </summary>
                               object g609_eqv_(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 2);

                                    // Arity is checked before any slot is written, and the
                                    // too-many test runs before the too-few test.
                                    if(args.Length>2)
									{
										throw new LunulaException("Too many arguments given to function 'eqv?'.  Expected 2 but got " + args.Length.ToString());
									}
									
									if(args.Length<2)
									{
										throw new LunulaException("Too few arguments given to function 'eqv?'.  Expected 2 but got " + args.Length.ToString());
									}
									
									// The arguments go into environment slots rather than locals
									// because the thunk below reads them from the captured env
									// after this method has returned.
									env.Bindings[0].Value = args[0];env.Bindings[1].Value = args[1];
									return Cons.MakeCons(Symbol.TRAMPOLINE, () => {
									// Example: two separate string objects both holding "ab" take
									// the object.Equals branch and give true; two numbers skip it
									// and go to Equal.
									return ((((env.Bindings[0].Value)  is  string) || ((env.Bindings[1].Value)  is  string)) ? ((object)((object)(((env.Bindings[0].Value))).  Equals  (((env.Bindings[1].Value))))) : Equal(env.Bindings[0].Value, env.Bindings[1].Value));
										});
										}
										/// <summary>
										/// Same two-argument shape as eqv?, but with no string
										/// special case and no trampoline: Equal's result is
										/// returned straight away.
										/// </summary>
										private object g559_eq_(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 2);

                                    if(args.Length>2)
									{
										throw new LunulaException("Too many arguments given to function 'eq?'.  Expected 2 but got " + args.Length.ToString());
									}
									
									if(args.Length<2)
									{
										throw new LunulaException("Too few arguments given to function 'eq?'.  Expected 2 but got " + args.Length.ToString());
									}
									
									env.Bindings[0].Value = args[0];env.Bindings[1].Value = args[1];
									return Equal(env.Bindings[0].Value, env.Bindings[1].Value);
											}
											/// <summary>
											/// Turns a truthy value into true in two steps. A value
											/// that Equal matches with false is returned at once;
											/// any other value yields a trampoline whose thunk
											/// passes the same value to g607. Given 5, running the
											/// trampoline gives true; given false, the result is
											/// false and no thunk is made.
											/// </summary>
											private object g606_anonymous(LexicalEnvironment penv, object[] args){
										LexicalEnvironment env = new LexicalEnvironment(penv, 1);
										if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									env.Bindings[0].Value = args[0];
											// Truthiness is decided by Equal against a boxed
											// false: only values Equal matches with false take the
											// second branch.
											return (!Equal(env.Bindings[0].Value, ((object)(false))))
									? (Cons.MakeCons(Symbol.TRAMPOLINE, () => {
									// Inside the thunk the argument has already passed the truthy
									// test, so g607 returns true for it; g607 returns a plain
									// value, so comparing it here needs no Bounce.
									return (!Equal(new Procedure("anonymous", env, g607_anonymous).Call(new object[]{env.Bindings[0].Value}), ((object)(false))))
												? ((object)(true))
												: env.Bindings[0].Value;
											}))
									: env.Bindings[0].Value;
											}
											
										/// <summary>
										/// One-step form of the same test: true for any value Equal
										/// does not match with false, otherwise the argument
										/// itself, which is then the false value. The result is
										/// never a trampoline.
										/// </summary>
										private object g607_anonymous(LexicalEnvironment penv, object[] args){
										LexicalEnvironment env = new LexicalEnvironment(penv, 1);
										if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									env.Bindings[0].Value = args[0];
											return (!Equal(env.Bindings[0].Value, ((object)(false))))
												? ((object)(true))
												: env.Bindings[0].Value;
											}
											
										/// <summary>
										/// Same two-step conversion as g606: false comes back at
										/// once, and any other value is deferred to a thunk that
										/// calls g599.
										/// </summary>
										private object g598_anonymous(LexicalEnvironment penv, object[] args){
										LexicalEnvironment env = new LexicalEnvironment(penv, 1);
										if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									env.Bindings[0].Value = args[0];
											return (!Equal(env.Bindings[0].Value, ((object)(false))))
									? (Cons.MakeCons(Symbol.TRAMPOLINE, () => {
									return (!Equal(new Procedure("anonymous", env, g599_anonymous).Call(new object[]{env.Bindings[0].Value}), ((object)(false))))
												? ((object)(true))
												: env.Bindings[0].Value;
											}))
									: env.Bindings[0].Value;
											}
											
										/// <summary>
										/// Partner of g598: maps a truthy argument to true and
										/// returns anything matched with false unchanged, with no
										/// trampoline.
										/// </summary>
										private object g599_anonymous(LexicalEnvironment penv, object[] args){
										LexicalEnvironment env = new LexicalEnvironment(penv, 1);
										if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									env.Bindings[0].Value = args[0];
											return (!Equal(env.Bindings[0].Value, ((object)(false))))
												? ((object)(true))
												: env.Bindings[0].Value;
											}
											
										/// <summary>
										/// Same two-step conversion as g606, with the deferred step
										/// handled by g591.
										/// </summary>
										private object g590_anonymous(LexicalEnvironment penv, object[] args){
										LexicalEnvironment env = new LexicalEnvironment(penv, 1);
										if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									env.Bindings[0].Value = args[0];
											return (!Equal(env.Bindings[0].Value, ((object)(false))))
									? (Cons.MakeCons(Symbol.TRAMPOLINE, () => {
									return (!Equal(new Procedure("anonymous", env, g591_anonymous).Call(new object[]{env.Bindings[0].Value}), ((object)(false))))
												? ((object)(true))
												: env.Bindings[0].Value;
											}))
									: env.Bindings[0].Value;
											}
											
										/// <summary>
										/// Partner of g590; returns a plain value, true or the
										/// false argument.
										/// </summary>
										private object g591_anonymous(LexicalEnvironment penv, object[] args){
										LexicalEnvironment env = new LexicalEnvironment(penv, 1);
										if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									env.Bindings[0].Value = args[0];
											return (!Equal(env.Bindings[0].Value, ((object)(false))))
												? ((object)(true))
												: env.Bindings[0].Value;
											}
											
										/// <summary>
										/// Same two-step conversion as g606, with the deferred step
										/// handled by g583.
										/// </summary>
										private object g582_anonymous(LexicalEnvironment penv, object[] args){
										LexicalEnvironment env = new LexicalEnvironment(penv, 1);
										if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									env.Bindings[0].Value = args[0];
											return (!Equal(env.Bindings[0].Value, ((object)(false))))
									? (Cons.MakeCons(Symbol.TRAMPOLINE, () => {
									return (!Equal(new Procedure("anonymous", env, g583_anonymous).Call(new object[]{env.Bindings[0].Value}), ((object)(false))))
												? ((object)(true))
												: env.Bindings[0].Value;
											}))
									: env.Bindings[0].Value;
											}
											
										/// <summary>
										/// Partner of g582; returns true for a truthy argument,
										/// otherwise the argument.
										/// </summary>
										private object g583_anonymous(LexicalEnvironment penv, object[] args){
										LexicalEnvironment env = new LexicalEnvironment(penv, 1);
										if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									env.Bindings[0].Value = args[0];
											return (!Equal(env.Bindings[0].Value, ((object)(false))))
												? ((object)(true))
												: env.Bindings[0].Value;
											}
											
										/// <summary>
										/// Same two-step conversion as g606, with the deferred step
										/// handled by g575.
										/// </summary>
										private object g574_anonymous(LexicalEnvironment penv, object[] args){
										LexicalEnvironment env = new LexicalEnvironment(penv, 1);
										if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									env.Bindings[0].Value = args[0];
											return (!Equal(env.Bindings[0].Value, ((object)(false))))
									? (Cons.MakeCons(Symbol.TRAMPOLINE, () => {
									return (!Equal(new Procedure("anonymous", env, g575_anonymous).Call(new object[]{env.Bindings[0].Value}), ((object)(false))))
												? ((object)(true))
												: env.Bindings[0].Value;
											}))
									: env.Bindings[0].Value;
											}
											
										/// <summary>
										/// Partner of g574; returns a plain true or the argument,
										/// never a trampoline.
										/// </summary>
										private object g575_anonymous(LexicalEnvironment penv, object[] args){
										LexicalEnvironment env = new LexicalEnvironment(penv, 1);
										if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									env.Bindings[0].Value = args[0];
											return (!Equal(env.Bindings[0].Value, ((object)(false))))
												? ((object)(true))
												: env.Bindings[0].Value;
											}
											
										/// <summary>
										/// Same two-step conversion as g606, with the deferred step
										/// handled by g567.
										/// </summary>
										private object g566_anonymous(LexicalEnvironment penv, object[] args){
										LexicalEnvironment env = new LexicalEnvironment(penv, 1);
										if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									env.Bindings[0].Value = args[0];
											return (!Equal(env.Bindings[0].Value, ((object)(false))))
									? (Cons.MakeCons(Symbol.TRAMPOLINE, () => {
									return (!Equal(new Procedure("anonymous", env, g567_anonymous).Call(new object[]{env.Bindings[0].Value}), ((object)(false))))
												? ((object)(true))
												: env.Bindings[0].Value;
											}))
									: env.Bindings[0].Value;
											}
											
										/// <summary>
										/// Partner of g566; returns true for a truthy argument and
										/// the argument itself otherwise.
										/// </summary>
										private object g567_anonymous(LexicalEnvironment penv, object[] args){
										LexicalEnvironment env = new LexicalEnvironment(penv, 1);
										if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									env.Bindings[0].Value = args[0];
											return (!Equal(env.Bindings[0].Value, ((object)(false))))
												? ((object)(true))
												: env.Bindings[0].Value;
											}
											
                               /// <summary>
                               /// Takes no arguments and defers Exit with code 0 to a trampoline
                               /// thunk; numbers in this runtime are passed as doubles, hence 0d.
                               /// </summary>
                               object g557_quit(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 0);

                                    if(args.Length>0)
									{
										throw new LunulaException("Too many arguments given to function 'quit'.  Expected 0 but got " + args.Length.ToString());
									}
									
									if(args.Length<0)
									{
										throw new LunulaException("Too few arguments given to function 'quit'.  Expected 0 but got " + args.Length.ToString());
									}
									
									
									// The Exit call sits in a thunk, so it runs only when the
									// returned trampoline is run.
									return Cons.MakeCons(Symbol.TRAMPOLINE, () => {
									return Exit(0d);
										});
										}
										/// <summary>
										/// Takes one value, may print it, then exits with it. The
										/// print step runs only when the parent's slot 30
										/// procedure, applied to the result of slot 77 on the
										/// value, gives a truthy result. In that case slot 68 is
										/// called first with a newline and then with the value.
										/// </summary>
										private object g552_exit(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 1);

                                    if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'exit'.  Expected 1 but got " + args.Length.ToString());
									}
									
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'exit'.  Expected 1 but got " + args.Length.ToString());
									}
									
									env.Bindings[0].Value = args[0];
									// Each library call is wrapped in Bounce so that a trampoline
									// result is run to a value before it is tested.
									object printed = ((!Equal(Bounce(((Procedure)env.Parent.Bindings[30].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[77].Value).Call(new object[]{env.Bindings[0].Value}))})), ((object)(false))))
									? new Func<object>(() => {
									// The newline is written before the value, so the value starts
									// on a fresh line.
									Bounce(((Procedure)env.Parent.Bindings[68].Value).Call(new object[]{"\n"}));
									return Bounce(((Procedure)env.Parent.Bindings[68].Value).Call(new object[]{env.Bindings[0].Value}));
																}).Invoke()
									: ((object)(false)));
									// Exit gets the argument unchanged whether or not the print
									// step ran, and Exit is called directly rather than through a
									// trampoline.
									return Exit(env.Bindings[0].Value);
										}
										/// <summary>
										/// Takes an error value and a trace value and prints each
										/// under its own heading. A value is printed only when slot
										/// 30, applied to slot 78's result on it, is truthy;
										/// printing goes through slots 125 and 126. Both values are
										/// then passed to CatchError, whose result is returned.
										/// </summary>
										private object g547_handle_error(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 2);

                                    if(args.Length>2)
									{
										throw new LunulaException("Too many arguments given to function 'handle-error'.  Expected 2 but got " + args.Length.ToString());
									}
									
									if(args.Length<2)
									{
										throw new LunulaException("Too few arguments given to function 'handle-error'.  Expected 2 but got " + args.Length.ToString());
									}
									
									env.Bindings[0].Value = args[0];env.Bindings[1].Value = args[1];
									// The error is tested and printed before the trace, so the
									// output order is the "Error" heading, the error, the trace
									// heading, then the trace.
									object printedError = ((!Equal(Bounce(((Procedure)env.Parent.Bindings[30].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[78].Value).Call(new object[]{env.Bindings[0].Value}))})), ((object)(false))))
									? new Func<object>(() => {
									((Procedure)env.Parent.Bindings[125].Value).Call(new object[]{"Error\n"});
									// Slot 126 writes the error value itself after the heading
									// from slot 125.
									return ((Procedure)env.Parent.Bindings[126].Value).Call(new object[]{env.Bindings[0].Value});
																}).Invoke()
									: ((object)(false)));
									// The trace gets the same test through slots 78 and 30,
									// independently of whether the error was printed.
									object printedTrace = ((!Equal(Bounce(((Procedure)env.Parent.Bindings[30].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[78].Value).Call(new object[]{env.Bindings[1].Value}))})), ((object)(false))))
									? new Func<object>(() => {
									((Procedure)env.Parent.Bindings[125].Value).Call(new object[]{"\nStack track:\n"});
									return ((Procedure)env.Parent.Bindings[126].Value).Call(new object[]{env.Bindings[1].Value});
																}).Invoke()
									: ((object)(false)));
									// CatchError gets both original arguments, not the printing
									// results.
									return CatchError(env.Bindings[0].Value, env.Bindings[1].Value);
										}
										/// <summary>
										/// Variadic: every argument is gathered into one list in
										/// slot 0, and the only arity check is the minimum count.
										/// </summary>
										private object g543_error(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 1);

                                    if(args.Length<0)
									{
										throw new LunulaException("Too few arguments given to function 'error'.  Expected at least 0 but got " + args.Length.ToString());
									}
									
									// ConsFromArray from index 0 keeps every argument, so (error)
									// stores an empty list and (error 'x "msg") a two-element
									// list.
									env.Bindings[0].Value = ConsFromArray(args, 0);
									return Cons.MakeCons(Symbol.TRAMPOLINE, () => {
									// Three values are taken from the list and passed to g544.
									// They are element 0 with g545_unspecified as the default,
									// element 1 with "An error has occured" as the default, and
									// slot 160's result for the list and 2. These calls have the
									// same (list, index, default) and (list, count) shapes as
									// arg-ref and arg-rest. All three are bounced first, because
									// g544 checks for exactly three plain values.
									return (new Procedure("anonymous", env, g544_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{env.Bindings[0].Value, 0d, g545_unspecified})), Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{env.Bindings[0].Value, 1d, "An error has occured"})), Bounce(((Procedure)env.Parent.Bindings[160].Value).Call(new object[]{env.Bindings[0].Value, 2d}))});
										});
										}
										/// <summary>
										/// Builds the final message and passes it to slot 163 of
										/// the outermost environment. That slot is reached through
										/// env.Parent.Parent because this procedure is created over
										/// the error call's environment, whose parent is the
										/// library environment.
										/// </summary>
										private object g544_anonymous(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 3);

                                    if(args.Length>3)
									{
										throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 3 but got " + args.Length.ToString());
									}
									
									if(args.Length<3)
									{
										throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 3 but got " + args.Length.ToString());
									}
									
									// Slot 0 holds the leading value, slot 1 the message and slot
									// 2 the remaining list from the error call.
									env.Bindings[0].Value = args[0];env.Bindings[1].Value = args[1];env.Bindings[2].Value = args[2];
									return Cons.MakeCons(Symbol.TRAMPOLINE, () => {
									// The format string "~A: ~A" is filled with the leading value
									// and with slot 138's result. Slot 138 is called with the slot
									// 79 procedure object itself (not a call to it), the message
									// and the remaining list. Slot 79 is then called with the
									// format string and those two values, and slot 163 receives
									// the text.
									return (((Procedure)env.Parent.Parent.Bindings[163].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[79].Value).Call(new object[]{"~A: ~A", env.Bindings[0].Value, Bounce(((Procedure)env.Parent.Parent.Bindings[138].Value).Call(new object[]{env.Parent.Parent.Bindings[79].Value, env.Bindings[1].Value, env.Bindings[2].Value}))}))}));
										});
										}
										/// <summary>
										/// Takes exactly one value and passes it to Fail, returning
										/// its result with no trampoline.
										/// </summary>
										private object g540_fail(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 1);

                                    if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'fail'.  Expected 1 but got " + args.Length.ToString());
									}
									
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'fail'.  Expected 1 but got " + args.Length.ToString());
									}
									
									env.Bindings[0].Value = args[0];
									return Fail(env.Bindings[0].Value);
										}
										/// <summary>
										/// Takes no arguments and returns the standard input port
										/// object from GetStdIn.
										/// </summary>
										private object g538_current_input_port(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 0);

                                    if(args.Length>0)
									{
										throw new LunulaException("Too many arguments given to function 'current-input-port'.  Expected 0 but got " + args.Length.ToString());
									}
									
									if(args.Length<0)
									{
										throw new LunulaException("Too few arguments given to function 'current-input-port'.  Expected 0 but got " + args.Length.ToString());
									}
									
									
									// Returned directly, not through a trampoline, so callers get
									// the port without bouncing.
									return GetStdIn();
										}
										/// <summary>
										/// Takes no arguments and returns the standard error port
										/// object from GetStdError.
										/// </summary>
										private object g536_current_error_port(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 0);

                                    if(args.Length>0)
									{
										throw new LunulaException("Too many arguments given to function 'current-error-port'.  Expected 0 but got " + args.Length.ToString());
									}
									
									if(args.Length<0)
									{
										throw new LunulaException("Too few arguments given to function 'current-error-port'.  Expected 0 but got " + args.Length.ToString());
									}
									
									
									return GetStdError();
										}
										/// <summary>
										/// Takes no arguments and returns the standard output port
										/// object from GetStdOut.
										/// </summary>
										private object g534_current_output_port(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 0);

                                    if(args.Length>0)
									{
										throw new LunulaException("Too many arguments given to function 'current-output-port'.  Expected 0 but got " + args.Length.ToString());
									}
									
									if(args.Length<0)
									{
										throw new LunulaException("Too few arguments given to function 'current-output-port'.  Expected 0 but got " + args.Length.ToString());
									}
									
									
									return GetStdOut();
										}
										/// <summary>
										/// Needs at least the procedure. Slot 0 holds it and slot 1
										/// a list of every later argument, so (apply f 1 2 '(3))
										/// stores f and the list (1 2 (3)). The work is deferred to
										/// a trampoline thunk.
										/// </summary>
										private object g531_apply(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 2);

                                    if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'apply'.  Expected at least 1 but got " + args.Length.ToString());
									}
									
									// ConsFromArray from index 1 skips the procedure; with only f
									// given the rest list is empty.
									env.Bindings[0].Value = args[0];env.Bindings[1].Value = ConsFromArray(args, 1);
									return Cons.MakeCons(Symbol.TRAMPOLINE, () => {
									// Slots 121 and 120 are each applied to the rest list and
									// their results combined by slot 122. That single argument
									// list goes to g532, which is built over this environment.
									return (new Procedure("anonymous", env, g532_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[122].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[121].Value).Call(new object[]{env.Bindings[1].Value})), Bounce(((Procedure)env.Parent.Bindings[120].Value).Call(new object[]{env.Bindings[1].Value}))}))});
										});
										}
										/// <summary>
										/// Created over apply's environment, so
										/// env.Parent.Bindings[0] is the procedure given to apply.
										/// Apply calls it with the one argument list built in g531.
										/// </summary>
										private object g532_anonymous(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 1);

                                    if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									
									env.Bindings[0].Value = args[0];
									return Apply(env.Parent.Bindings[0].Value, env.Bindings[0].Value);
										}
										/// <summary>
										/// Takes a list and a count and returns a list, or null.
										/// When Equal matches slot 66's result on the list with
										/// false, a truthy slot 24 on (0, count) returns the list
										/// unchanged. Otherwise the work passes to slot 160 with
										/// slot 67 of the list and slot 133 of (count, 1). When
										/// slot 66's result is truthy instead, the result is null.
										/// </summary>
										private object g529_arg_rest(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 2);

                                    if(args.Length>2)
									{
										throw new LunulaException("Too many arguments given to function 'arg-rest'.  Expected 2 but got " + args.Length.ToString());
									}
									
									if(args.Length<2)
									{
										throw new LunulaException("Too few arguments given to function 'arg-rest'.  Expected 2 but got " + args.Length.ToString());
									}
									
									env.Bindings[0].Value = args[0];env.Bindings[1].Value = args[1];
									// The outer test is inverted compared with the inner one: the
									// list branches run only when slot 66's result is matched with
									// false.
									return ((Equal(Bounce(((Procedure)env.Parent.Bindings[66].Value).Call(new object[]{env.Bindings[0].Value})), ((object)(false))))
									? ((!Equal(Bounce(((Procedure)env.Parent.Bindings[24].Value).Call(new object[]{0d, env.Bindings[1].Value})), ((object)(false))))
									? new Func<object>(() => {
									return env.Bindings[0].Value;
																}).Invoke()
									: new Func<object>(() => {
									// The slot 160 call is returned unbounced, so a trampoline
									// from it reaches this procedure's caller as is.
									return ((Procedure)env.Parent.Bindings[160].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value})), Bounce(((Procedure)env.Parent.Bindings[133].Value).Call(new object[]{env.Bindings[1].Value, 1d}))});
																}).Invoke())
									: new Func<object>(() => {
									return null;
															}).Invoke());
										}
										
										
										/// <summary>
										/// Takes a list, an index and a default value. When Equal
										/// matches slot 66's result on the list with false, a
										/// truthy slot 24 on (0, index) returns slot 26 of the
										/// list. Otherwise slot 2 is called with slot 67 of the
										/// list, slot 133 of (index, 1) and the same default. When
										/// slot 66's result is truthy, the default is returned.
										/// </summary>
										private object g527_arg_ref(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 3);

                                    if(args.Length>3)
									{
										throw new LunulaException("Too many arguments given to function 'arg-ref'.  Expected 3 but got " + args.Length.ToString());
									}
									
									if(args.Length<3)
									{
										throw new LunulaException("Too few arguments given to function 'arg-ref'.  Expected 3 but got " + args.Length.ToString());
									}
									
									env.Bindings[0].Value = args[0];env.Bindings[1].Value = args[1];env.Bindings[2].Value = args[2];
									return ((Equal(Bounce(((Procedure)env.Parent.Bindings[66].Value).Call(new object[]{env.Bindings[0].Value})), ((object)(false))))
									? ((!Equal(Bounce(((Procedure)env.Parent.Bindings[24].Value).Call(new object[]{0d, env.Bindings[1].Value})), ((object)(false))))
									? new Func<object>(() => {
									// Bounce is applied so the caller gets a plain value here
									// rather than a trampoline.
									return Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value}));
																}).Invoke()
									: new Func<object>(() => {
									// The default is passed along unchanged, so the default from
									// the first call is the one returned when the outer test fails
									// on a later call.
									return Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value})), Bounce(((Procedure)env.Parent.Bindings[133].Value).Call(new object[]{env.Bindings[1].Value, 1d})), env.Bindings[2].Value}));
																}).Invoke())
									: new Func<object>(() => {
									// Any slot 66 result that Equal does not match with false
									// leads here, whatever the index.
									return env.Bindings[2].Value;
															}).Invoke());
										}
										/// <summary>
										/// Takes exactly one value and returns GetProcedureName's
										/// result for it.
										/// </summary>
										private object g525_procedure_name(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 1);

                                    if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'procedure-name'.  Expected 1 but got " + args.Length.ToString());
									}
									
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'procedure-name'.  Expected 1 but got " + args.Length.ToString());
									}
									
									env.Bindings[0].Value = args[0];
									return GetProcedureName(env.Bindings[0].Value);
										}
										/// <summary>
										/// Takes exactly one value and returns IsProcedure's
										/// result, with no trampoline.
										/// </summary>
										private object g523_procedure_(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 1);

                                    if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'procedure?'.  Expected 1 but got " + args.Length.ToString());
									}
									
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'procedure?'.  Expected 1 but got " + args.Length.ToString());
									}
									
									env.Bindings[0].Value = args[0];
									return IsProcedure(env.Bindings[0].Value);
										}
										/// <summary>
										/// Takes no arguments and returns the runtime's void value
										/// from MakeVoid.
										/// </summary>
										private object g521_void(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 0);

                                    if(args.Length>0)
									{
										throw new LunulaException("Too many arguments given to function 'void'.  Expected 0 but got " + args.Length.ToString());
									}
									
									if(args.Length<0)
									{
										throw new LunulaException("Too few arguments given to function 'void'.  Expected 0 but got " + args.Length.ToString());
									}
									
									
									return MakeVoid();
										}
										/// <summary>
										/// Takes exactly one value and returns IsVoid's result for
										/// it.
										/// </summary>
										private object g519_void_(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 1);

                                    if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'void?'.  Expected 1 but got " + args.Length.ToString());
									}
									
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'void?'.  Expected 1 but got " + args.Length.ToString());
									}
									
									env.Bindings[0].Value = args[0];
									return IsVoid(env.Bindings[0].Value);
										}
										/// <summary>
										/// Takes two values and compares them with SymbolEquals. A
										/// conditional check step runs first: slot 75 is applied to
										/// the first argument, that result goes through g515, and
										/// slot 30 is applied to g515's result. Only when that is
										/// truthy is the second argument checked, through slot 75
										/// and g516.
										/// </summary>
										private object g507_symbol__(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 2);

                                    if(args.Length>2)
									{
										throw new LunulaException("Too many arguments given to function 'symbol=?'.  Expected 2 but got " + args.Length.ToString());
									}
									
									if(args.Length<2)
									{
										throw new LunulaException("Too few arguments given to function 'symbol=?'.  Expected 2 but got " + args.Length.ToString());
									}
									
									env.Bindings[0].Value = args[0];env.Bindings[1].Value = args[1];
									// g515 may return a trampoline, so its call is wrapped in
									// Bounce before slot 30 sees the value.
									object checkedSymbols = ((!Equal(Bounce(((Procedure)env.Parent.Bindings[30].Value).Call(new object[]{Bounce((new Procedure("anonymous", env, g515_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[75].Value).Call(new object[]{env.Bindings[0].Value}))}))})), ((object)(false))))
									? new Func<object>(() => {
									// g516 returns a plain value, but its call is still bounced;
									// SymbolEquals is reached in this branch only when both checks
									// are truthy.
									return (!Equal(Bounce(new Procedure("anonymous", env, g516_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[75].Value).Call(new object[]{env.Bindings[1].Value}))})), ((object)(false))))
									? SymbolEquals(env.Bindings[0].Value, env.Bindings[1].Value)
									: ((object)(false));
																}).Invoke()
									: ((object)(false)));
									return SymbolEquals(env.Bindings[0].Value, env.Bindings[1].Value);
										}
										/// <summary>
										/// Same two-step conversion as g606, used by symbol=? on
										/// slot 75's result for the first argument, with the
										/// deferred step handled by g516.
										/// </summary>
										private object g515_anonymous(LexicalEnvironment penv, object[] args){
										LexicalEnvironment env = new LexicalEnvironment(penv, 1);
										if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									env.Bindings[0].Value = args[0];
											// A result that Equal matches with false is returned
											// at once without a thunk.
											return (!Equal(env.Bindings[0].Value, ((object)(false))))
									? (Cons.MakeCons(Symbol.TRAMPOLINE, () => {
									return (!Equal(new Procedure("anonymous", env, g516_anonymous).Call(new object[]{env.Bindings[0].Value}), ((object)(false))))
												? ((object)(true))
												: env.Bindings[0].Value;
											}))
									: env.Bindings[0].Value;
											}
											
										/// <summary>
										/// Partner of g515, also called directly by symbol=? on the
										/// second argument; returns true for a truthy value and the
										/// value itself otherwise.
										/// </summary>
										private object g516_anonymous(LexicalEnvironment penv, object[] args){
										LexicalEnvironment env = new LexicalEnvironment(penv, 1);
										if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
									}
									env.Bindings[0].Value = args[0];
											return (!Equal(env.Bindings[0].Value, ((object)(false))))
												? ((object)(true))
												: env.Bindings[0].Value;
											}
											
										/// <summary>
										/// Takes exactly one value and returns IsSymbol's result
										/// for it.
										/// </summary>
										private object g505_symbol_(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 1);

                                    if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'symbol?'.  Expected 1 but got " + args.Length.ToString());
									}
									
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'symbol?'.  Expected 1 but got " + args.Length.ToString());
									}
									
									env.Bindings[0].Value = args[0];
									return IsSymbol(env.Bindings[0].Value);
										}
										/// <summary>
										/// Takes exactly one value and returns IsCharNumeric's
										/// result for it, after a check step built from slots 74
										/// and 30.
										/// </summary>
										private object g502_char_numeric_(LexicalEnvironment penv, object[] args){
                                    LexicalEnvironment env = new LexicalEnvironment(penv, 1);

                                    if(args.Length>1)
									{
										throw new LunulaException("Too many arguments given to function 'char-numeric?'.  Expected 1 but got " + args.Length.ToString());
									}
									
									if(args.Length<1)
									{
										throw new LunulaException("Too few arguments given to function 'char-numeric?'.  Expected 1 but got " + args.Length.ToString());
									}
									
									env.Bindings[0].Value = args[0];
									// IsCharNumeric is called inside this branch only when slot
									// 30, applied to slot 74's result on the argument, is truthy.
									object checkedChar = ((!Equal(Bounce(((Procedure)env.Parent.Bindings[30].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[74].Value).Call(new object[]{env.Bindings[0].Value}))})), ((object)(false))))
									? new Func<object>(() => {
									return IsCharNumeric(env.Bindings[0].Value);
																}).Invoke()
									: ((object)(false)));
									return IsCharNumeric(env.Bindings[0].Value);
									}
									}}
