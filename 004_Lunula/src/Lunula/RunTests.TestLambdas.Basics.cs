/*
 * Compiled procedure bodies for a partial module class. Each body takes a parent lexical
 * environment and an argument array, and returns either a value or a Trampoline. Every body makes
 * a child LexicalEnvironment sized to its parameter count, rejects wrong argument counts with a
 * LunulaException, then copies the arguments into numbered slots. Branches test truth by comparing
 * with false. A call in tail position comes back as a Trampoline holding the procedure and its
 * evaluated arguments, while a call whose result is needed as an argument goes through Bounce
 * first. Several bodies work in pairs: one builds a Procedure over its own environment, so the
 * second can reach the first one's slots through Parent.
 */
namespace Lunula{
	public partial class g2143____test_run_tests_lun : LunulaModule {

		/// <summary>
		/// Returns its argument unchanged when it is anything but false. Otherwise it tail-calls
		/// g1356 with the g135_eq_ binding's result on two values: g1345_mod applied to penv slot 0
		/// and 5, and 0.
		/// </summary>
		private object g1353_anonymous(Lunula.LexicalEnvironment penv, object[] args){
			Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 1);
			// Arity is checked before any slot is written, with too many tested first and too few
			// second.
			if(args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
			if(args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
			localEnv.Bindings[0].Value = args[0];

			// Lunula.Equal against false is the truth test: only a value Equal to false takes the
			// else branch.
			if(!Lunula.Equal(
				localEnv.Bindings[0].Value,
				false
			 )) {
				// then
				return localEnv.Bindings[0].Value;
			} else {
				// else
				return new Lunula.Trampoline(new Lunula.Procedure("anonymous", localEnv, g1356_anonymous), new object[] {
					Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g135_eq_).Value).Call(new object[] {
						Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g1345_mod).Value).Call(new object[] {
							localEnv.Parent.Bindings[0].Value,
							5d
						})),
						0d
					}))
				 });
			}
		}

		/// <summary>
		/// Receives the value chosen by g1353 and returns it when it is not false, else returns
		/// false. The pair therefore yields the first non-false value or false.
		/// </summary>
		private object g1356_anonymous(Lunula.LexicalEnvironment penv, object[] args){
			Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 1);
			if(args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
			if(args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
			localEnv.Bindings[0].Value = args[0];

			if(!Lunula.Equal(
				localEnv.Bindings[0].Value,
				false
			 )) {
				// then
				return localEnv.Bindings[0].Value;
			} else {
				// else
				return false;
			}
		}

		/// <summary>
		/// Body for the mod binding. While the g470__ procedure gives false for (a, b), it
		/// tail-calls with g483__(a, b) and the same b. Once that test gives anything else, a is
		/// returned. Each round is a returned Trampoline rather than a nested C# call.
		/// </summary>
		private object g1346_mod(Lunula.LexicalEnvironment penv, object[] args){
			Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 2);
			if(args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'mod'.  Expected 2 but got " + args.Length.ToString());
			if(args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'mod'.  Expected 2 but got " + args.Length.ToString());
			localEnv.Bindings[0].Value = args[0];
			localEnv.Bindings[1].Value = args[1];

			if(Lunula.Equal(
				Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g470__).Value).Call(new object[] {
					localEnv.Bindings[0].Value,
					localEnv.Bindings[1].Value
				})),
				false
			 )) {
				// then
				Lunula.Procedure modProcedure = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g1345_mod).Value;
				// modProcedure comes from the top-level binding g1345_mod rather than from this
				// method, so rebinding that name changes what the next step runs.
				return new Lunula.Trampoline(modProcedure, new object[] {
					Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g483__).Value).Call(new object[] {
						localEnv.Bindings[0].Value,
						localEnv.Bindings[1].Value
					})),
					localEnv.Bindings[1].Value
				 });
			} else {
				// else
				return localEnv.Bindings[0].Value;
			}
		}

		private object g1341_set_in_tail_position(Lunula.LexicalEnvironment penv, object[] args){
			Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 1);
			if(args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'set-in-tail-position'.  Expected 1 but got " + args.Length.ToString());
			if(args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'set-in-tail-position'.  Expected 1 but got " + args.Length.ToString());
			localEnv.Bindings[0].Value = args[0];

			// A C# assignment expression yields the assigned value, so this both stores the
			// argument into the top-level binding g572_x and returns that same value.
			return Lunula.ToplevelLookupBinding(g572_x).Value = localEnv.Bindings[0].Value;
		}

		/// <summary>
		/// Short-circuit step: a false argument is returned as is. Otherwise it tail-calls g1331
		/// with the g1314_my_equal_ result for the cdr of penv slot 0 and the cdr of penv slot 1.
		/// </summary>
		private object g1328_anonymous(Lunula.LexicalEnvironment penv, object[] args){
			Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 1);
			if(args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
			if(args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
			localEnv.Bindings[0].Value = args[0];

			if(Lunula.Equal(
				localEnv.Bindings[0].Value,
				false
			 )) {
				// then
				return localEnv.Bindings[0].Value;
			} else {
				// else
				Lunula.Procedure nextProcedure = new Lunula.Procedure("anonymous", localEnv, g1331_anonymous);
				// The new Procedure closes over localEnv, whose Parent is penv, so the chained
				// body sits one level deeper than this one.
				return new Lunula.Trampoline(nextProcedure, new object[] {
					Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g1314_my_equal_).Value).Call(new object[] {
						Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g241_cdr).Value).Call(new object[] {
							localEnv.Parent.Bindings[0].Value
						})),
						Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g241_cdr).Value).Call(new object[] {
							localEnv.Parent.Bindings[1].Value
						}))
					}))
				 });
			}
		}

		/// <summary>
		/// Returns true for any non-false argument and the argument itself otherwise, so a truthy
		/// result from the preceding step becomes exactly true.
		/// </summary>
		private object g1331_anonymous(Lunula.LexicalEnvironment penv, object[] args){
			Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 1);
			if(args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
			if(args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
			localEnv.Bindings[0].Value = args[0];

			if(!Lunula.Equal(
				localEnv.Bindings[0].Value,
				false
			 )) {
				// then
				return true;
			} else {
				// else
				return localEnv.Bindings[0].Value;
			}
		}

		/// <summary>
		/// Same shape as g1328 with the test reversed. A non-false argument leads to a tail call of
		/// g1325 with the g237_cons_ procedure's result on penv slot 1 alone, while a false
		/// argument is returned.
		/// </summary>
		private object g1322_anonymous(Lunula.LexicalEnvironment penv, object[] args){
			Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 1);
			if(args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
			if(args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
			localEnv.Bindings[0].Value = args[0];

			if(!Lunula.Equal(
				localEnv.Bindings[0].Value,
				false
			 )) {
				// then
				return new Lunula.Trampoline(new Lunula.Procedure("anonymous", localEnv, g1325_anonymous), new object[] {
					Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g237_cons_).Value).Call(new object[] {
						localEnv.Parent.Bindings[1].Value
					}))
				 });
			} else {
				// else
				return localEnv.Bindings[0].Value;
			}
		}

		/// <summary>
		/// Like g1331: true for any non-false value, else the false argument itself.
		/// </summary>
		private object g1325_anonymous(Lunula.LexicalEnvironment penv, object[] args){
			Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 1);
			if(args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
			if(args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
			localEnv.Bindings[0].Value = args[0];

			if(!Lunula.Equal(
				localEnv.Bindings[0].Value,
				false
			 )) {
				// then
				return true;
			} else {
				// else
				return localEnv.Bindings[0].Value;
			}
		}

		/// <summary>
		/// Zero-parameter body that returns the shared void value. With zero expected, only the
		/// too-many check can fail.
		/// </summary>
		private object g1310_anonymous(Lunula.LexicalEnvironment penv, object[] args){
			Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 0);
			if(args.Length > 0) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 0 but got " + args.Length.ToString());

			return Lunula.Void.TheVoidValue;
		}

		/// <summary>
		/// Same body as g1310: no arguments accepted, void returned.
		/// </summary>
		private object g1299_anonymous(Lunula.LexicalEnvironment penv, object[] args){
			Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 0);
			if(args.Length > 0) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 0 but got " + args.Length.ToString());

			return Lunula.Void.TheVoidValue;
		}

		/// <summary>
		/// Takes two arguments and tail-calls g1291 with the car of the cdr and the car of the cdr
		/// of the cdr of the first one, which are its second and third elements. For the list (1 2
		/// 3) that passes 2 and 3.
		/// </summary>
		private object g1290_anonymous(Lunula.LexicalEnvironment penv, object[] args){
			Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 2);
			if(args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
			if(args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
			localEnv.Bindings[0].Value = args[0];
			localEnv.Bindings[1].Value = args[1];

			// The second argument is not read here but stays in localEnv, which g1291 receives as
			// its parent environment.
			Lunula.Procedure nextProcedure = new Lunula.Procedure("anonymous", localEnv, g1291_anonymous);
			return new Lunula.Trampoline(nextProcedure, new object[] {
				Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g78_car).Value).Call(new object[] {
					Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g241_cdr).Value).Call(new object[] {
						localEnv.Bindings[0].Value
					}))
				})),
				Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g78_car).Value).Call(new object[] {
					Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g241_cdr).Value).Call(new object[] {
						Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g241_cdr).Value).Call(new object[] {
							localEnv.Bindings[0].Value
						}))
					}))
				}))
			 });
		}
	} // MainModule
} // global
