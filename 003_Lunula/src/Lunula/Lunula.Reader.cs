/*
 * Implements a character-level reader as a set of closures over LexicalEnvironment frames. Each
 * method checks its argument count, stores its arguments in numbered slots of a fresh frame, and
 * reaches helper procedures by fixed slot indices in ancestor frames, so the same outer frame is
 * reached by more .Parent hops the deeper a closure is nested. Branches treat any value not Equal
 * to false as true. Calls made in tail position are returned unexecuted as a Symbol.TRAMPOLINE
 * pair holding a thunk, while nested calls pass their result through Bounce before it is used.
 * Errors go to slot 23 with the reporting procedure, a ~A-style format string and the offending
 * value.
 */
using System.Collections.Generic;

namespace Lunula {
public partial class Lunula  {

/// <summary>
/// Takes one value and, depending on slot 35's test of it, either conses two results or consumes a
/// '.' and continues through g72_anonymous. Slot indices here are three frames up, so this closure
/// sits two frames below the frame that holds the helpers.
/// </summary>
object g70_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
// Frames are created with exactly as many slots as the method uses, so slot 0 is the only argument
// slot here.
env.Bindings[0].Value = args[0];
  // True branch: the left of the new pair is slot 4 applied to the grandparent's slot 0, and the
  // right is the grandparent's slot 1 called with no arguments, evaluated left to right. Else
  // branch: slot 22 is called with that value and '.', and its result is discarded. Then slot 4 is
  // applied to the same value and handed to g72_anonymous.
  return (!Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[35].Value).Call(new object[] {env.Bindings[0].Value})), false)) ? new System.Func<object>(()=>{ return Cons.MakeCons(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[4].Value).Call(new object[] {env.Parent.Parent.Bindings[0].Value})), Bounce(((Procedure)env.Parent.Parent.Bindings[1].Value).Call(new object[] {}))); }).Invoke() : new System.Func<object>(()=>{ object _1 = Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[22].Value).Call(new object[] {env.Parent.Parent.Bindings[0].Value,'.'})); return Bounce(new Procedure("anonymous", env, new System.Func<LexicalEnvironment,object[],object>(g72_anonymous)).Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[4].Value).Call(new object[] {env.Parent.Parent.Bindings[0].Value}))})); }).Invoke();
}
/// <summary>
/// Receives the value produced after the '.' branch in g70_anonymous. It runs two more calls on the
/// grandparent's slot 0 value and then returns that received value unchanged.
/// </summary>
object g72_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  object c;
  object t;
// Slot 29 is called first; its result is kept in c. Running it before the slot 0 call below
// matters whenever both act on the same value held in env.Parent.Parent.Parent slot 0.
c = Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[29].Value).Call(new object[] {env.Parent.Parent.Parent.Bindings[0].Value}));
// The closure is created with this frame as parent, so g75_anonymous reaches the helpers five hops
// up.
Procedure flush_buffer = new Procedure("anonymous", env, new System.Func<LexicalEnvironment,object[],object>(g75_anonymous));
// Slot 0 is applied to the same value, and its result goes to flush_buffer. Bounce is applied to
// flush_buffer's result, so a trampoline pair it returns is not passed out of this method.
t = Bounce(flush_buffer.Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[0].Value).Call(new object[] {env.Parent.Parent.Parent.Bindings[0].Value}))}));
  // The result is the argument this closure received, not c or t.
  return env.Bindings[0].Value;
}
/// <summary>
/// Checks the value it is given: when slot 30 of slot 9 of it is not false, it returns a deferred
/// call to slot 23 with g66_read_list, the message "expected ) but got ~a" and the value. Otherwise
/// it returns false.
/// </summary>
object g75_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  // The error call is wrapped as a trampoline thunk, so it runs only when the caller bounces the
  // result.
  return (!Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Bindings[30].Value).Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Bindings[9].Value).Call(new object[] {env.Bindings[0].Value}))})), false)) ? Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{ return ((Procedure)env.Parent.Parent.Parent.Parent.Parent.Bindings[23].Value).Call(new object[] {g66_read_list,"expected ) but got ~a",env.Bindings[0].Value}); })) : false;
}
/// <summary>
/// Takes two arguments, a source in slot 0 and a second value in slot 1. It applies the parent's
/// slot 0 to the source and lets g61_anonymous compare the result with the second value.
/// </summary>
object g60_read_char_verify(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 2);
 if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'read-char-verify'.  Expected 2 but got " + args.Length);
if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'read-char-verify'.  Expected 2 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
  // The closure's frame has this frame as parent, so g61_anonymous sees the second argument as
  // env.Parent.Bindings[1].
  return Bounce(new Procedure("anonymous", env, new System.Func<LexicalEnvironment,object[],object>(g61_anonymous)).Call(new object[] {Bounce(((Procedure)env.Parent.Bindings[0].Value).Call(new object[] {env.Bindings[0].Value}))}));
}
/// <summary>
/// Passes the value just obtained and the second argument of g60_read_char_verify to slot 31, then
/// runs slot 30 on that result. A non-false outcome yields a deferred slot 23 call with
/// g62_read_char_verify, "Expected ~A but got ~A", the second argument and the obtained value. Any
/// other outcome returns false.
/// </summary>
object g61_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[30].Value).Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Bindings[31].Value).Call(new object[] {env.Bindings[0].Value,env.Parent.Bindings[1].Value}))})), false)) ? Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{ return ((Procedure)env.Parent.Parent.Bindings[23].Value).Call(new object[] {g62_read_char_verify,"Expected ~A but got ~A",env.Parent.Bindings[1].Value,env.Bindings[0].Value}); })) : false;
}
/// <summary>
/// The frame has two slots for one argument. Slot 1 is a local that caches the parent's slot 1
/// applied to the argument, so that value is computed once per call before the test.
/// </summary>
object g57_eat_whitespace(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 2);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'eat-whitespace'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'eat-whitespace'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
// The cached value is reused by the test below; it is not recomputed after the consuming call.
env.Bindings[1].Value = Bounce(((Procedure)env.Parent.Bindings[1].Value).Call(new object[] {env.Bindings[0].Value}));
  // When slot 15 accepts the cached value, slot 0 is applied to the argument and its result
  // discarded, then slot 29 is returned as a trampoline thunk on the same argument rather than
  // called here. This keeps each repetition from adding a C# stack frame in this method. When slot
  // 15 returns false the result is false and nothing is consumed.
  return !Equal(Bounce(((Procedure)env.Parent.Bindings[15].Value).Call(new object[] {env.Bindings[1].Value})), false) ? new System.Func<object>(()=>{ object _1 = Bounce(((Procedure)env.Parent.Bindings[0].Value).Call(new object[] {env.Bindings[0].Value})); return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{ return ((Procedure)env.Parent.Bindings[29].Value).Call(new object[] {env.Bindings[0].Value}); })); }).Invoke() : false;
}
/// <summary>
/// Handles a '#'-prefixed form: slot 22 is first called with the argument and '#', and its result
/// is discarded. Then the parent's slot 1 is applied to the argument and its result is dispatched
/// by g51_anonymous.
/// </summary>
object g49_read_pound(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'read-pound'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'read-pound'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
// This call must run before the slot 1 call on the next line, because both take the same argument.
object _1 = Bounce(((Procedure)env.Parent.Bindings[22].Value).Call(new object[] {env.Bindings[0].Value,'#'}));
  return Bounce(new Procedure("anonymous", env, new System.Func<LexicalEnvironment,object[],object>(g51_anonymous)).Call(new object[] {Bounce(((Procedure)env.Parent.Bindings[1].Value).Call(new object[] {env.Bindings[0].Value}))}));
}
/// <summary>
/// Dispatches on the value obtained after the '#'. If slot 6 returns non-false, it returns a
/// deferred slot 23 call with g52_read_pound and "unexpected eof while reading". Otherwise slot 16
/// picks the next step. A non-false answer applies slot 7 to g49's argument and hands the result to
/// g53_anonymous. A false answer applies slot 7 and then slot 20 and hands that to g55_anonymous.
/// </summary>
object g51_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  // Both branches take their input from env.Parent.Bindings[0], the argument of g49_read_pound,
  // not from the value tested here.
  return Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[6].Value).Call(new object[] {env.Bindings[0].Value})), false) ? (!Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[16].Value).Call(new object[] {env.Bindings[0].Value})), false) ? new System.Func<object>(()=>{ return Bounce(new Procedure("anonymous", env, new System.Func<LexicalEnvironment,object[],object>(g53_anonymous)).Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Bindings[7].Value).Call(new object[] {env.Parent.Bindings[0].Value}))})); }).Invoke() : new System.Func<object>(()=>{ return Bounce(new Procedure("anonymous", env, new System.Func<LexicalEnvironment,object[],object>(g55_anonymous)).Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Bindings[20].Value).Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Bindings[7].Value).Call(new object[] {env.Parent.Bindings[0].Value}))}))})); }).Invoke()) : Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{ return ((Procedure)env.Parent.Parent.Bindings[23].Value).Call(new object[] {g52_read_pound,"unexpected eof while reading"}); }));
}
/// <summary>
/// Maps a value to a boolean through slot 27 comparisons against C# string literals, checked in
/// order. For example, a value slot 27 matches with "t" returns true, one matching "f" returns
/// false, and any other value such as "x" returns a deferred slot 23 call with "Invalid literal
/// ~A".
/// </summary>
object g55_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  // The "f" comparison runs only when the "t" comparison returned false.
  return (Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[27].Value).Call(new object[] {"t",env.Bindings[0].Value})), false)) ? ((Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[27].Value).Call(new object[] {"f",env.Bindings[0].Value})), false)) ? Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{ return ((Procedure)env.Parent.Parent.Parent.Bindings[23].Value).Call(new object[] {g52_read_pound,"Invalid literal ~A",env.Bindings[0].Value}); })) : new System.Func<object>(()=>{ return false; }).Invoke()) : new System.Func<object>(()=>{ return true; }).Invoke();
}
/// <summary>
/// Chooses between two paths using the value from slot 7. If slot 24 accepts 1.0 together with slot
/// 25 of that value, slot 26 of the value is returned. Otherwise slot 20 of the value is passed to
/// g54_anonymous. A deferred result from slot 26 is passed through Bounce before being returned.
/// </summary>
object g53_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[24].Value).Call(new object[] {1.0,Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[25].Value).Call(new object[] {env.Bindings[0].Value}))})), false)) ? new System.Func<object>(()=>{ return Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[26].Value).Call(new object[] {env.Bindings[0].Value})); }).Invoke() : new System.Func<object>(()=>{ return Bounce(new Procedure("anonymous", env, new System.Func<LexicalEnvironment,object[],object>(g54_anonymous)).Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[20].Value).Call(new object[] {env.Bindings[0].Value}))})); }).Invoke();
}
/// <summary>
/// Translates a name through slot 27 comparisons in a fixed order: "tab" gives '\t', "space" gives
/// ' ', "newline" gives '\n', "return" gives '\r' and "linefeed" gives '\n'. Both "newline" and
/// "linefeed" map to the same character, and the first match wins.
/// </summary>
object g54_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  // With no name matched, the code falls back on env.Parent.Bindings[0], the value g53_anonymous
  // received. If slot 28 of (slot 25 of it, 1.0) is not false, the result is a deferred "Invalid
  // character literal ~A" error carrying this closure's argument. Otherwise slot 26 of that value
  // is returned directly, without Bounce.
  return (Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[27].Value).Call(new object[] {"tab",env.Bindings[0].Value})), false)) ? ((Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[27].Value).Call(new object[] {"space",env.Bindings[0].Value})), false)) ? ((Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[27].Value).Call(new object[] {"newline",env.Bindings[0].Value})), false)) ? ((Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[27].Value).Call(new object[] {"return",env.Bindings[0].Value})), false)) ? ((Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[27].Value).Call(new object[] {"linefeed",env.Bindings[0].Value})), false)) ? new System.Func<object>(()=>{ return !Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[28].Value).Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[25].Value).Call(new object[] {env.Parent.Bindings[0].Value})),1.0})), false) ? Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{ return ((Procedure)env.Parent.Parent.Parent.Parent.Bindings[23].Value).Call(new object[] {g52_read_pound,"Invalid character literal ~A",env.Bindings[0].Value}); })) : ((Procedure)env.Parent.Parent.Parent.Parent.Bindings[26].Value).Call(new object[] {env.Parent.Bindings[0].Value}); }).Invoke() : new System.Func<object>(()=>{ return '\n'; }).Invoke()) : new System.Func<object>(()=>{ return '\r'; }).Invoke()) : new System.Func<object>(()=>{ return '\n'; }).Invoke()) : new System.Func<object>(()=>{ return ' '; }).Invoke()) : new System.Func<object>(()=>{ return '\t'; }).Invoke();
}
/// <summary>
/// Applies slot 7 to the argument, then slot 20 to that result, and hands the value to
/// g46_anonymous. The nested call order is fixed by C# evaluating the inner call first.
/// </summary>
object g45_read_symbol_or_number(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'read-symbol-or-number'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'read-symbol-or-number'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return Bounce(new Procedure("anonymous", env, new System.Func<LexicalEnvironment,object[],object>(g46_anonymous)).Call(new object[] {Bounce(((Procedure)env.Parent.Bindings[20].Value).Call(new object[] {Bounce(((Procedure)env.Parent.Bindings[7].Value).Call(new object[] {env.Bindings[0].Value}))}))}));
}
/// <summary>
/// Applies the grandparent frame's slot 19 to the value it received and lets g47_anonymous decide
/// what to return.
/// </summary>
object g46_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return Bounce(new Procedure("anonymous", env, new System.Func<LexicalEnvironment,object[],object>(g47_anonymous)).Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Bindings[19].Value).Call(new object[] {env.Bindings[0].Value}))}));
}
/// <summary>
/// Returns slot 19's result when it is not false. Otherwise it returns a deferred slot 18 call on
/// env.Parent.Bindings[0], the value g46_anonymous received before slot 19 was applied.
/// </summary>
object g47_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  // The fallback receives the value from before slot 19, not the false result of slot 19 itself.
  return (!Equal(env.Bindings[0].Value, false)) ? env.Bindings[0].Value : Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{ return ((Procedure)env.Parent.Parent.Parent.Bindings[18].Value).Call(new object[] {env.Parent.Bindings[0].Value}); }));
}
/// <summary>
/// Slot 1 of the frame caches the parent's slot 1 applied to the argument, and the predicate chain
/// starting at g34_anonymous tests that cached value. If any predicate returns non-false, the
/// result is null. Otherwise a pair is built from slot 0 and slot 7 applied to the argument, after
/// one extra discarded slot 0 call when slot 16 accepts the cached value.
/// </summary>
object g13_read_tokens(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 2);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'read-tokens'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'read-tokens'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = Bounce(((Procedure)env.Parent.Bindings[1].Value).Call(new object[] {env.Bindings[0].Value}));
// The chain begins with slot 6's result, which is computed by the caller below and passed in as
// or_test's argument.
Procedure or_test = new Procedure("anonymous", env, new System.Func<LexicalEnvironment,object[],object>(g34_anonymous));
  // Cons.MakeCons arguments are evaluated left to right by C#, so slot 0 runs before slot 7 in
  // both branches. Reordering them would change what each call sees when both act on the same
  // argument. With slot 16 true, slot 0 is applied twice in total, the first result being dropped.
  return (Equal(Bounce(or_test.Call(new object[] {Bounce(((Procedure)env.Parent.Bindings[6].Value).Call(new object[] {env.Bindings[1].Value}))})), false)) ? (!Equal(Bounce(((Procedure)env.Parent.Bindings[16].Value).Call(new object[] {env.Bindings[1].Value})), false) ? new System.Func<object>(()=>{ object _1 = Bounce(((Procedure)env.Parent.Bindings[0].Value).Call(new object[] {env.Bindings[0].Value})); return Cons.MakeCons(Bounce(((Procedure)env.Parent.Bindings[0].Value).Call(new object[] {env.Bindings[0].Value})), Bounce(((Procedure)env.Parent.Bindings[7].Value).Call(new object[] {env.Bindings[0].Value}))); }).Invoke() : new System.Func<object>(()=>{ return Cons.MakeCons(Bounce(((Procedure)env.Parent.Bindings[0].Value).Call(new object[] {env.Bindings[0].Value})), Bounce(((Procedure)env.Parent.Bindings[7].Value).Call(new object[] {env.Bindings[0].Value}))); }).Invoke()) : new System.Func<object>(()=>{ return null; }).Invoke();
}
/// <summary>
/// First link of a short-circuit chain. It returns its argument if that is not false, else applies
/// slot 15 to the value cached in g13_read_tokens and passes the result to the next link. The links
/// try slots 6, 15, 14, 13, 12, 11, 10, 9 and 8 in that order, and once one returns non-false, no
/// later slot is called.
/// </summary>
object g34_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  // Each link is created with the current frame as parent, so the cached value and the helper
  // slots are one more .Parent hop away at every level.
  return (!Equal(env.Bindings[0].Value, false)) ? env.Bindings[0].Value : Bounce(new Procedure("anonymous", env, new System.Func<LexicalEnvironment,object[],object>(g35_anonymous)).Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Bindings[15].Value).Call(new object[] {env.Parent.Bindings[1].Value}))}));
}
/// <summary>
/// Second link: returns a non-false argument, else tries slot 14 on the cached value. For example,
/// if slot 14 returns non-false, g36_anonymous returns it, and slots 13 down to 8 are never called.
/// </summary>
object g35_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(env.Bindings[0].Value, false)) ? env.Bindings[0].Value : Bounce(new Procedure("anonymous", env, new System.Func<LexicalEnvironment,object[],object>(g36_anonymous)).Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[14].Value).Call(new object[] {env.Parent.Parent.Bindings[1].Value}))}));
}
/// <summary>
/// Third link: returns a non-false argument, else tries slot 13 on the cached value, now reached
/// three frames up.
/// </summary>
object g36_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(env.Bindings[0].Value, false)) ? env.Bindings[0].Value : Bounce(new Procedure("anonymous", env, new System.Func<LexicalEnvironment,object[],object>(g37_anonymous)).Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[13].Value).Call(new object[] {env.Parent.Parent.Parent.Bindings[1].Value}))}));
}
/// <summary>
/// Fourth link: returns a non-false argument, else tries slot 12 on the cached value.
/// </summary>
object g37_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(env.Bindings[0].Value, false)) ? env.Bindings[0].Value : Bounce(new Procedure("anonymous", env, new System.Func<LexicalEnvironment,object[],object>(g38_anonymous)).Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Bindings[12].Value).Call(new object[] {env.Parent.Parent.Parent.Parent.Bindings[1].Value}))}));
}
/// <summary>
/// Fifth link: returns a non-false argument, else tries slot 11 on the cached value.
/// </summary>
object g38_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(env.Bindings[0].Value, false)) ? env.Bindings[0].Value : Bounce(new Procedure("anonymous", env, new System.Func<LexicalEnvironment,object[],object>(g39_anonymous)).Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[11].Value).Call(new object[] {env.Parent.Parent.Parent.Parent.Parent.Bindings[1].Value}))}));
}
/// <summary>
/// Sixth link: returns a non-false argument, else tries slot 10 on the cached value.
/// </summary>
object g39_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(env.Bindings[0].Value, false)) ? env.Bindings[0].Value : Bounce(new Procedure("anonymous", env, new System.Func<LexicalEnvironment,object[],object>(g40_anonymous)).Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[10].Value).Call(new object[] {env.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[1].Value}))}));
}
/// <summary>
/// Seventh link: returns a non-false argument, else tries slot 9 on the cached value, now reached
/// seven frames up.
/// </summary>
object g40_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(env.Bindings[0].Value, false)) ? env.Bindings[0].Value : Bounce(new Procedure("anonymous", env, new System.Func<LexicalEnvironment,object[],object>(g41_anonymous)).Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[9].Value).Call(new object[] {env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[1].Value}))}));
}
/// <summary>
/// Eighth link: returns a non-false argument, else tries slot 8, the last predicate in the chain.
/// </summary>
object g41_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(env.Bindings[0].Value, false)) ? env.Bindings[0].Value : Bounce(new Procedure("anonymous", env, new System.Func<LexicalEnvironment,object[],object>(g42_anonymous)).Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[8].Value).Call(new object[] {env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[1].Value}))}));
}
/// <summary>
/// Last link: there are no more predicates, so it returns false when slot 8 also returned false.
/// That makes g13_read_tokens take its pair-building branch.
/// </summary>
object g42_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(env.Bindings[0].Value, false)) ? env.Bindings[0].Value : false;
}
/// <summary>
/// Returns IsEOFObject's answer for the single argument, after the usual exact-arity check.
/// </summary>
object g11_eof_object_(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'eof-object?'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'eof-object?'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return IsEOFObject(env.Bindings[0].Value);
}
/// <summary>
/// Applies slot 5 to the argument, then returns slot 4 on that result as a trampoline thunk rather
/// than calling it, so the caller must bounce the result.
/// </summary>
object g9_read_from_string(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'read-from-string'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'read-from-string'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{ return ((Procedure)env.Parent.Bindings[4].Value).Call(new object[] {Bounce(((Procedure)env.Parent.Bindings[5].Value).Call(new object[] {env.Bindings[0].Value}))}); }));
}
/// <summary>
/// The only method here with a lower bound alone: any number of arguments of at least one is
/// accepted. Arguments after the first are gathered into a list by ConsFromArray starting at index
/// 1, which g7_anonymous can reach through its parent frame.
/// </summary>
object g6_peek_char(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 2);
 if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'peek-char'.  Expected at least 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = ConsFromArray(args, 1);
  // Slot 2 is called with the gathered list and two 0d values, and its result becomes
  // g7_anonymous's argument.
  return Bounce(new Procedure("anonymous", env, new System.Func<LexicalEnvironment,object[],object>(g7_anonymous)).Call(new object[] {Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[] {env.Bindings[1].Value,0d,0d}))}));
}
/// <summary>
/// Calls PeekChar with the first argument of g6_peek_char, reached through env.Parent, and the
/// value slot 2 produced.
/// </summary>
object g7_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return PeekChar(env.Parent.Bindings[0].Value,env.Bindings[0].Value);
}
/// <summary>
/// Exactly one argument is required, and it is passed straight to ReadChar, whose result is
/// returned unchanged.
/// </summary>
object g4_read_char(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'read-char'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'read-char'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return ReadChar(env.Bindings[0].Value);
}
}
}
