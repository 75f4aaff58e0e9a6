/*
 * Methods of the partial class Lunula that each act as the body of an interpreted procedure, with
 * the signature (parent environment, argument array). Each one builds a fresh LexicalEnvironment
 * under penv with a fixed number of slots, checks the argument count and throws LunulaException on
 * a mismatch, and stores the arguments in slots from 0 upward. It then either calls other
 * procedures, found by slot index in ancestor environments, or picks a branch. Many return a pair
 * headed by Symbol.TRAMPOLINE that holds a delegate, so the remaining work runs only when a caller
 * invokes it. All lookups depend on fixed nesting depths and slot positions, so moving where a
 * procedure is created breaks every Parent chain inside it.
 */
namespace Lunula {
	public partial class Lunula {
		/// <summary>
		/// Takes exactly one argument. It makes three calls in order, each on the procedure in a
		/// slot of the environment three levels up. First it calls slot 68 with two values: the
		/// result of slot 79 applied to the literal "ERROR: ~A" and the argument, and the result of
		/// slot 161 called with no arguments. Then it calls slot 72 with a fresh slot-161 result.
		/// Finally it returns a trampoline pair around closure.ph.
		/// </summary>
		private object g1018_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			object step1;
			object step2;
			Lunula.g closure = new Lunula.g();
			// The new environment is a child of penv with one slot, so every Parent hop below
			// counts from penv. Parent.Parent.Parent here is two levels above penv.
			closure.env = new Lunula.LexicalEnvironment(penv, 1);
			// The two checks together enforce an exact count. For example, two arguments fail the
			// first check with "Expected 1 but got 2", and zero arguments fail the second.
			if (args.Length > 1)
				throw new Lunula.LunulaException(("Too many arguments given to function \'anonymous\'.  Expected 1 but got " + args.Length.ToString()));
			if (args.Length < 1)
				throw new Lunula.LunulaException(("Too few arguments given to function \'anonymous\'.  Expected 1 but got " + args.Length.ToString()));
			// The argument is stored in the environment, not in a local variable, so the delegate
			// returned at the end can still reach it through closure.env.
			closure.env.Bindings[0].Value = args[0];
			// The cast throws InvalidCastException if slot 68 holds anything other than a
			// Procedure. The same applies to every slot cast in this file.
			Lunula.Procedure g466 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[68].Value));
			object[] g465 = new object[2];
			// Both elements of the argument array are computed before slot 68 is called, and slot
			// 79 is evaluated before slot 161.
			g465[0] = Bounce(((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[79].Value)).Call(new object[] {
									"ERROR: ~A",
									closure.env.Bindings[0].Value}));
			g465[1] = Bounce(((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[161].Value)).Call(new object[] {
									}));
			step1 = Bounce(g466.Call(g465));
			Lunula.Procedure g463 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[72].Value));
			// Assigning a new one-element array, rather than overwriting element 0 of the old one,
			// leaves the array already handed to slot 68 untouched.
			g465 = new object[1];
			g465[0] = Bounce(((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[161].Value)).Call(new object[] {
									}));
			step2 = Bounce(g463.Call(g465));
			// The procedure's value is not computed here. The caller gets the TRAMPOLINE-tagged
			// pair and must invoke the delegate to finish.
			return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.ph));
		}
		
		/// <summary>
		/// Takes no arguments and makes four calls in order through slots of the environment three
		/// levels up. It calls slot 72 with the slot-161 result, then slot 68 with the literal
		/// "&gt; " and the slot-161 result. Next it calls slot 82 with a value built from slots
		/// 225, 4 and 231, plus the slot-161 result, and then calls slot 72 again. It finishes with
		/// a trampoline pair around closure.pi.
		/// </summary>
		private object g1013_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			object step1;
			object step2;
			object step3;
			object step4;
			Lunula.h closure = new Lunula.h();
			// A zero-slot environment is still created so that the delegates on closure share the
			// same parent chain.
			closure.env = new Lunula.LexicalEnvironment(penv, 0);
			if (args.Length > 0)
				throw new Lunula.LunulaException(("Too many arguments given to function \'anonymous\'.  Expected 0 but got " + args.Length.ToString()));
			if (args.Length < 0)
				throw new Lunula.LunulaException(("Too few arguments given to function \'anonymous\'.  Expected 0 but got " + args.Length.ToString()));
			Lunula.Procedure g596 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[72].Value));
			object[] g595 = new object[1];
			// Slot 161 is called again for each use rather than cached, so every call receives a
			// freshly computed value.
			g595[0] = Bounce(((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[161].Value)).Call(new object[] {
									}));
			step1 = Bounce(g596.Call(g595));
			Lunula.Procedure g593 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[68].Value));
			g595 = new object[2];
			g595[0] = "> ";
			g595[1] = Bounce(((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[161].Value)).Call(new object[] {
									}));
			step2 = Bounce(g593.Call(g595));
			Lunula.Procedure g590 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[82].Value));
			g595 = new object[2];
			// Evaluated inside out: slot 4 is called with no arguments first. Its result and the
			// raw value in slot 231, which is read but not called, become the two arguments to
			// slot 225.
			g595[0] = Bounce(((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[225].Value)).Call(new object[] {
									Bounce(((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[4].Value)).Call(new object[] {
										})),
									closure.env.Parent.Parent.Parent.Bindings[231].Value}));
			g595[1] = Bounce(((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[161].Value)).Call(new object[] {
									}));
			step3 = Bounce(g590.Call(g595));
			Lunula.Procedure g588 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[72].Value));
			g595 = new object[1];
			g595[0] = Bounce(((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[161].Value)).Call(new object[] {
									}));
			step4 = Bounce(g588.Call(g595));
			return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.pi));
		}
		
		/// <summary>
		/// Accepts any number of arguments, including none. All of them go through ConsFromArray
		/// from index 0 and are stored as one value in slot 0. It then returns a trampoline pair
		/// around closure.pk, which also holds this instance in pj.
		/// </summary>
		private object g1007_eval(Lunula.LexicalEnvironment penv, object[] args) {
			Lunula.i closure = new Lunula.i();
			closure.pj = this;
			closure.env = new Lunula.LexicalEnvironment(penv, 1);
			if (args.Length < 0)
				throw new Lunula.LunulaException(("Too few arguments given to function \'eval\'.  Expected at least 0 but got " + args.Length.ToString()));
			closure.env.Bindings[0].Value = ConsFromArray(args, 0);
			return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.pk));
		}
		
		/// <summary>
		/// Takes exactly two arguments and makes a three-way choice on the first one, using
		/// procedures two levels up. If slot 75 yields a non-false value, it runs closure.pm.
		/// Otherwise it tries slot 175: a non-false result runs closure.pn, and false runs
		/// closure.po. The chosen delegate is invoked at once, and its result is returned directly,
		/// not wrapped in a trampoline pair.
		/// </summary>
		private object g1008_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			Lunula.j closure = new Lunula.j();
			closure.pl = this;
			closure.env = new Lunula.LexicalEnvironment(penv, 2);
			if (args.Length > 2)
				throw new Lunula.LunulaException(("Too many arguments given to function \'anonymous\'.  Expected 2 but got " + args.Length.ToString()));
			if (args.Length < 2)
				throw new Lunula.LunulaException(("Too few arguments given to function \'anonymous\'.  Expected 2 but got " + args.Length.ToString()));
			closure.env.Bindings[0].Value = args[0];
			closure.env.Bindings[1].Value = args[1];
			Lunula.Procedure g621 = ((Lunula.Procedure)(closure.env.Parent.Parent.Bindings[75].Value));
			object[] g620 = new object[1];
			g620[0] = closure.env.Bindings[0].Value;
			// The Equal(..., false) tests make the first branch the false case. Each ternary below
			// follows the same order: the delegate after "?" runs when the test returned false.
			if (Equal(Bounce(g621.Call(g620)), false))
				{
				Lunula.Procedure g618 = ((Lunula.Procedure)(closure.env.Parent.Parent.Bindings[175].Value));
				g620 = new object[1];
				g620[0] = closure.env.Bindings[0].Value;
				return (Equal(Bounce(g618.Call(g620)), false) ? new System.Func<object>(closure.po).Invoke() : new System.Func<object>(closure.pn).Invoke());}
			else
				{
				return new System.Func<object>(closure.pm).Invoke();}
		}
		
		/// <summary>
		/// Takes one argument and dispatches on it. It calls the procedure in slot 40, three levels
		/// up, with a pair (field, argument) for each of 18 fields in a fixed order, from
		/// g866_compile_only through g414_assert. The first test that does not return false selects
		/// the matching delegate, ps for the first field through qj for the last. If all 18 tests
		/// return false, it runs closure.qk. The order matters, because a match on an earlier field
		/// hides any later field that would also match.
		/// </summary>
		private object g1009_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			Lunula.k closure = new Lunula.k();
			closure.pr = this;
			closure.env = new Lunula.LexicalEnvironment(penv, 1);
			if (args.Length > 1)
				throw new Lunula.LunulaException(("Too many arguments given to function \'anonymous\'.  Expected 1 but got " + args.Length.ToString()));
			if (args.Length < 1)
				throw new Lunula.LunulaException(("Too few arguments given to function \'anonymous\'.  Expected 1 but got " + args.Length.ToString()));
			closure.env.Bindings[0].Value = args[0];
			Lunula.Procedure g625 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[40].Value));
			object[] g624 = new object[2];
			// The field goes first and the argument second in every test, so slot 40 must accept
			// that order.
			g624[0] = g866_compile_only;
			g624[1] = closure.env.Bindings[0].Value;
			// Example: if the test with g711_define is the first to return non-false, the five
			// earlier tests (compile_only, include, quasiquote, native_call) returned false, and
			// closure.pw runs.
			if (Equal(Bounce(g625.Call(g624)), false))
				{
				Lunula.Procedure g627 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[40].Value));
				g624 = new object[2];
				g624[0] = g867_include;
				g624[1] = closure.env.Bindings[0].Value;
				if (Equal(Bounce(g627.Call(g624)), false))
					{
					Lunula.Procedure g629 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[40].Value));
					g624 = new object[2];
					g624[0] = g84_quasiquote;
					g624[1] = closure.env.Bindings[0].Value;
					if (Equal(Bounce(g629.Call(g624)), false))
						{
						Lunula.Procedure g631 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[40].Value));
						g624 = new object[2];
						g624[0] = g868_native_call;
						g624[1] = closure.env.Bindings[0].Value;
						if (Equal(Bounce(g631.Call(g624)), false))
							{
							Lunula.Procedure g635 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[40].Value));
							g624 = new object[2];
							g624[0] = g711_define;
							g624[1] = closure.env.Bindings[0].Value;
							if (Equal(Bounce(g635.Call(g624)), false))
								{
								Lunula.Procedure g637 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[40].Value));
								g624 = new object[2];
								g624[0] = g809_lambda;
								g624[1] = closure.env.Bindings[0].Value;
								if (Equal(Bounce(g637.Call(g624)), false))
									{
									Lunula.Procedure g639 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[40].Value));
									g624 = new object[2];
									g624[0] = g662_if;
									g624[1] = closure.env.Bindings[0].Value;
									if (Equal(Bounce(g639.Call(g624)), false))
										{
										Lunula.Procedure g641 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[40].Value));
										g624 = new object[2];
										g624[0] = g148_begin;
										g624[1] = closure.env.Bindings[0].Value;
										if (Equal(Bounce(g641.Call(g624)), false))
											{
											Lunula.Procedure g643 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[40].Value));
											g624 = new object[2];
											g624[0] = g80_quote;
											g624[1] = closure.env.Bindings[0].Value;
											if (Equal(Bounce(g643.Call(g624)), false))
												{
												Lunula.Procedure g645 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[40].Value));
												g624 = new object[2];
												g624[0] = g870_set_;
												g624[1] = closure.env.Bindings[0].Value;
												if (Equal(Bounce(g645.Call(g624)), false))
													{
													Lunula.Procedure g647 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[40].Value));
													g624 = new object[2];
													g624[0] = g830_let;
													g624[1] = closure.env.Bindings[0].Value;
													if (Equal(Bounce(g647.Call(g624)), false))
														{
														Lunula.Procedure g649 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[40].Value));
														g624 = new object[2];
														g624[0] = g871_let_;
														g624[1] = closure.env.Bindings[0].Value;
														if (Equal(Bounce(g649.Call(g624)), false))
															{
															Lunula.Procedure g651 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[40].Value));
															g624 = new object[2];
															g624[0] = g632_unless;
															g624[1] = closure.env.Bindings[0].Value;
															if (Equal(Bounce(g651.Call(g624)), false))
																{
																Lunula.Procedure g653 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[40].Value));
																g624 = new object[2];
																g624[0] = g872_when;
																g624[1] = closure.env.Bindings[0].Value;
																if (Equal(Bounce(g653.Call(g624)), false))
																	{
																	Lunula.Procedure g655 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[40].Value));
																	g624 = new object[2];
																	g624[0] = g661_cond;
																	g624[1] = closure.env.Bindings[0].Value;
																	if (Equal(Bounce(g655.Call(g624)), false))
																		{
																		Lunula.Procedure g657 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[40].Value));
																		g624 = new object[2];
																		g624[0] = g479_and;
																		g624[1] = closure.env.Bindings[0].Value;
																		if (Equal(Bounce(g657.Call(g624)), false))
																			{
																			Lunula.Procedure g659 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[40].Value));
																			g624 = new object[2];
																			g624[0] = g648_or;
																			g624[1] = closure.env.Bindings[0].Value;
																			if (Equal(Bounce(g659.Call(g624)), false))
																				{
																				Lunula.Procedure g661 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Bindings[40].Value));
																				g624 = new object[2];
																				g624[0] = g414_assert;
																				g624[1] = closure.env.Bindings[0].Value;
																				// This is the last test. A non-false result runs qj,
																				// and false, meaning no field matched, runs the
																				// fallback qk.
																				return (Equal(Bounce(g661.Call(g624)), false) ? new System.Func<object>(closure.qk).Invoke() : new System.Func<object>(closure.qj).Invoke());
																				}
																			else
																				{
																				return new System.Func<object>(closure.qi).Invoke();
																				}
																			}
																		else
																			{
																			return new System.Func<object>(closure.qh).Invoke();
																			}
																		}
																	else
																		{
																		return new System.Func<object>(closure.qg).Invoke();
																		}
																	}
																else
																	{
																	return new System.Func<object>(closure.qf).Invoke();
																	}
																}
															else
																{
																return new System.Func<object>(closure.qe).Invoke();
																}
															}
														else
															{
															return new System.Func<object>(closure.qd).Invoke();
															}
														}
													else
														{
														return new System.Func<object>(closure.qc).Invoke();
														}
													}
												else
													{
													return new System.Func<object>(closure.qb).Invoke();
													}
												}
											else
												{
												return new System.Func<object>(closure.qa).Invoke();
												}
											}
										else
											{
											return new System.Func<object>(closure.pz).Invoke();
											}
										}
									else
										{
										return new System.Func<object>(closure.py).Invoke();
										}
									}
								else
									{
									return new System.Func<object>(closure.px).Invoke();
									}
								}
							else
								{
								return new System.Func<object>(closure.pw).Invoke();
								}
							}
						else
							{
							return new System.Func<object>(closure.pv).Invoke();
							}
						}
					else
						{
						return new System.Func<object>(closure.pu).Invoke();
						}
					}
				else
					{
					return new System.Func<object>(closure.pt).Invoke();
					}
				}
			else
				{
				return new System.Func<object>(closure.ps).Invoke();
				}
		}
		
		/// <summary>
		/// Takes two arguments and uses three slots: both arguments plus slot 2, which holds a new
		/// eval-body procedure. That procedure is built over this same environment, so g1004 sees
		/// these slots as its Parent. The method then returns a trampoline pair around closure.rf.
		/// </summary>
		private object g1003_eval_begin(Lunula.LexicalEnvironment penv, object[] args) {
			Lunula.l closure = new Lunula.l();
			closure.re = this;
			closure.env = new Lunula.LexicalEnvironment(penv, 3);
			if (args.Length > 2)
				throw new Lunula.LunulaException(("Too many arguments given to function \'eval-begin\'.  Expected 2 but got " + args.Length.ToString()));
			if (args.Length < 2)
				throw new Lunula.LunulaException(("Too few arguments given to function \'eval-begin\'.  Expected 2 but got " + args.Length.ToString()));
			closure.env.Bindings[0].Value = args[0];
			closure.env.Bindings[1].Value = args[1];
			// The procedure is created before the trampoline is returned, so closure.rf can find
			// it in slot 2 when it runs.
			closure.env.Bindings[2].Value = new Lunula.Procedure("eval-body", closure.env, new System.Func<Lunula.LexicalEnvironment, object[], object>(this.g1004_eval_body));
			return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.rf));
		}
		
		/// <summary>
		/// Takes one argument. Because it is created with eval-begin's environment, Parent is that
		/// environment, and Parent.Parent is the environment eval-begin was called with. It first
		/// tests the argument with slot 66 and runs closure.rg if the result is non-false.
		/// Otherwise it applies slot 66 to the result of slot 67 on the argument, running
		/// closure.rh on non-false and closure.ri on false.
		/// </summary>
		private object g1004_eval_body(Lunula.LexicalEnvironment penv, object[] args) {
			Lunula.m closure = new Lunula.m();
			closure.env = new Lunula.LexicalEnvironment(penv, 1);
			if (args.Length > 1)
				throw new Lunula.LunulaException(("Too many arguments given to function \'eval-body\'.  Expected 1 but got " + args.Length.ToString()));
			if (args.Length < 1)
				throw new Lunula.LunulaException(("Too few arguments given to function \'eval-body\'.  Expected 1 but got " + args.Length.ToString()));
			closure.env.Bindings[0].Value = args[0];
			Lunula.Procedure g666 = ((Lunula.Procedure)(closure.env.Parent.Parent.Bindings[66].Value));
			object[] g665 = new object[1];
			g665[0] = closure.env.Bindings[0].Value;
			if (Equal(Bounce(g666.Call(g665)), false))
				{
				Lunula.Procedure g671 = ((Lunula.Procedure)(closure.env.Parent.Parent.Bindings[66].Value));
				g665 = new object[1];
				// Slot 67 is applied first, and its result, not the argument itself, is what slot
				// 66 tests the second time.
				g665[0] = Bounce(((Lunula.Procedure)(closure.env.Parent.Parent.Bindings[67].Value)).Call(new object[] {
										closure.env.Bindings[0].Value}));
				return (Equal(Bounce(g671.Call(g665)), false) ? new System.Func<object>(closure.ri).Invoke() : new System.Func<object>(closure.rh).Invoke());}
			else
				{
				return new System.Func<object>(closure.rg).Invoke();}
		}
		
		/// <summary>
		/// Takes exactly two arguments, stores them in slots 0 and 1, and returns a trampoline pair
		/// around closure.rn. All further work is deferred until that delegate is invoked.
		/// </summary>
		private object g989_eval_lambda(Lunula.LexicalEnvironment penv, object[] args) {
			Lunula.o closure = new Lunula.o();
			closure.rm = this;
			closure.env = new Lunula.LexicalEnvironment(penv, 2);
			if (args.Length > 2)
				throw new Lunula.LunulaException(("Too many arguments given to function \'eval-lambda\'.  Expected 2 but got " + args.Length.ToString()));
			if (args.Length < 2)
				throw new Lunula.LunulaException(("Too few arguments given to function \'eval-lambda\'.  Expected 2 but got " + args.Length.ToString()));
			closure.env.Bindings[0].Value = args[0];
			closure.env.Bindings[1].Value = args[1];
			return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.rn));
		}
		
		/// <summary>
		/// Takes one argument, stores it in slot 0, and returns a trampoline pair around
		/// closure.rp.
		/// </summary>
		private object g990_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			Lunula.p closure = new Lunula.p();
			closure.ro = this;
			closure.env = new Lunula.LexicalEnvironment(penv, 1);
			if (args.Length > 1)
				throw new Lunula.LunulaException(("Too many arguments given to function \'anonymous\'.  Expected 1 but got " + args.Length.ToString()));
			if (args.Length < 1)
				throw new Lunula.LunulaException(("Too few arguments given to function \'anonymous\'.  Expected 1 but got " + args.Length.ToString()));
			closure.env.Bindings[0].Value = args[0];
			return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.rp));
		}
		
		/// <summary>
		/// Takes one argument, stores it in slot 0, and returns a trampoline pair around
		/// closure.rr.
		/// </summary>
		private object g991_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			Lunula.q closure = new Lunula.q();
			closure.rq = this;
			closure.env = new Lunula.LexicalEnvironment(penv, 1);
			if (args.Length > 1)
				throw new Lunula.LunulaException(("Too many arguments given to function \'anonymous\'.  Expected 1 but got " + args.Length.ToString()));
			if (args.Length < 1)
				throw new Lunula.LunulaException(("Too few arguments given to function \'anonymous\'.  Expected 1 but got " + args.Length.ToString()));
			closure.env.Bindings[0].Value = args[0];
			return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.rr));
		}
		
		/// <summary>
		/// Takes one argument, stores it in slot 0, and returns a trampoline pair around
		/// closure.rt.
		/// </summary>
		private object g992_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			Lunula.r closure = new Lunula.r();
			closure.rs = this;
			closure.env = new Lunula.LexicalEnvironment(penv, 1);
			if (args.Length > 1)
				throw new Lunula.LunulaException(("Too many arguments given to function \'anonymous\'.  Expected 1 but got " + args.Length.ToString()));
			if (args.Length < 1)
				throw new Lunula.LunulaException(("Too few arguments given to function \'anonymous\'.  Expected 1 but got " + args.Length.ToString()));
			closure.env.Bindings[0].Value = args[0];
			return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.rt));
		}
		
		/// <summary>
		/// Takes one argument and returns a new procedure, not a trampoline. The procedure wraps
		/// g994_anonymous and closes over a one-slot environment holding the argument. Each call
		/// yields a distinct procedure with its own captured value, which g994 reaches as its
		/// Parent.
		/// </summary>
		private object g993_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 1);
			if (args.Length > 1)
				throw new Lunula.LunulaException(("Too many arguments given to function \'anonymous\'.  Expected 1 but got " + args.Length.ToString()));
			if (args.Length < 1)
				throw new Lunula.LunulaException(("Too few arguments given to function \'anonymous\'.  Expected 1 but got " + args.Length.ToString()));
			localEnv.Bindings[0].Value = args[0];
			return new Lunula.Procedure("anonymous", localEnv, new System.Func<Lunula.LexicalEnvironment, object[], object>(this.g994_anonymous));
		}
		
		/// <summary>
		/// Accepts any number of arguments and packs them with ConsFromArray into slot 0. Slots 1
		/// and 2 receive eval-params and eval-defines procedures built over this environment, so
		/// both can read slot 0 and each other as Parent.Bindings. It then returns a trampoline
		/// pair around closure.rv.
		/// </summary>
		private object g994_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			Lunula.t closure = new Lunula.t();
			closure.ru = this;
			closure.env = new Lunula.LexicalEnvironment(penv, 3);
			if (args.Length < 0)
				throw new Lunula.LunulaException(("Too few arguments given to function \'anonymous\'.  Expected at least 0 but got " + args.Length.ToString()));
			closure.env.Bindings[0].Value = ConsFromArray(args, 0);
			// Both procedures must be stored before the trampoline is returned, because the
			// deferred code and the procedures themselves look them up by slot.
			closure.env.Bindings[1].Value = new Lunula.Procedure("eval-params", closure.env, new System.Func<Lunula.LexicalEnvironment, object[], object>(this.g995_eval_params));
			closure.env.Bindings[2].Value = new Lunula.Procedure("eval-defines", closure.env, new System.Func<Lunula.LexicalEnvironment, object[], object>(this.g997_eval_defines));
			return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.rv));
		}
		
		/// <summary>
		/// Takes one argument and makes two calls in sequence, then returns a trampoline pair
		/// around closure.rx. It calls the procedure in parent slot 1 with three arguments: slot 0
		/// five levels up, parent slot 0, and its own argument. Then it calls parent slot 2 with
		/// two arguments: slot 0 three levels up and its own argument. The first call finishes
		/// before the second starts.
		/// </summary>
		private object g999_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			object step1;
			object step2;
			Lunula.u closure = new Lunula.u();
			closure.rw = this;
			closure.env = new Lunula.LexicalEnvironment(penv, 1);
			if (args.Length > 1)
				throw new Lunula.LunulaException(("Too many arguments given to function \'anonymous\'.  Expected 1 but got " + args.Length.ToString()));
			if (args.Length < 1)
				throw new Lunula.LunulaException(("Too few arguments given to function \'anonymous\'.  Expected 1 but got " + args.Length.ToString()));
			closure.env.Bindings[0].Value = args[0];
			Lunula.Procedure g1003 = ((Lunula.Procedure)(closure.env.Parent.Bindings[1].Value));
			object[] g1002 = new object[3];
			// Five Parent hops reach a different environment from the three hops used below. Both
			// depths are fixed by where this procedure is created.
			g1002[0] = closure.env.Parent.Parent.Parent.Parent.Parent.Bindings[0].Value;
			g1002[1] = closure.env.Parent.Bindings[0].Value;
			g1002[2] = closure.env.Bindings[0].Value;
			step1 = Bounce(g1003.Call(g1002));
			Lunula.Procedure g1000 = ((Lunula.Procedure)(closure.env.Parent.Bindings[2].Value));
			g1002 = new object[2];
			g1002[0] = closure.env.Parent.Parent.Parent.Bindings[0].Value;
			g1002[1] = closure.env.Bindings[0].Value;
			step2 = Bounce(g1000.Call(g1002));
			return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.rx));
		}
		
		/// <summary>
		/// Takes exactly two arguments. It tests the first with slot 66, looked up seven
		/// environments up, and invokes closure.ry on a non-false result or closure.rz on false.
		/// The result is returned directly.
		/// </summary>
		private object g997_eval_defines(Lunula.LexicalEnvironment penv, object[] args) {
			Lunula.w closure = new Lunula.w();
			closure.env = new Lunula.LexicalEnvironment(penv, 2);
			if (args.Length > 2)
				throw new Lunula.LunulaException(("Too many arguments given to function \'eval-defines\'.  Expected 2 but got " + args.Length.ToString()));
			if (args.Length < 2)
				throw new Lunula.LunulaException(("Too few arguments given to function \'eval-defines\'.  Expected 2 but got " + args.Length.ToString()));
			closure.env.Bindings[0].Value = args[0];
			closure.env.Bindings[1].Value = args[1];
			// Seven Parent hops must land on the environment that holds slot 66. Adding or
			// removing a nesting level between there and here would read the wrong slot.
			Lunula.Procedure g1006 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[66].Value));
			object[] g1005 = new object[1];
			g1005[0] = closure.env.Bindings[0].Value;
			return (Equal(Bounce(g1006.Call(g1005)), false) ? new System.Func<object>(closure.rz).Invoke() : new System.Func<object>(closure.ry).Invoke());
		}
		
		/// <summary>
		/// Takes exactly three arguments and makes a three-way choice on the first, using
		/// procedures seven levels up. If slot 66 returns non-false, it runs closure.sc. Otherwise
		/// slot 75 decides: non-false runs closure.sd, and false runs closure.se. The chosen
		/// delegate runs immediately.
		/// </summary>
		private object g995_eval_params(Lunula.LexicalEnvironment penv, object[] args) {
			Lunula.y closure = new Lunula.y();
			closure.env = new Lunula.LexicalEnvironment(penv, 3);
			if (args.Length > 3)
				throw new Lunula.LunulaException(("Too many arguments given to function \'eval-params\'.  Expected 3 but got " + args.Length.ToString()));
			if (args.Length < 3)
				throw new Lunula.LunulaException(("Too few arguments given to function \'eval-params\'.  Expected 3 but got " + args.Length.ToString()));
			closure.env.Bindings[0].Value = args[0];
			closure.env.Bindings[1].Value = args[1];
			closure.env.Bindings[2].Value = args[2];
			Lunula.Procedure g1010 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[66].Value));
			object[] g1009 = new object[1];
			g1009[0] = closure.env.Bindings[0].Value;
			if (Equal(Bounce(g1010.Call(g1009)), false))
				{
				Lunula.Procedure g1013 = ((Lunula.Procedure)(closure.env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[75].Value));
				g1009 = new object[1];
				g1009[0] = closure.env.Bindings[0].Value;
				return (Equal(Bounce(g1013.Call(g1009)), false) ? new System.Func<object>(closure.se).Invoke() : new System.Func<object>(closure.sd).Invoke());}
			else
				{
				return new System.Func<object>(closure.sc).Invoke();}
		}
		
		/// <summary>
		/// Takes exactly two arguments, stores them in slots 0 and 1, and returns a trampoline pair
		/// around closure.si.
		/// </summary>
		private object g987_eval_call(Lunula.LexicalEnvironment penv, object[] args) {
			Lunula.z closure = new Lunula.z();
			closure.env = new Lunula.LexicalEnvironment(penv, 2);
			if (args.Length > 2)
				throw new Lunula.LunulaException(("Too many arguments given to function \'eval-call\'.  Expected 2 but got " + args.Length.ToString()));
			if (args.Length < 2)
				throw new Lunula.LunulaException(("Too few arguments given to function \'eval-call\'.  Expected 2 but got " + args.Length.ToString()));
			closure.env.Bindings[0].Value = args[0];
			closure.env.Bindings[1].Value = args[1];
			return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.si));
		}
		
		/// <summary>
		/// Takes exactly two arguments and works in two phases, using procedures one level up. The
		/// first phase computes step1 through slots 25 and 30 and a local procedure. The second
		/// phase calls slot 225 with the result of slot 88 on the first argument and the second
		/// argument as is. A non-false result returns a trampoline around closure.sl. On false,
		/// slot 65 tests the result of slot 103 on the first argument: false returns false, and
		/// non-false returns a trampoline around closure.sm.
		/// </summary>
		private object g974_eval_if(Lunula.LexicalEnvironment penv, object[] args) {
			object step1;
			Lunula.aa closure = new Lunula.aa();
			closure.sj = this;
			closure.env = new Lunula.LexicalEnvironment(penv, 2);
			if (args.Length > 2)
				throw new Lunula.LunulaException(("Too many arguments given to function \'eval-if\'.  Expected 2 but got " + args.Length.ToString()));
			if (args.Length < 2)
				throw new Lunula.LunulaException(("Too few arguments given to function \'eval-if\'.  Expected 2 but got " + args.Length.ToString()));
			closure.env.Bindings[0].Value = args[0];
			closure.env.Bindings[1].Value = args[1];
			Lunula.Procedure g982 = ((Lunula.Procedure)(closure.env.Parent.Bindings[30].Value));
			object[] g981 = new object[1];
			// The local procedure closes over this call's environment, so the delegate it returns
			// can read both arguments.
			Lunula.Procedure g980 = new Lunula.Procedure("anonymous", closure.env, new System.Func<Lunula.LexicalEnvironment, object[], object>(this.g976_anonymous));
			// Slot 25 is applied to the first argument, and that result is passed to the local
			// procedure.
			g981[0] = Bounce(g980.Call(new object[] {
									Bounce(((Lunula.Procedure)(closure.env.Parent.Bindings[25].Value)).Call(new object[] {
										closure.env.Bindings[0].Value}))}));
			// closure.sk runs only when slot 30 returns non-false. Otherwise step1 is simply
			// false.
			step1 = (Equal(Bounce(g982.Call(g981)), false) ? false : new System.Func<object>(closure.sk).Invoke());
			Lunula.Procedure g986 = ((Lunula.Procedure)(closure.env.Parent.Bindings[225].Value));
			object[] g985 = new object[2];
			g985[0] = Bounce(((Lunula.Procedure)(closure.env.Parent.Bindings[88].Value)).Call(new object[] {
									closure.env.Bindings[0].Value}));
			g985[1] = closure.env.Bindings[1].Value;
			if (Equal(Bounce(g986.Call(g985)), false))
				{
				Lunula.Procedure g988 = ((Lunula.Procedure)(closure.env.Parent.Bindings[65].Value));
				g985 = new object[1];
				g985[0] = Bounce(((Lunula.Procedure)(closure.env.Parent.Bindings[103].Value)).Call(new object[] {
										closure.env.Bindings[0].Value}));
				// The (object) cast gives both branches of the conditional a common type, so a
				// plain false can be returned beside a trampoline pair.
				return (Equal(Bounce(g988.Call(g985)), false) ? (object)false : Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.sm)));}
			else
				{
				return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.sl));}
		}
		
		/// <summary>
		/// Takes one argument, stores it in slot 0, and returns a trampoline pair around
		/// closure.so.
		/// </summary>
		private object g976_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			Lunula.ab closure = new Lunula.ab();
			closure.sn = this;
			closure.env = new Lunula.LexicalEnvironment(penv, 1);
			if (args.Length > 1)
				throw new Lunula.LunulaException(("Too many arguments given to function \'anonymous\'.  Expected 1 but got " + args.Length.ToString()));
			if (args.Length < 1)
				throw new Lunula.LunulaException(("Too few arguments given to function \'anonymous\'.  Expected 1 but got " + args.Length.ToString()));
			closure.env.Bindings[0].Value = args[0];
			return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.so));
		}
		
		/// <summary>
		/// Takes one argument and short-circuits on false. A false argument is returned as is,
		/// while any other value defers to a trampoline around closure.sq.
		/// </summary>
		private object g983_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			Lunula.ac closure = new Lunula.ac();
			closure.sp = this;
			closure.env = new Lunula.LexicalEnvironment(penv, 1);
			if (args.Length > 1)
				throw new Lunula.LunulaException(("Too many arguments given to function \'anonymous\'.  Expected 1 but got " + args.Length.ToString()));
			if (args.Length < 1)
				throw new Lunula.LunulaException(("Too few arguments given to function \'anonymous\'.  Expected 1 but got " + args.Length.ToString()));
			closure.env.Bindings[0].Value = args[0];
			return (Equal(closure.env.Bindings[0].Value, false) ? closure.env.Bindings[0].Value : Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.sq)));
		}
		
		/// <summary>
		/// Takes one argument and reduces it to a boolean. False stays false, and any other value,
		/// such as 0 or an empty string, becomes true. The lambda is invoked immediately, so the
		/// result is the same as returning true directly.
		/// </summary>
		private object g984_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
			Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 1);
			if (args.Length > 1)
				throw new Lunula.LunulaException(("Too many arguments given to function \'anonymous\'.  Expected 1 but got " + args.Length.ToString()));
			if (args.Length < 1)
				throw new Lunula.LunulaException(("Too few arguments given to function \'anonymous\'.  Expected 1 but got " + args.Length.ToString()));
			localEnv.Bindings[0].Value = args[0];
			return (Equal(localEnv.Bindings[0].Value, false) ? localEnv.Bindings[0].Value : new System.Func<object>(() => {
				return true;
			} ).Invoke());
		}
		
		/// <summary>
		/// Takes exactly two arguments. If slot 66, one level up, returns false for the first
		/// argument, closure.sr runs immediately and its result is returned. Otherwise the result
		/// is null.
		/// </summary>
		private object g972_evlis(Lunula.LexicalEnvironment penv, object[] args) {
			Lunula.ad closure = new Lunula.ad();
			closure.env = new Lunula.LexicalEnvironment(penv, 2);
			if (args.Length > 2)
				throw new Lunula.LunulaException(("Too many arguments given to function \'evlis\'.  Expected 2 but got " + args.Length.ToString()));
			if (args.Length < 2)
				throw new Lunula.LunulaException(("Too few arguments given to function \'evlis\'.  Expected 2 but got " + args.Length.ToString()));
			closure.env.Bindings[0].Value = args[0];
			closure.env.Bindings[1].Value = args[1];
			Lunula.Procedure g975 = ((Lunula.Procedure)(closure.env.Parent.Bindings[66].Value));
			object[] g974 = new object[1];
			g974[0] = closure.env.Bindings[0].Value;
			return (Equal(Bounce(g975.Call(g974)), false) ? new System.Func<object>(closure.sr).Invoke() : new System.Func<object>(() => {return null;} ).Invoke());
		}
		
		/// <summary>
		/// Takes exactly two arguments, stores them in slots 0 and 1, and returns a trampoline pair
		/// around closure.st. The closure also holds this instance in ss for use when the delegate
		/// runs.
		/// </summary>
		private object g966_eval_define(Lunula.LexicalEnvironment penv, object[] args) {
			Lunula.ae closure = new Lunula.ae();
			closure.ss = this;
			closure.env = new Lunula.LexicalEnvironment(penv, 2);
			if (args.Length > 2)
				throw new Lunula.LunulaException(("Too many arguments given to function \'eval-define\'.  Expected 2 but got " + args.Length.ToString()));
			if (args.Length < 2)
				throw new Lunula.LunulaException(("Too few arguments given to function \'eval-define\'.  Expected 2 but got " + args.Length.ToString()));
			closure.env.Bindings[0].Value = args[0];
			closure.env.Bindings[1].Value = args[1];
			return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.st));
		}
	}
}
