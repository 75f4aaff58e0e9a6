using System;

namespace Lunula {
	public partial class Lunula {
		/// <summary>
		/// Miss on this entry: the search continues on the tail (slot 63) through parent slot 116.
		/// The key stays first and the list second, matching g311_assoc's own frame.
		/// </summary>
		private Object g311_assoc_rest(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[116].Value).Call(new [] {env.Bindings[0].Value, Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(new [] {env.Bindings[1].Value}))});
		}
		/// <summary>
		/// Hit: returns the list head itself, so the caller gets the matching entry rather than a
		/// flag.
		/// </summary>
		private Object g311_assoc_match(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[26].Value).Call(new [] {env.Bindings[1].Value});
		}
		/// <summary>
		/// Only the outer call of env[0] is in tail position. The rest is folded first through slot
		/// 115 and bounced eagerly, so C# stack depth grows with list length. If 26 and 63 take
		/// head and tail, (1 2 3) with init 0 becomes f(1, f(2, f(3, 0))): a right fold.
		/// </summary>
		private Object g309_reduce_step(LexicalEnvironment env) {
			return ((Procedure)env.Bindings[0].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new [] {env.Bindings[1].Value})), Bounce(((Procedure)env.Parent.Bindings[115].Value).Call(new [] {env.Bindings[0].Value, Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(new [] {env.Bindings[1].Value})), env.Bindings[2].Value}))});
		}
		/// <summary>
		/// The head's side effect runs and its result is discarded before the rest is queued. This
		/// keeps elements in list order and gives each step constant stack.
		/// </summary>
		private Object g304_for_each_step(LexicalEnvironment env) {
			Bounce(((Procedure)env.Bindings[0].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new [] {env.Bindings[1].Value}))}));
			// Deferred as a TRAMPOLINE pair instead of being called here, so a long list does not
			// nest C# calls. The tail itself is computed now.
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => ((Procedure)env.Parent.Bindings[53].Value).Call(new [] {env.Bindings[0].Value, Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(new [] {env.Bindings[1].Value}))}))));
		}
		/// <summary>
		/// Returns the sublist that starts at the match, not true. Callers can reach later elements
		/// from it, and it is never false for a hit.
		/// </summary>
		private Object g302_member_found(LexicalEnvironment env) {
			return env.Bindings[1].Value;
		}
		/// <summary>
		/// Tail-position retry on the rest of the list, deferred like the other loops here, so
		/// member walks any length in constant stack.
		/// </summary>
		private Object g302_member_rest(LexicalEnvironment env) {
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => ((Procedure)env.Parent.Bindings[43].Value).Call(new [] {env.Bindings[0].Value, Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(new [] {env.Bindings[1].Value}))}))));
		}
		/// <summary>
		/// Copies the head into a fresh pair and recurses eagerly on the tail. The input list is
		/// never shared or modified, but depth grows with length.
		/// </summary>
		private Object g298_butlast_step(LexicalEnvironment env) {
			return Cons.MakeCons(Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new [] {env.Bindings[0].Value})), Bounce(((Procedure)env.Parent.Bindings[112].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(new [] {env.Bindings[0].Value}))})));
		}
		/// <summary>
		/// Reached only when the tail is empty, so the head is the final element.
		/// </summary>
		private Object g296_last_found(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[26].Value).Call(new [] {env.Bindings[0].Value});
		}
		/// <summary>
		/// Deferred so that finding the last element of a long list uses constant stack.
		/// </summary>
		private Object g296_last_rest(LexicalEnvironment env) {
			return( Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => ((Procedure)env.Parent.Bindings[111].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(new [] {env.Bindings[0].Value}))}))));
		}
		/// <summary>
		/// Four-letter accessors reuse a three-letter accessor from a parent slot for the inner
		/// part and apply slot 63 (or 26 below) last. Slots 87 to 94 must keep the order these
		/// bodies assume. Only the inner call is bounced; the outer result is returned as is and
		/// may itself be a TRAMPOLINE pair.
		/// </summary>
		private Object g292_cddddr_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[63].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[94].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g290_cdddar_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[63].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[93].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g288_cddadr_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[63].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[92].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g286_cddaar_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[63].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[91].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g284_cdaddr_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[63].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[90].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g282_cdadar_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[63].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[89].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g280_cdaadr_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[63].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[88].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g278_cdaaar_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[63].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[87].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		/// <summary>
		/// Same layout as above, with slot 26 as the final step.
		/// </summary>
		private Object g276_cadddr_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[26].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[94].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g274_caddar_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[26].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[93].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g272_cadadr_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[26].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[92].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g270_cadaar_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[26].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[91].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g268_caaddr_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[26].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[90].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g266_caadar_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[26].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[89].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g264_caaadr_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[26].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[88].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g262_caaaar_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[26].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[87].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		/// <summary>
		/// Three-letter accessors compose the two-letter accessors in slots 77, 78, 85 and 86 with
		/// slot 26 or 63 as the final step.
		/// </summary>
		private Object g260_cdddr_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[63].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[77].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g258_cddar_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[63].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[86].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g256_cdadr_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[63].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[78].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g254_cdaar_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[63].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[85].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g252_caddr_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[26].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[77].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g250_cadar_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[26].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[86].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g248_caadr_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[26].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[78].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g246_caaar_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[26].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[85].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		/// <summary>
		/// Two-letter accessors apply the single-step procedures in slots 26 and 63 twice, inner
		/// one first.
		/// </summary>
		private Object g244_cddr_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[63].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g242_cdar_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[63].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g240_cadr_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[26].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		private Object g238_caar_body(LexicalEnvironment env) {
			return ((Procedure)env.Parent.Bindings[26].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new [] {env.Bindings[0].Value}))});
		}
		/// <summary>
		/// Here env is the frame of g186_anonymous: Bindings[1] is the loop procedure, Parent is
		/// format's frame, and Parent.Parent holds the shared slots. The loop starts on slot 54
		/// applied to format's first argument, with format's remaining arguments as the second
		/// value.
		/// </summary>
		private Object g186_anonymous_body(LexicalEnvironment env) {
			return ((Procedure)env.Bindings[1].Value).Call(new [] {Bounce(((Procedure)env.Parent.Parent.Bindings[54].Value).Call(new [] {env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value});
		}
		/// <summary>
		/// Each branch builds a new ef that receives only the current loop frame and this instance,
		/// so no state carries over between iterations except through env.
		/// </summary>
		private Object g187_loop_tilde(LexicalEnvironment env) {
			return new ef() { env = env, xc = this }.xe();
		}
		private Object g187_loop_next(LexicalEnvironment env) {
			return new ef() { env = env, xc = this }.xf();
		}
		private Object g187_loop_done(LexicalEnvironment env) {
			return new ef() { env = env, xc = this }.xd();
		}
		/// <summary>
		/// Directive branches follow the same pattern with eg; the order of the tests in
		/// g189_anonymous decides which helper runs.
		/// </summary>
		private Object g189_anonymous_a(LexicalEnvironment env) {
			return new eg() { env = env, xj = this }.xk();
		}
		private Object g189_anonymous_s(LexicalEnvironment env) {
			return new eg() { env = env, xj = this }.xl();
		}
		private Object g189_anonymous_percent(LexicalEnvironment env) {
			return new eg() { env = env, xj = this }.xm();
		}
		private Object g189_anonymous_tilde(LexicalEnvironment env) {
			return new eg() { env = env, xj = this }.xn();
		}
		private Object g189_anonymous_other(LexicalEnvironment env) {
			return new eg() { env = env, xj = this }.xo();
		}
		/// <summary>
		/// The closure frame's parent is display's frame, so Parent.Bindings[0] is display's first
		/// argument and Parent.Parent holds the shared slots. The tests run in order (71, 61, 69)
		/// and the first value other than false picks the branch, so a value matching several tests
		/// always takes the earliest one.
		/// </summary>
		private Object g184_anonymous(LexicalEnvironment penv, Object[] args) {
			eh closure = new eh();
			closure.env = new LexicalEnvironment(penv, 1);
			closure.env.Bindings[0].Value = args[0];
			return (false == Equal(Bounce(((Procedure)closure.env.Parent.Parent.Bindings[71].Value).Call(new [] {closure.env.Parent.Bindings[0].Value})), false))  ? closure.xy()
				: (false == Equal(Bounce(((Procedure)closure.env.Parent.Parent.Bindings[61].Value).Call(new [] {closure.env.Parent.Bindings[0].Value})), false))  ? closure.xz()
				: (false == Equal(Bounce(((Procedure)closure.env.Parent.Parent.Bindings[69].Value).Call(new [] {closure.env.Parent.Bindings[0].Value})), false))  ? closure.ya() : closure.yb();
		}
		/// <summary>
		/// Counts are doubles (0d, 1d), like other numbers in this runtime. The recursive count on
		/// the tail is bounced eagerly, so stack depth grows with length, and only the final slot
		/// 119 call is deferred. A three-element list reduces to 1 + (1 + (1 + 0)) = 3d if slot 119
		/// adds.
		/// </summary>
		private Object g312_list_length(LexicalEnvironment penv, Object[] args) {
			LexicalEnvironment env = new LexicalEnvironment(penv, 1);
			env.Bindings[0].Value = args[0];
			return (false == Equal(Bounce(((Procedure)env.Parent.Bindings[62].Value).Call(new [] {env.Bindings[0].Value})), false))  ? 0d  : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<Object>(() => ((Procedure)env.Parent.Bindings[119].Value).Call(new [] {1d, Bounce(((Procedure)env.Parent.Bindings[118].Value).Call(new [] {Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(new [] {env.Bindings[0].Value}))}))})));
		}
	}
}
