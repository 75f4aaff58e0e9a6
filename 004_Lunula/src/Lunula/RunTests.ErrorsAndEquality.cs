/*
 * Implements a group of Lunula procedures as compiled methods on a LunulaModule: equality and
 * truth predicates, error signalling and handling, exit and quit, a trace printer, and bodies that
 * build assert and trace forms as lists. Each method receives its caller's lexical environment and
 * an argument array, checks the arity, and stores the arguments in a fresh LexicalEnvironment. It
 * reaches other procedures through ToplevelLookupBinding at call time. Nested closures are created
 * as Procedure objects over the current environment, so their bodies read outer arguments through
 * env.Parent. Calls in tail position return a Trampoline rather than calling directly, while calls
 * whose value is needed go through Lunula.Bounce, which turns a possible Trampoline into a value.
 */
using System;
using Lunula;

namespace Lunula {
	public partial class g2143____test_run_tests_lun : LunulaModule {
		
		/// <summary>
		/// Builds, one cons per cell, the list (let ((v e)) (unless v (error 'assert "ASSERT
		/// FAILED: ~A != ~A" v 'e))), where v is this call's argument and e is the first binding of
		/// the enclosing environment. The result is a form to be evaluated later, not a check run
		/// here. Every argument array whose second slot is never assigned passes null as the tail,
		/// and that null ends the list.
		/// </summary>
		private object g797_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
			// Arity pattern shared by every method here: the environment is sized to the parameter
			// count, surplus or missing arguments raise LunulaException naming the procedure, and
			// the arguments are copied into Bindings by position.
			if(args.Length > 1)
				throw new LunulaException("Too many arguments given to function " +
				"'anonymous" + 
				"'.  Expected 1 but got " + args.Length);
			if(args.Length < 1)
				throw new LunulaException("Too few arguments given to function " +
				"'anonymous" + 
				"'.  Expected 1 but got " + args.Length);
			env.Bindings[0].Value = args[0];
			
				// g2145 becomes (let . body): its car is the let symbol and its cdr is filled in
				// at the very end from g2147.
				Procedure g2144 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2145 = new object[(2)];
				g2145[0] = g525_let;
				Procedure g2146 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2147 = new object[(2)];
				Procedure g2148 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2149 = new object[(2)];
				Procedure g2150 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2151 = new object[(2)];
				// The binding pair (v e) is wrapped in one more cons, giving the let its binding
				// list ((v e)).
				g2151[0] = env.Bindings[0].Value;
				Procedure g2152 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2153 = new object[(2)];
				g2153[0] = env.Parent.Bindings[0].Value;
				g2151[1] = Lunula.Bounce(g2152.Call(g2153));
				g2149[0] = Lunula.Bounce(g2150.Call(g2151));
				g2147[0] = Lunula.Bounce(g2148.Call(g2149));
				// Second part of the let: the unless form, whose test is v and whose action is the
				// error call built below.
				Procedure g2154 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2155 = new object[(2)];
				Procedure g2156 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2157 = new object[(2)];
				g2157[0] = g798_unless;
				Procedure g2158 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2159 = new object[(2)];
				g2159[0] = env.Bindings[0].Value;
				Procedure g2160 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2161 = new object[(2)];
				Procedure g2162 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2163 = new object[(2)];
				g2163[0] = g74_error;
				Procedure g2164 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2165 = new object[(2)];
				Procedure g2166 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2167 = new object[(2)];
				// (quote assert) gives the error call its first argument as a literal symbol
				// rather than a variable reference.
				g2167[0] = g113_quote;
				Procedure g2168 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2169 = new object[(2)];
				g2169[0] = g561_assert;
				g2167[1] = Lunula.Bounce(g2168.Call(g2169));
				g2165[0] = Lunula.Bounce(g2166.Call(g2167));
				Procedure g2170 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2171 = new object[(2)];
				// Message template with two ~A slots; the arguments that follow it in the form are
				// v and (quote e).
				g2171[0] = "ASSERT FAILED: ~A != ~A";
				Procedure g2172 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2173 = new object[(2)];
				g2173[0] = env.Bindings[0].Value;
				Procedure g2174 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2175 = new object[(2)];
				Procedure g2176 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2177 = new object[(2)];
				g2177[0] = g113_quote;
				Procedure g2178 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2179 = new object[(2)];
				g2179[0] = env.Parent.Bindings[0].Value;
				g2177[1] = Lunula.Bounce(g2178.Call(g2179));
				g2175[0] = Lunula.Bounce(g2176.Call(g2177));
				g2173[1] = Lunula.Bounce(g2174.Call(g2175));
				// The remaining assignments close the nested lists from the inside out; each cons
				// is called only after its array's slots are set, so this order must be kept.
				g2171[1] = Lunula.Bounce(g2172.Call(g2173));
				g2165[1] = Lunula.Bounce(g2170.Call(g2171));
				g2163[1] = Lunula.Bounce(g2164.Call(g2165));
				g2161[0] = Lunula.Bounce(g2162.Call(g2163));
				g2159[1] = Lunula.Bounce(g2160.Call(g2161));
				g2157[1] = Lunula.Bounce(g2158.Call(g2159));
				g2155[0] = Lunula.Bounce(g2156.Call(g2157));
				g2147[1] = Lunula.Bounce(g2154.Call(g2155));
				g2145[1] = Lunula.Bounce(g2146.Call(g2147));
				return Lunula.Bounce(g2144.Call(g2145));
		}
		
		/// <summary>
		/// Returns true exactly when the argument is Equal to false. Truth is tested the same way
		/// throughout this file: a value counts as true unless it is Equal to false.
		/// </summary>
		private object g792_not(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
			if(args.Length > 1)
				throw new LunulaException("Too many arguments given to function " +
				"'not" + 
				"'.  Expected 1 but got " + args.Length);
			if(args.Length < 1)
				throw new LunulaException("Too few arguments given to function " +
				"'not" + 
				"'.  Expected 1 but got " + args.Length);
			env.Bindings[0].Value = args[0];
			
				return Equal(env.Bindings[0].Value, false);
		}
		
		/// <summary>
		/// Tests both arguments with the g237_cons_ binding. g782 checks the first result and, when
		/// it is not false, tail-calls g785 on the second, so the combined value is true only when
		/// both tests pass; otherwise it is the first false result. Control then passes to ase or
		/// asf of an hf object built over this environment.
		/// </summary>
		private object g779_equal_(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 2);
			if(args.Length > 2)
				throw new LunulaException("Too many arguments given to function " +
				"'equal?" + 
				"'.  Expected 2 but got " + args.Length);
			if(args.Length < 2)
				throw new LunulaException("Too few arguments given to function " +
				"'equal?" + 
				"'.  Expected 2 but got " + args.Length);
			env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
			
				Procedure g2168 = new Lunula.Procedure("anonymous",env, new Func<LexicalEnvironment, object[], object>(g782_anonymous));
				object[] g2169 = new object[(1)];
				// The g237_cons_ result for the first argument is bounced here, because g782 needs
				// it as a value rather than as a pending call.
				g2169[0] = Lunula.Bounce(((Procedure)ToplevelLookupBinding(g237_cons_).Value).Call(new object [] { env.Bindings[0].Value }));
				// Each branch is a lambda invoked at once so it can sit inside the conditional
				// expression. env is captured so the hf object sees both arguments.
				return !Equal(Lunula.Bounce(g2168.Call(g2169)), false) ? new System.Func<object>(() => {
						return new hf() { env = env, asd = this }.ase();
					}).Invoke() : new System.Func<object>(() => {
						return new hf() { env = env, asd = this }.asf();
					}).Invoke();
		}
		
		/// <summary>
		/// Chains a test result with a recursive equal? on the tails. A false argument is returned
		/// as it is. Otherwise the method calls the g778_equal_ binding on the cdrs of the
		/// enclosing environment's first two bindings and passes that result to g791, which turns
		/// any non-false value into true. Example: with enclosing bindings (1 2) and (1 2) and a
		/// true argument, it compares (2) with (2).
		/// </summary>
		private object g788_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
			if(args.Length > 1)
				throw new LunulaException("Too many arguments given to function " +
				"'anonymous" + 
				"'.  Expected 1 but got " + args.Length);
			if(args.Length < 1)
				throw new LunulaException("Too few arguments given to function " +
				"'anonymous" + 
				"'.  Expected 1 but got " + args.Length);
			env.Bindings[0].Value = args[0];
			
				if(Equal(env.Bindings[0].Value, false))
					return env.Bindings[0].Value;
				else {
					Procedure g2170 = new Lunula.Procedure("anonymous",env, new Func<LexicalEnvironment, object[], object>(g791_anonymous));
					object[] g2171 = new object[(1)];
					object[] g2172 = g2171;
					int g2173 = 0;
					Procedure g2174 = (Procedure)ToplevelLookupBinding(g778_equal_).Value;
					object[] g2175 = new object[(2)];
					object[] g2176 = g2175;
					int g2177 = 0;
					Procedure g2178 = (Procedure)ToplevelLookupBinding(g241_cdr).Value;
					object[] g2179 = new object[(1)];
					g2179[0] = env.Parent.Bindings[0].Value;
					g2176[0] = Lunula.Bounce(g2178.Call(g2179));
					object[] g2180 = g2175;
					int g2181 = 1;
					Procedure g2182 = (Procedure)ToplevelLookupBinding(g241_cdr).Value;
					object[] g2183 = new object[(1)];
					g2183[0] = env.Parent.Bindings[1].Value;
					g2180[1] = Lunula.Bounce(g2182.Call(g2183));
					// The recursive equal? runs to completion here through Bounce; only the final
					// call to g791 is left to the trampoline.
					g2172[0] = Lunula.Bounce(g2174.Call(g2175));
					return (new Trampoline(g2170, g2171));
				}
		}
		
		/// <summary>
		/// Normalizes a truth value: any non-false argument becomes the boolean true, and a false
		/// one is returned unchanged.
		/// </summary>
		private object g791_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
			if(args.Length > 1)
				throw new LunulaException("Too many arguments given to function " +
				"'anonymous" + 
				"'.  Expected 1 but got " + args.Length);
			if(args.Length < 1)
				throw new LunulaException("Too few arguments given to function " +
				"'anonymous" + 
				"'.  Expected 1 but got " + args.Length);
			env.Bindings[0].Value = args[0];
			return !Equal(env.Bindings[0].Value, false) ? true : env.Bindings[0].Value;
		}
		
		/// <summary>
		/// Short-circuit and of two g237_cons_ tests. If the first result, this argument, is false,
		/// it is returned unchanged. Otherwise the second argument of equal?, reached as
		/// env.Parent.Bindings[1] because this closure was created in equal?'s environment, is
		/// tested and handed to g785 as a tail call.
		/// </summary>
		private object g782_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
			if(args.Length > 1)
				throw new LunulaException("Too many arguments given to function " +
				"'anonymous" + 
				"'.  Expected 1 but got " + args.Length);
			if(args.Length < 1)
				throw new LunulaException("Too few arguments given to function " +
				"'anonymous" + 
				"'.  Expected 1 but got " + args.Length);
			env.Bindings[0].Value = args[0];
			return !Equal(env.Bindings[0].Value, false) ? new System.Func<object>(() => {
					Procedure g2184 = new Lunula.Procedure("anonymous",env, new Func<LexicalEnvironment, object[], object>(g785_anonymous));
					object[] g2185 = new object[(1)];
					g2185[0] = Lunula.Bounce(((Procedure)ToplevelLookupBinding(g237_cons_).Value).Call(new object [] { env.Parent.Bindings[1].Value }));
					return (new Trampoline(g2184, g2185));
				}).Invoke() : env.Bindings[0].Value;
		}
		
		/// <summary>
		/// Same normalization as g791: true for any non-false value, otherwise the false value
		/// itself, which becomes the test result inside equal?.
		/// </summary>
		private object g785_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
			if(args.Length > 1)
				throw new LunulaException("Too many arguments given to function " +
				"'anonymous" + 
				"'.  Expected 1 but got " + args.Length);
			if(args.Length < 1)
				throw new LunulaException("Too few arguments given to function " +
				"'anonymous" + 
				"'.  Expected 1 but got " + args.Length);
			env.Bindings[0].Value = args[0];
			return !Equal(env.Bindings[0].Value, false) ? true : env.Bindings[0].Value;
		}
		
		/// <summary>
		/// Forwards both arguments unchanged, as a tail call, to whatever the g135_eq_ binding
		/// holds at call time, so eqv? answers exactly as that binding does.
		/// </summary>
		private object g776_eqv_(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 2);
			if(args.Length > 2)
				throw new LunulaException("Too many arguments given to function " +
				"'eqv?" + 
				"'.  Expected 2 but got " + args.Length);
			if(args.Length < 2)
				throw new LunulaException("Too few arguments given to function " +
				"'eqv?" + 
				"'.  Expected 2 but got " + args.Length);
			env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
			
				return (new Trampoline(((Procedure)ToplevelLookupBinding(g135_eq_).Value), new object[] { env.Bindings[0].Value, env.Bindings[1].Value }));
		}
		
		/// <summary>
		/// Compares directly with the module's Equal helper and returns its result without going
		/// through any top-level binding.
		/// </summary>
		private object g773_eq_(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 2);
			if(args.Length > 2)
				throw new LunulaException("Too many arguments given to function " +
				"'eq?" + 
				"'.  Expected 2 but got " + args.Length);
			if(args.Length < 2)
				throw new LunulaException("Too few arguments given to function " +
				"'eq?" + 
				"'.  Expected 2 but got " + args.Length);
			env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
			
				return Equal(env.Bindings[0].Value, env.Bindings[1].Value);
		}
		
		/// <summary>
		/// Takes the cdr of the first argument and passes it to g767. Example: given the list (x a
		/// b), g767 receives (a b). The second argument stays stored in this environment.
		/// </summary>
		private object g766_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 2);
			if(args.Length > 2)
				throw new LunulaException("Too many arguments given to function " +
				"'anonymous" + 
				"'.  Expected 2 but got " + args.Length);
			if(args.Length < 2)
				throw new LunulaException("Too few arguments given to function " +
				"'anonymous" + 
				"'.  Expected 2 but got " + args.Length);
			env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
			
				// The closure is built over this environment, so g767 and everything nested in it
				// can reach these bindings through Parent links.
				Procedure g2186 = new Lunula.Procedure("anonymous",env, new Func<LexicalEnvironment, object[], object>(g767_anonymous));
				object[] g2187 = new object[(1)];
				Procedure g2188 = (Procedure)ToplevelLookupBinding(g241_cdr).Value;
				object[] g2189 = new object[(1)];
				g2189[0] = env.Bindings[0].Value;
				g2187[0] = Lunula.Bounce(g2188.Call(g2189));
				return (new Trampoline(g2186, g2187));
		}
		
		private object g767_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
			// Tail-calls g768 with an empty string as its first argument and this list as its
			// second. g768 is created over this environment, so its env.Parent.Bindings[0] is this
			// same list.
			if(args.Length > 1)
				throw new LunulaException("Too many arguments given to function " +
				"'anonymous" + 
				"'.  Expected 1 but got " + args.Length);
			if(args.Length < 1)
				throw new LunulaException("Too few arguments given to function " +
				"'anonymous" + 
				"'.  Expected 1 but got " + args.Length);
			env.Bindings[0].Value = args[0];
			return (new Trampoline(new Lunula.Procedure("anonymous",env, new Func<LexicalEnvironment, object[], object>(g768_anonymous)), new object[] { "", env.Bindings[0].Value }));
		}
		
		/// <summary>
		/// Returns the list (trace (string-append s " " fmt) item ...), where s is the first
		/// argument, fmt joins the strings g771 makes for each item of the second argument, and the
		/// items themselves follow. Example: s is "" and the items are (a b); g771 yields "a=~A "
		/// and "b=~A ", fmt is "a=~A b=~A ", and a and b follow as the values for those slots.
		/// </summary>
		private object g768_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 2);
			if(args.Length > 2)
				throw new LunulaException("Too many arguments given to function " +
				"'anonymous" + 
				"'.  Expected 2 but got " + args.Length);
			if(args.Length < 2)
				throw new LunulaException("Too few arguments given to function " +
				"'anonymous" + 
				"'.  Expected 2 but got " + args.Length);
			env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
			
				Procedure g2190 = (Procedure)ToplevelLookupBinding(g264_string_).Value;
				object[] g2191 = new object[(1)];
				Procedure g2192 = (Procedure)ToplevelLookupBinding(g78_car).Value;
				object[] g2193 = new object[(1)];
				g2193[0] = env.Parent.Bindings[0].Value;
				g2191[0] = Lunula.Bounce(g2192.Call(g2193));
				object var777_name_is_string = !Equal(Lunula.Bounce(g2190.Call(g2191)), false) ? new System.Func<object>(() => {
						return Equal(env.Parent.Bindings[0].Value, g758_trace) ? g758_trace : new System.Func<object>(() => {
								Procedure g2194 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
								object[] g2195 = new object[(2)];
								g2195[0] = g269_string_append;
								object[] g2196 = g2195;
								int g2197 = 1;
								Procedure g2198 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
								object[] g2199 = new object[(2)];
								object[] g2200 = g2199;
								int g2201 = 0;
								Procedure g2202 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
								object[] g2203 = new object[(2)];
								g2203[0] = env.Bindings[0].Value;
								object[] g2204 = g2203;
								int g2205 = 1;
								Procedure g2206 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
								object[] g2207 = new object[(2)];
								g2207[0] = " ";
								object[] g2208 = g2207;
								int g2209 = 1;
								Procedure g2210 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
								object[] g2211 = new object[(2)];
								g2211[0] = Lunula.Bounce(((Procedure)ToplevelLookupBinding(g447_apply).Value).Call(new object [] { ToplevelLookupBinding(g269_string_append).Value, Lunula.Bounce(((Procedure)ToplevelLookupBinding(g443_map).Value).Call(new object [] {new Lunula.Procedure("anonymous",env, new Func<LexicalEnvironment, object[], object>(g771_anonymous)), env.Bindings[1].Value })) }));
								g2208[1] = Lunula.Bounce(g2210.Call(g2211));
								g2204[1] = Lunula.Bounce(g2206.Call(g2208));
								g2200[0] = Lunula.Bounce(g2202.Call(g2204));
								g2196[0] = Lunula.Bounce(g2198.Call(g2200));
								object[] g2212 = g2195;
								int g2213 = 1;
								Procedure g2214 = (Procedure)ToplevelLookupBinding(g435_append).Value;
								object[] g2215 = new object[(2)];
								g2215[0] = env.Bindings[1].Value;
								g2212[1] = Lunula.Bounce(g2214.Call(g2215));
								return Lunula.Bounce(g2194.Call(g2195));
							}).Invoke();
					}).Invoke() : false;
				// The returned form has trace as its head, the string-append call as its second
				// element, and the items after that.
				Procedure g2250 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2251 = new object[(2)];
				g2251[0] = g758_trace;
				Procedure g2252 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2253 = new object[(2)];
				Procedure g2254 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2255 = new object[(2)];
				g2255[0] = g269_string_append;
				Procedure g2256 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2257 = new object[(2)];
				g2257[0] = env.Bindings[0].Value;
				Procedure g2258 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2259 = new object[(2)];
				g2259[0] = " ";
				Procedure g2260 = (Procedure)ToplevelLookupBinding(g59_cons).Value;
				object[] g2261 = new object[(2)];
				// apply with string-append joins the per-item strings produced by map into one
				// format string. Example: ("a=~A " "b=~A ") becomes "a=~A b=~A ".
				g2261[0] = Lunula.Bounce(((Procedure)ToplevelLookupBinding(g447_apply).Value).Call(new object [] { ToplevelLookupBinding(g269_string_append).Value, Lunula.Bounce(((Procedure)ToplevelLookupBinding(g443_map).Value).Call(new object [] {new Lunula.Procedure("anonymous",env, new Func<LexicalEnvironment, object[], object>(g771_anonymous)), env.Bindings[1].Value })) }));
				g2259[1] = Lunula.Bounce(g2260.Call(g2261));
				g2257[1] = Lunula.Bounce(g2258.Call(g2259));
				g2255[1] = Lunula.Bounce(g2256.Call(g2257));
				g2253[0] = Lunula.Bounce(g2254.Call(g2255));
				// The result of append on the item list becomes the tail after the string-append
				// form, so the items follow it one by one instead of as one nested list.
				Procedure g2262 = (Procedure)ToplevelLookupBinding(g435_append).Value;
				object[] g2263 = new object[(2)];
				g2263[0] = env.Bindings[1].Value;
				g2253[1] = Lunula.Bounce(g2262.Call(g2263));
				g2251[1] = Lunula.Bounce(g2252.Call(g2253));
				return Lunula.Bounce(g2250.Call(g2251));
		}
		
		/// <summary>
		/// Turns one item into the text "&lt;item&gt;=~A ": format with "~A" renders the item, and
		/// the literal "=~A " leaves a slot for its value. Example: the symbol a gives "a=~A ".
		/// </summary>
		private object g771_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
			if(args.Length > 1)
				throw new LunulaException("Too many arguments given to function " +
				"'anonymous" + 
				"'.  Expected 1 but got " + args.Length);
			if(args.Length < 1)
				throw new LunulaException("Too few arguments given to function " +
				"'anonymous" + 
				"'.  Expected 1 but got " + args.Length);
			env.Bindings[0].Value = args[0];
			
				Procedure g2216 = (Procedure)ToplevelLookupBinding(g269_string_append).Value;
				object[] g2217 = new object[(2)];
				Procedure g2218 = (Procedure)ToplevelLookupBinding(g267_format).Value;
				object[] g2219 = new object[(2)];
				g2219[0] = "~A";
g2219[1] = env.Bindings[0].Value;
				g2217[0] = Lunula.Bounce(g2218.Call(g2219));
				g2217[1] = "=~A ";
				return (new Trampoline(g2216, g2217));
		}
		
		/// <summary>
		/// Accepts any number of arguments, gathers them into a list with ConsFromArray, and passes
		/// the current error port to g760, which does the printing.
		/// </summary>
		private object g759_trace(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
			if(args.Length < 0)
				throw new LunulaException("Too few arguments given to function " +
				"'trace" + 
				"'.  Expected at least 0 but got " + args.Length);
			env.Bindings[0].Value = ConsFromArray(args, 0);
			return (new Trampoline(new Lunula.Procedure("anonymous",env, new Func<LexicalEnvironment, object[], object>(g760_anonymous)), new object[] { Lunula.Bounce(((Procedure)ToplevelLookupBinding(g696_current_error_port).Value).Call(new object[] {  })) }));
		}
		
		/// <summary>
		/// Writes one trace line to the given port: the prefix "TRACE: ", then format applied to
		/// the gathered arguments, so the first is the template and the rest fill it, then a
		/// newline. It finally tail-calls flush-output on the port. Example: arguments ("x=~A " 5)
		/// print TRACE: x=5 and then a newline.
		/// </summary>
		private object g760_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
			if(args.Length > 1)
				throw new LunulaException("Too many arguments given to function " +
				"'anonymous" + 
				"'.  Expected 1 but got " + args.Length);
			if(args.Length < 1)
				throw new LunulaException("Too few arguments given to function " +
				"'anonymous" + 
				"'.  Expected 1 but got " + args.Length);
			env.Bindings[0].Value = args[0];
			
				Procedure g2220 = (Procedure)ToplevelLookupBinding(g242_display).Value;
				object[] g2221 = new object[(2)];
				g2221[0] = "TRACE: ";
g2221[1] = env.Bindings[0].Value;
				// The results of the display and newline calls are kept in locals only so that
				// each call runs in sequence; nothing reads them.
				object var762_x = Lunula.Bounce(g2220.Call(g2221));
				Procedure g2222 = (Procedure)ToplevelLookupBinding(g242_display).Value;
				object[] g2223 = new object[(2)];
				// apply spreads the gathered list into format's arguments. That list lives in
				// trace's environment, which is this closure's parent.
				g2223[0] = Lunula.Bounce(((Procedure)ToplevelLookupBinding(g447_apply).Value).Call(new object [] { ToplevelLookupBinding(g267_format).Value, env.Parent.Bindings[0].Value }));
g2223[1] = env.Bindings[0].Value;
				object var763_x = Lunula.Bounce(g2222.Call(g2223));
				Procedure g2224 = (Procedure)ToplevelLookupBinding(g254_newline).Value;
				object[] g2225 = new object[(1)];
				g2225[0] = env.Bindings[0].Value;
				object var764_x = Lunula.Bounce(g2224.Call(g2225));
				Procedure g2226 = (Procedure)ToplevelLookupBinding(g222_flush_output).Value;
				object[] g2227 = new object[(1)];
				g2227[0] = env.Bindings[0].Value;
				return (new Trampoline(g2226, g2227));
		}
		
		/// <summary>
		/// Ends the program with code 0 by tail-calling the exit binding. The code is passed as the
		/// double 0.0, as numbers are throughout this file.
		/// </summary>
		private object g756_quit(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 0);
			if(args.Length > 0)
				throw new LunulaException("Too many arguments given to function " +
				"'quit" + 
				"'.  Expected 0 but got " + args.Length);
			if(args.Length < 0)
				throw new LunulaException("Too few arguments given to function " +
				"'quit" + 
				"'.  Expected 0 but got " + args.Length);
			return (new Trampoline(((Procedure)ToplevelLookupBinding(g748_exit).Value), new object[] { 0.0 }));
		}
		
		/// <summary>
		/// First checks the code with the g265_number_ binding and hands the result to g752, then
		/// calls Lunula.Exit with the original argument. When the check returns false, g752 calls
		/// Lunula.Exit(0.0) itself before this method reaches its own Lunula.Exit call.
		/// </summary>
		private object g749_exit(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
			if(args.Length > 1)
				throw new LunulaException("Too many arguments given to function " +
				"'exit" + 
				"'.  Expected 1 but got " + args.Length);
			if(args.Length < 1)
				throw new LunulaException("Too few arguments given to function " +
				"'exit" + 
				"'.  Expected 1 but got " + args.Length);
			env.Bindings[0].Value = args[0];
			
				object var751_x = Lunula.Bounce(new Lunula.Procedure("anonymous",env, new Func<LexicalEnvironment, object[], object>(g752_anonymous)).Call(new object [] { Lunula.Bounce(((Procedure)ToplevelLookupBinding(g265_number_).Value).Call(new object[] {  env.Bindings[0].Value })) }));
				return Lunula.Exit(env.Bindings[0].Value);
		}
		
		/// <summary>
		/// Acts only when its argument is false, that is, when the not binding returns a non-false
		/// value. In that case it runs g754 with no arguments and then calls Lunula.Exit(0.0);
		/// otherwise it returns false.
		/// </summary>
		private object g752_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
			if(args.Length > 1)
				throw new LunulaException("Too many arguments given to function " +
				"'anonymous" + 
				"'.  Expected 1 but got " + args.Length);
			if(args.Length < 1)
				throw new LunulaException("Too few arguments given to function " +
				"'anonymous" + 
				"'.  Expected 1 but got " + args.Length);
			env.Bindings[0].Value = args[0];
			
				Procedure g2228 = (Procedure)ToplevelLookupBinding(g90_not).Value;
				object[] g2229 = new object[(1)];
				g2229[0] = env.Bindings[0].Value;
				return (!Equal(Lunula.Bounce(g2228.Call(g2229)), false) ? new System.Func<object>(() => {
						object var753_x = new Lunula.Procedure("anonymous",env, new Func<LexicalEnvironment, object[], object>(g754_anonymous)).Call(new object [] {  });
						return Lunula.Exit(0.0);
					}).Invoke() : false);
		}
		
		/// <summary>
		/// Checks that both arguments are procedures and calls error, with g743_handle_error as the
		/// first argument and a message, for each one that is not. It then returns
		/// Lunula.CatchError with the function and the handler.
		/// </summary>
		private object g744_handle_error(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 2);
			if(args.Length > 2)
				throw new LunulaException("Too many arguments given to function " +
				"'handle-error" + 
				"'.  Expected 2 but got " + args.Length);
			if(args.Length < 2)
				throw new LunulaException("Too few arguments given to function " +
				"'handle-error" + 
				"'.  Expected 2 but got " + args.Length);
			env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
			
				Procedure g2230 = (Procedure)ToplevelLookupBinding(g90_not).Value;
				object[] g2231 = new object[(1)];
				Procedure g2232 = (Procedure)ToplevelLookupBinding(g266_procedure_).Value;
				object[] g2233 = new object[(1)];
				g2233[0] = env.Bindings[0].Value;
				g2231[0] = Lunula.Bounce(g2232.Call(g2233));
				object var746_x = !Equal(Lunula.Bounce(g2230.Call(g2231)), false) ? new System.Func<object>(() => {
						Procedure g2234 = (Procedure)ToplevelLookupBinding(g74_error).Value;
						object[] g2235 = new object[(2)];
						g2235[0] = g743_handle_error;
g2235[1] = "fun ~A is not a function";
						return Lunula.Bounce(g2234.Call(g2235));
					}).Invoke() : false;
				Procedure g2236 = (Procedure)ToplevelLookupBinding(g90_not).Value;
				object[] g2237 = new object[(1)];
				Procedure g2238 = (Procedure)ToplevelLookupBinding(g266_procedure_).Value;
				object[] g2239 = new object[(1)];
				g2239[0] = env.Bindings[1].Value;
				g2237[0] = Lunula.Bounce(g2238.Call(g2239));
				object var747_x = !Equal(Lunula.Bounce(g2236.Call(g2237)), false) ? new System.Func<object>(() => {
						Procedure g2240 = (Procedure)ToplevelLookupBinding(g74_error).Value;
						object[] g2241 = new object[(2)];
						g2241[0] = g743_handle_error;
g2241[1] = "hander-fun ~A is not a function";
						return Lunula.Bounce(g2240.Call(g2241));
					}).Invoke() : false;
				// Argument order matters: the first binding is the function and the second is the
				// handler, matching the two messages above.
				return Lunula.CatchError(env.Bindings[0].Value, env.Bindings[1].Value);
		}
		
		/// <summary>
		/// Variadic. The arguments are gathered into a list; arg-ref picks items 0 and 1, and
		/// arg-rest takes the items from index 2 on. The three values go to g740. arg-ref also
		/// receives g741_unspecified for item 0 and "An error has occured" for item 1 as an extra
		/// third argument. Example: ('read "bad ~A" 7) gives g740 the values read, "bad ~A" and
		/// (7).
		/// </summary>
		private object g739_error(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
			if(args.Length < 0)
				throw new LunulaException("Too few arguments given to function " +
				"'error" + 
				"'.  Expected at least 0 but got " + args.Length);
			env.Bindings[0].Value = ConsFromArray(args, 0);
			return (new Trampoline(new Lunula.Procedure("anonymous",env, new Func<LexicalEnvironment, object[], object>(g740_anonymous)), new object[] { Lunula.Bounce(((Procedure)ToplevelLookupBinding(g10_arg_ref).Value).Call(new object[] {  env.Bindings[0].Value, 0.0, g741_unspecified })), Lunula.Bounce(((Procedure)ToplevelLookupBinding(g10_arg_ref).Value).Call(new object[] {  env.Bindings[0].Value, 1.0, "An error has occured" })), Lunula.Bounce(((Procedure)ToplevelLookupBinding(g688_arg_rest).Value).Call(new object[] {  env.Bindings[0].Value, 2.0 })) }));
		}
		
		/// <summary>
		/// Builds the message "&lt;who&gt;: &lt;text&gt;", where text is format applied to the
		/// template and the remaining arguments, and tail-calls the error-handler binding with that
		/// one string. Example: who read, template "bad ~A" and rest (7) give "read: bad 7".
		/// </summary>
		private object g740_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 3);
			if(args.Length > 3)
				throw new LunulaException("Too many arguments given to function " +
				"'anonymous" + 
				"'.  Expected 3 but got " + args.Length);
			if(args.Length < 3)
				throw new LunulaException("Too few arguments given to function " +
				"'anonymous" + 
				"'.  Expected 3 but got " + args.Length);
			env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
env.Bindings[2].Value = args[2];
			
				Procedure g2242 = (Procedure)ToplevelLookupBinding(g737_error_handler).Value;
				object[] g2243 = new object[(1)];
				Procedure g2244 = (Procedure)ToplevelLookupBinding(g267_format).Value;
				object[] g2245 = new object[(3)];
				g2245[0] = "~A: ~A";
g2245[1] = env.Bindings[0].Value;
				Procedure g2246 = (Procedure)ToplevelLookupBinding(g447_apply).Value;
				object[] g2247 = new object[(3)];
				g2247[0] = ToplevelLookupBinding(g267_format).Value;
g2247[1] = env.Bindings[1].Value;
g2247[2] = env.Bindings[2].Value;
				// apply takes format, the template and the rest list, so each element of the list
				// becomes a separate format argument.
				g2245[2] = Lunula.Bounce(g2246.Call(g2247));
				g2243[0] = Lunula.Bounce(g2244.Call(g2245));
				return (new Trampoline(g2242, g2243));
		}
		
		/// <summary>
		/// Passes its single argument straight to the module's Fail helper and returns whatever
		/// that helper returns.
		/// </summary>
		private object g735_fail(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
			if(args.Length > 1)
				throw new LunulaException("Too many arguments given to function " +
				"'fail" + 
				"'.  Expected 1 but got " + args.Length);
			if(args.Length < 1)
				throw new LunulaException("Too few arguments given to function " +
				"'fail" + 
				"'.  Expected 1 but got " + args.Length);
			env.Bindings[0].Value = args[0];
			return Fail(env.Bindings[0].Value);
		}
		
		/// <summary>
		/// Parses the argument with the g718_parse_path_string binding, takes the car of the parsed
		/// result, and tail-calls g732 with it. The closure is created over this environment, so
		/// g732 can still reach the original argument.
		/// </summary>
		private object g731_pathname_directory(Lunula.LexicalEnvironment penv, object[] args) {
			LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
			if(args.Length > 1)
				throw new LunulaException("Too many arguments given to function " +
				"'pathname-directory" + 
				"'.  Expected 1 but got " + args.Length);
			if(args.Length < 1)
				throw new LunulaException("Too few arguments given to function " +
				"'pathname-directory" + 
				"'.  Expected 1 but got " + args.Length);
			env.Bindings[0].Value = args[0];
			
				return (new Trampoline(new Lunula.Procedure("anonymous",env, new Func<LexicalEnvironment, object[], object>(g732_anonymous)), new object[] { Lunula.Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(new object[] {  Lunula.Bounce(((Procedure)ToplevelLookupBinding(g718_parse_path_string).Value).Call(new object[] {  env.Bindings[0].Value })) })) }));
		}
	}
}
