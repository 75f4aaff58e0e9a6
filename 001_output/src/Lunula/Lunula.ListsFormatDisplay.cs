/*
 * Implements list, pair, format and display procedures for a Scheme-style runtime. Each method
 * builds a LexicalEnvironment for its arguments and reaches shared procedures through numbered
 * slots of the parent frame, calling them through Procedure.Call. Most call results pass through
 * Bounce. Several methods return a pair tagged Symbol.TRAMPOLINE holding a thunk instead of a
 * finished value, so their callers must bounce the result. Nested anonymous procedures reach outer
 * frames by walking Parent a fixed number of times, so each must be built at the nesting depth its
 * indexing expects.
 */
using System;

namespace Lunula {
	public partial class Lunula {
		private Object g311_assoc(LexicalEnvironment penv, Object[] args) {
			// Frame for the key (binding 0) and the list (binding 1); the helpers named _rest and
			// _match read both through the captured env.
			LexicalEnvironment env = new LexicalEnvironment(penv, 2);
			env.Bindings[0].Value = args[0];
			env.Bindings[1].Value = args[1];
			// When the slot-62 procedure answers false for the list, slot 117 compares slot 26
			// applied twice to the list against the key. A false comparison defers to the rest
			// branch, anything else to the match branch, and both come back as trampoline pairs. A
			// non-false slot-62 answer returns false.
			return (true == Equal(Bounce(((Procedure)env.Parent.Bindings[62].Value).Call(new [] {env.Bindings[1].Value})), false))  ? ((true == Equal(Bounce(((Procedure)env.Parent.Bindings[117].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new [] {env.Bindings[1].Value}))})), env.Bindings[0].Value})), false)) ? Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g311_assoc_rest(env)))  : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g311_assoc_match(env))))  : (Object)false;
		}
		private Object g309_reduce(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 3);
			env.Bindings[0].Value = args[0];
			env.Bindings[1].Value = args[1];
			env.Bindings[2].Value = args[2];
			// A slot-62 answer other than false ends the walk and returns the accumulator in
			// binding 2 unchanged. Otherwise the step runs as a trampoline thunk, so a long list
			// does not deepen the C# stack.
			return (false == Equal(Bounce(((Procedure)env.Parent.Bindings[62].Value).Call(new [] {env.Bindings[1].Value})), false))  ? env.Bindings[2].Value  : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g309_reduce_step(env)));
		}
		private Object g307_map(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 2);
			env.Bindings[0].Value = args[0];
			env.Bindings[1].Value = args[1];
			// While slot 62 answers false, conses the function's result on slot 26 of the list
			// onto the result of slot 114 on the function and slot 63 of the list; otherwise the
			// result is null. The recursion goes through whatever procedure sits in slot 114, not
			// a direct C# call, and it is not trampolined, so each element adds stack depth.
			return (true == Equal(Bounce(((Procedure)env.Parent.Bindings[62].Value).Call(new [] {env.Bindings[1].Value})), false))  ? Cons.MakeCons(Bounce(((Procedure)env.Bindings[0].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new [] {env.Bindings[1].Value}))})), Bounce(((Procedure)env.Parent.Bindings[114].Value).Call(new [] {env.Bindings[0].Value, Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(new [] {env.Bindings[1].Value}))})))  : null;
		}
		private Object g304_for_each(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 2);
			env.Bindings[0].Value = args[0];
			env.Bindings[1].Value = args[1];
			// Slot 30 is applied to the slot-62 answer before the test, and the step helper is
			// called directly rather than deferred. The result is false whenever the step is
			// skipped.
			return (false == Equal(Bounce(((Procedure)env.Parent.Bindings[30].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[62].Value).Call(new [] {env.Bindings[1].Value}))})), false))  ? g304_for_each_step(env) : false;
		}
		private Object g302_member(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 2);
			env.Bindings[0].Value = args[0];
			env.Bindings[1].Value = args[1];
			// Slot 40 compares the sought item (binding 0) with slot 26 of the list; a non-false
			// result selects the found branch, otherwise the rest branch continues the search.
			// When slot 62 answers non-false for the list, the result is false.
			return (true == Equal(Bounce(((Procedure)env.Parent.Bindings[62].Value).Call(new [] {env.Bindings[1].Value})), false))  ? ((false == Equal(Bounce(((Procedure)env.Parent.Bindings[40].Value).Call(new [] {env.Bindings[0].Value, Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new [] {env.Bindings[1].Value}))})), false))  ? g302_member_found(env) : g302_member_rest(env))  : false;
		}
		private Object g300_append(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 2);
			env.Bindings[0].Value = args[0];
			env.Bindings[1].Value = args[1];
			// Only the first list is taken apart, through slots 26 and 63, with slot 113 handling
			// the rest of it. The second list becomes the tail as-is and is not copied, so later
			// mutation of it shows through the result. When slot 62 answers non-false for the
			// first argument, the second argument is returned directly.
			return (true == Equal(Bounce(((Procedure)env.Parent.Bindings[62].Value).Call(new [] {env.Bindings[0].Value})), false))  ? Cons.MakeCons(Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new [] {env.Bindings[0].Value})), Bounce(((Procedure)env.Parent.Bindings[113].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(new [] {env.Bindings[0].Value})), env.Bindings[1].Value})))  : env.Bindings[1].Value;
		}
		private Object g298_butlast(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			// Two slot-62 tests guard the step: one on the argument and one on slot 63 of it. If
			// either answers non-false, the result is null.
			return (true == Equal(Bounce(((Procedure)env.Parent.Bindings[62].Value).Call(new [] {env.Bindings[0].Value})), false))  ? ((true == Equal(Bounce(((Procedure)env.Parent.Bindings[62].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(new [] {env.Bindings[0].Value}))})), false))  ? g298_butlast_step(env) : null)  : null;
		}
		private Object g296_last(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			// A non-false slot-62 answer on slot 63 of the argument selects the found branch, and
			// a false one keeps walking through the rest branch. A non-false answer on the
			// argument itself gives null.
			return (true == Equal(Bounce(((Procedure)env.Parent.Bindings[62].Value).Call(new [] {env.Bindings[0].Value})), false))  ? ((false == Equal(Bounce(((Procedure)env.Parent.Bindings[62].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(new [] {env.Bindings[0].Value}))})), false))  ? g296_last_found(env) : g296_last_rest(env))  : null;
		}
		private Object g294_list(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			// Variadic: every argument from index 0 is gathered by ConsFromArray and returned as
			// the result.
			env.Bindings[0].Value = ConsFromArray(args, 0);
			return env.Bindings[0].Value;
		}
		private Object g292_cddddr(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			// Like every accessor down to caar below, this one returns a trampoline pair whose
			// thunk runs the matching _body helper, so the value exists only after the caller
			// bounces it.
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g292_cddddr_body(env))));
		}
		private Object g290_cdddar(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g290_cdddar_body(env))));
		}
		private Object g288_cddadr(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g288_cddadr_body(env))));
		}
		private Object g286_cddaar(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g286_cddaar_body(env))));
		}
		private Object g284_cdaddr(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g284_cdaddr_body(env))));
		}
		private Object g282_cdadar(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g282_cdadar_body(env))));
		}
		private Object g280_cdaadr(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g280_cdaadr_body(env))));
		}
		private Object g278_cdaaar(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g278_cdaaar_body(env))));
		}
		private Object g276_cadddr(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g276_cadddr_body(env))));
		}
		private Object g274_caddar(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g274_caddar_body(env))));
		}
		private Object g272_cadadr(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g272_cadadr_body(env))));
		}
		private Object g270_cadaar(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g270_cadaar_body(env))));
		}
		private Object g268_caaddr(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g268_caaddr_body(env))));
		}
		private Object g266_caadar(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g266_caadar_body(env))));
		}
		private Object g264_caaadr(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g264_caaadr_body(env))));
		}
		private Object g262_caaaar(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g262_caaaar_body(env))));
		}
		private Object g260_cdddr(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g260_cdddr_body(env))));
		}
		private Object g258_cddar(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g258_cddar_body(env))));
		}
		private Object g256_cdadr(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g256_cdadr_body(env))));
		}
		private Object g254_cdaar(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g254_cdaar_body(env))));
		}
		private Object g252_caddr(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g252_caddr_body(env))));
		}
		private Object g250_cadar(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g250_cadar_body(env))));
		}
		private Object g248_caadr(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g248_caadr_body(env))));
		}
		private Object g246_caaar(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g246_caaar_body(env))));
		}
		private Object g244_cddr(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g244_cddr_body(env))));
		}
		private Object g242_cdar(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g242_cdar_body(env))));
		}
		private Object g240_cadr(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g240_cadr_body(env))));
		}
		private Object g238_caar(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g238_caar_body(env))));
		}
		private Object g236_set_cdr_(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 2);
			env.Bindings[0].Value = args[0];
			env.Bindings[1].Value = args[1];
			// Returns whatever Cons.SetCdr returns; no check is made on the first argument here.
			return( Cons.SetCdr(env.Bindings[0].Value, env.Bindings[1].Value) );
		}
		private Object g234_set_car_(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 2);
			env.Bindings[0].Value = args[0];
			env.Bindings[1].Value = args[1];
			// Same shape as set-cdr!, delegating to Cons.SetCar.
			return( Cons.SetCar(env.Bindings[0].Value, env.Bindings[1].Value) );
		}
		private Object g232_cdr(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.Cdr(env.Bindings[0].Value) );
		}
		private Object g230_car(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return( Cons.Car(env.Bindings[0].Value) );
		}
		private Object g228_cons(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 2);
			env.Bindings[0].Value = args[0];
			env.Bindings[1].Value = args[1];
			return( Cons.MakeCons(env.Bindings[0].Value, env.Bindings[1].Value) );
		}
		private Object g226_null_(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			// Yields a C# bool that is true only for a null reference, the same null that map and
			// butlast return at their base cases.
			return(env.Bindings[0].Value == null);
		}
		private Object g223_cons_(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			// A runtime type test; null is not a Cons, so this yields false for null.
			return(env.Bindings[0].Value is Cons);
		}
		private Object g213_list_(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			// Passes the slot-61 result on the argument to g220, whose frame has this one as its
			// parent.
			return(Bounce(new Procedure("anonymous", env, g220_anonymous).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[61].Value).Call(new [] {env.Bindings[0].Value}))})));
		}
		private Object g220_anonymous(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			// Returns its argument if it is not false. Otherwise it applies slot 62 to the outer
			// argument, read through env.Parent, and passes that to g221. The slot table here is
			// two parents up because this frame sits under g213's frame.
			return (false == Equal(env.Bindings[0].Value, false))  ? env.Bindings[0].Value  : Bounce(new Procedure("anonymous", env, g221_anonymous).Call(new [] {Bounce(((Procedure)env.Parent.Parent.Bindings[62].Value).Call(new [] {env.Parent.Bindings[0].Value}))}));
		}
		private Object g221_anonymous(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			// Returns its argument unless it is false, in which case it returns false.
			return (false == Equal(env.Bindings[0].Value, false))  ? env.Bindings[0].Value  : false;
		}
		private Object g185_format(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 2);
			env.Bindings[0].Value = args[0];
			// Binding 0 holds the first argument and binding 1 holds the remaining arguments
			// gathered from index 1 by ConsFromArray.
			env.Bindings[1].Value = ConsFromArray(args, 1);
			// Slot 79 is called with no arguments, and its result becomes binding 0 of g186's
			// frame.
			return(Bounce(new Procedure("anonymous", env, g186_anonymous).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[79].Value).Call(new Object[0]))})));
		}
		private Object g186_anonymous(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 2);
			env.Bindings[0].Value = args[0];
			// The loop procedure is stored in this frame before the body runs, so the body and the
			// loop itself can find it at binding 1 of this frame.
			env.Bindings[1].Value = new Procedure("loop", env, g187_loop);
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => g186_anonymous_body(env))));
		}
		private Object g187_loop(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 2);
			env.Bindings[0].Value = args[0];
			env.Bindings[1].Value = args[1];
			// Three Parent steps go from the loop frame through g186's and g185's frames to the
			// slot table. When slot 62 answers false for binding 0, slot 31 tests slot 26 of it
			// against the '~' character and picks the tilde or next branch; otherwise the done
			// branch runs.
			return (true == Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[62].Value).Call(new [] {env.Bindings[0].Value})), false))  ? ((false == Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[31].Value).Call(new [] {Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[26].Value).Call(new [] {env.Bindings[0].Value})), '~'})), false))  ? g187_loop_tilde(env) : g187_loop_next(env))  : g187_loop_done(env);
		}
		private Object g189_anonymous(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			// Four Parent steps reach the slot table, so this procedure must be built one frame
			// below a loop frame. Characters are tested in order: 'a' or 'A', then 's' or 'S',
			// then '%', then '~', and anything else falls to the other branch. For the input 'S',
			// the 'a' test and the 'A' fallback in g196 and g197 both give false, then g205
			// retries with 'S' after 's' fails, so the s branch runs.
			return (false == Equal(Bounce(new Procedure("anonymous", env, g196_anonymous).Call(new [] {Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[40].Value).Call(new [] {env.Bindings[0].Value, 'a'}))})), false))  ? g189_anonymous_a(env)
				: (false == Equal(Bounce(new Procedure("anonymous", env, g205_anonymous).Call(new [] {Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[40].Value).Call(new [] {env.Bindings[0].Value, 's'}))})), false))  ? g189_anonymous_s(env)
				: (false == Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[40].Value).Call(new [] {env.Bindings[0].Value, '%'})), false))  ? g189_anonymous_percent(env)
				: (false == Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[40].Value).Call(new [] {env.Bindings[0].Value, '~'})), false))  ? g189_anonymous_tilde(env) : g189_anonymous_other(env);
		}
		private Object g205_anonymous(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			// Retries the slot-40 test with 'S' against g189's argument, read through env.Parent.
			// Five Parent steps are needed here because this frame adds one level below g189.
			return (false == Equal(env.Bindings[0].Value, false))  ? env.Bindings[0].Value  : Bounce(new Procedure("anonymous", env, g206_anonymous).Call(new [] {Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Bindings[40].Value).Call(new [] {env.Parent.Bindings[0].Value, 'S'}))}));
		}
		private Object g206_anonymous(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			// Returns its argument unless it is false, in which case it returns false.
			return (false == Equal(env.Bindings[0].Value, false))  ? env.Bindings[0].Value  : false;
		}
		private Object g196_anonymous(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			// Does for 'A' what g205 does for 'S', giving the 'a' branch its second case.
			return (false == Equal(env.Bindings[0].Value, false))  ? env.Bindings[0].Value  : Bounce(new Procedure("anonymous", env, g197_anonymous).Call(new [] {Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Bindings[40].Value).Call(new [] {env.Parent.Bindings[0].Value, 'A'}))}));
		}
		private Object g197_anonymous(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			// Returns its argument unless it is false, in which case it returns false.
			return (false == Equal(env.Bindings[0].Value, false))  ? env.Bindings[0].Value  : false;
		}
		private Object g183_display(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 2);
			env.Bindings[0].Value = args[0];
			env.Bindings[1].Value = ConsFromArray(args, 1);
			// Slot 2 receives the list of optional arguments, the double 0d, and the result of
			// calling slot 49 with no arguments. Its result becomes binding 0 of g184's frame,
			// which has this frame as its parent.
			return(Bounce(new Procedure("anonymous", env, g184_anonymous).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new [] {env.Bindings[1].Value, 0d, Bounce(((Procedure)env.Parent.Bindings[49].Value).Call(new Object[0]))}))})));
		}
	}
}
