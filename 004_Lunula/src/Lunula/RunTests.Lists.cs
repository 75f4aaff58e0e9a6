/*
 * Implements list procedures for a Lisp-style runtime. Each method takes the caller's lexical
 * environment and an argument array, checks the argument count, and copies the arguments into the
 * slots of a fresh LexicalEnvironment. It then evaluates a body built from calls to top-level
 * bindings such as null?, car, cdr and cons. Calls whose results are still needed are forced at
 * once with Bounce, while the call in tail position is handed back as a new Trampoline instead of
 * being run here. A Lisp test is written as Equal(value, false), so the first branch of each
 * conditional runs when the test is not false. map builds two closures over its own environment,
 * while butlast and last recurse through direct C# calls.
 */
using System;

namespace Lunula
{
    public partial class g2143____test_run_tests_lun : LunulaModule
	{
				/// <summary>
				/// Takes exactly one argument and returns IsNumber's result for it; like every
				/// method here, it throws LunulaException naming the expected and actual counts
				/// when the arity is wrong.
				/// </summary>
				private object g461_number_(LexicalEnvironment penv, object[] args)
				{
					// One slot per declared parameter; the new environment's parent is the
					// environment the caller passed in.
					LexicalEnvironment __env = new LexicalEnvironment(penv, 1);

					if (args.Length > 1)
						throw new LunulaException("Too many arguments given to function 'number?'.  Expected 1 but got " + args.Length);
					else if (args.Length < 1)
						throw new LunulaException("Too few arguments given to function 'number?'.  Expected 1 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
								return IsNumber(__env.Bindings[0].Value);
			}
		
				/// <summary>
				/// Reverses a list by appending the reversed tail to a one-element list of the
				/// head, so (1 2) becomes append((2), (1)) = (2 1); each level copies the reversed
				/// tail again.
				/// </summary>
				private object g458_reverse(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 1);

					if (args.Length > 1)
						throw new LunulaException("Too many arguments given to function 'reverse'.  Expected 1 but got " + args.Length);
					else if (args.Length < 1)
						throw new LunulaException("Too few arguments given to function 'reverse'.  Expected 1 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
								// A non-empty list (null? gives false) takes the recursive branch,
								// and the empty list returns null. The recursion goes through the
								// top-level binding g457_reverse, so it calls whatever is bound
								// there at call time. Only the final append is a tail call; the
								// inner reverse is forced, so nesting depth grows with list
								// length.
								return Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(
									__env.Bindings[0].Value)), false) ? new Trampoline((Procedure)ToplevelLookupBinding(g435_append).Value,
									Bounce(((Procedure)ToplevelLookupBinding(g457_reverse).Value).Call(
										Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(
											__env.Bindings[0].Value)))),
									Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(
										Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(
											__env.Bindings[0].Value)),
										null))) : null;
			}
		
				/// <summary>
				/// Counts list elements as doubles: the empty list gives 0.0, and a non-empty list
				/// tail-calls the procedure bound to g456__ with 1.0 and the forced length of the
				/// cdr.
				/// </summary>
				private object g455_list_length(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 1);

					if (args.Length > 1)
						throw new LunulaException("Too many arguments given to function 'list-length'.  Expected 1 but got " + args.Length);
					else if (args.Length < 1)
						throw new LunulaException("Too few arguments given to function 'list-length'.  Expected 1 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
								// The recursive length is forced before the outer call is built,
								// so a list of n elements nests n forced calls; the (object) cast
								// lets the double 0.0 share the conditional's object type with the
								// Trampoline branch.
								return Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(
									__env.Bindings[0].Value)), false) ? new Trampoline((Procedure)ToplevelLookupBinding(g456__).Value,
									1.0,
									Bounce(((Procedure)ToplevelLookupBinding(g77_list_length).Value).Call(
										Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(
											__env.Bindings[0].Value))))) : (object)0.0;
			}
		
				/// <summary>
				/// Slot 0 holds the key and slot 1 the association list; the result is the first
				/// pair whose car matches the key under eq?, or false when none does.
				/// </summary>
				private object g453_assoc(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 2);

					if (args.Length > 2)
						throw new LunulaException("Too many arguments given to function 'assoc'.  Expected 2 but got " + args.Length);
					else if (args.Length < 2)
						throw new LunulaException("Too few arguments given to function 'assoc'.  Expected 2 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
				__env.Bindings[1].Value = args[1];
								// For a non-empty list, eq? is applied to the car of the first
								// pair and the key. A false result tail-calls assoc on the rest,
								// and a match tail-calls car on the list to return that pair, so
								// assoc(b, ((a 1) (b 2))) returns (b 2). An empty list yields
								// false, not null.
								return Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(
									__env.Bindings[1].Value)), false) ? (Equal(Bounce(((Procedure)ToplevelLookupBinding(g135_eq_).Value).Call(
									Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(
										Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(
											__env.Bindings[1].Value)))),
									__env.Bindings[0].Value)), false) ? new Trampoline((Procedure)ToplevelLookupBinding(g452_assoc).Value,
									__env.Bindings[0].Value,
									Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(
										__env.Bindings[1].Value))) : new Trampoline((Procedure)ToplevelLookupBinding(g78_car).Value,
									__env.Bindings[1].Value)) : (object)false;
			}
		
				/// <summary>
				/// Takes a two-argument procedure, a list and an initial value, and folds from the
				/// right: reduce(f, (1 2), 0) computes f(1, f(2, 0)).
				/// </summary>
				private object g450_reduce(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 3);

					if (args.Length > 3)
						throw new LunulaException("Too many arguments given to function 'reduce'.  Expected 3 but got " + args.Length);
					else if (args.Length < 3)
						throw new LunulaException("Too few arguments given to function 'reduce'.  Expected 3 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
				__env.Bindings[1].Value = args[1];
				__env.Bindings[2].Value = args[2];
								// Only the outermost application of the passed procedure is a tail
								// call; the reduction of the cdr is forced first, so depth grows
								// with list length. The empty list returns the initial value
								// unchanged.
								return Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(
									__env.Bindings[1].Value)), false) ? new Trampoline((Procedure)__env.Bindings[0].Value,
									Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(
										__env.Bindings[1].Value)),
									Bounce(((Procedure)ToplevelLookupBinding(g449_reduce).Value).Call(
										__env.Bindings[0].Value,
										Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(
											__env.Bindings[1].Value)),
										__env.Bindings[2].Value))) : __env.Bindings[2].Value;
			}
		
				/// <summary>
				/// Takes a procedure and one or more lists; any lists after the second argument are
				/// gathered into a cons list in slot 2. Slots 3 and 4 hold the map1 and map-more
				/// closures.
				/// </summary>
				private object g444_map(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 5);

					if (args.Length < 2)
						throw new LunulaException("Too few arguments given to function 'map'.  Expected at least 2 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
				__env.Bindings[1].Value = args[1];
				__env.Bindings[2].Value = ConsFromArray(args, 2);
				// Both closures capture this environment, which is how they read the mapped
				// procedure from Parent slot 0 and reach themselves through Parent slots 3 and 4.
				__env.Bindings[3].Value = new  Procedure("map1", __env, g445_map1);
				__env.Bindings[4].Value = new  Procedure("map-more", __env, g446_map_more);
								// When extra lists were given (slot 2 is not empty), map-more
								// receives the first list and the list of other lists; otherwise
								// map1 walks the single list.
								return Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(
									__env.Bindings[2].Value)), false) ? new Trampoline((Procedure)__env.Bindings[4].Value,
									__env.Bindings[1].Value,
									__env.Bindings[2].Value) : new Trampoline((Procedure)__env.Bindings[3].Value,
									__env.Bindings[1].Value);
			}
		
				/// <summary>
				/// Maps over several lists at once, with slot 0 holding the first list and slot 1
				/// the list of the other lists; stopping depends only on the first list becoming
				/// empty.
				/// </summary>
				private object g446_map_more(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 2);

					if (args.Length > 2)
						throw new LunulaException("Too many arguments given to function 'map-more'.  Expected 2 but got " + args.Length);
					else if (args.Length < 2)
						throw new LunulaException("Too few arguments given to function 'map-more'.  Expected 2 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
				__env.Bindings[1].Value = args[1];
								// For each step, map(car, others) collects the heads of the other
								// lists and apply calls the mapped procedure with the head of the
								// first list followed by those heads. The rest is built by calling
								// map-more again on the cdr of the first list and map(cdr,
								// others), and the pair is joined by a tail-called cons.
								return Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(
									__env.Bindings[0].Value)), false) ? new Trampoline((Procedure)ToplevelLookupBinding(g59_cons).Value,
									Bounce(((Procedure)ToplevelLookupBinding(g447_apply).Value).Call(
										__env.Parent.Bindings[0].Value,
										Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(
											__env.Bindings[0].Value)),
										Bounce(((Procedure)ToplevelLookupBinding(g443_map).Value).Call(
											ToplevelLookupBinding(g78_car).Value,
											__env.Bindings[1].Value)))),
									Bounce(((Procedure)__env.Parent.Bindings[4].Value).Call(
										Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(
											__env.Bindings[0].Value)),
										Bounce(((Procedure)ToplevelLookupBinding(g443_map).Value).Call(
											ToplevelLookupBinding(g241_cdr).Value,
											__env.Bindings[1].Value))))) : null;
			}
		
				/// <summary>
				/// Maps the enclosing procedure over one list, taking it from Parent slot 0 and
				/// recursing through Parent slot 3, so it only works when called as the closure
				/// that map built.
				/// </summary>
				private object g445_map1(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 1);

					if (args.Length > 1)
						throw new LunulaException("Too many arguments given to function 'map1'.  Expected 1 but got " + args.Length);
					else if (args.Length < 1)
						throw new LunulaException("Too few arguments given to function 'map1'.  Expected 1 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
								// Both the element's result and the mapped rest are forced before
								// cons is tail-called, so results keep list order and the empty
								// list ends the result with null.
								return Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(
									__env.Bindings[0].Value)), false) ? new Trampoline((Procedure)ToplevelLookupBinding(g59_cons).Value,
									Bounce(((Procedure)__env.Parent.Bindings[0].Value).Call(
										Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(
											__env.Bindings[0].Value)))),
									Bounce(((Procedure)__env.Parent.Bindings[3].Value).Call(
										Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(
											__env.Bindings[0].Value))))) : null;
			}
		
				/// <summary>
				/// Calls the procedure in slot 0 on each element of the list in slot 1 for its
				/// effects, then returns false once the list is exhausted.
				/// </summary>
				private object g440_for_each(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 2);

					if (args.Length > 2)
						throw new LunulaException("Too many arguments given to function 'for-each'.  Expected 2 but got " + args.Length);
					else if (args.Length < 2)
						throw new LunulaException("Too few arguments given to function 'for-each'.  Expected 2 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
				__env.Bindings[1].Value = args[1];
								// not(null? list) is true for a non-empty list, so the negated
								// Equal test picks the loop branch; the immediately invoked
								// delegate lets two steps run in sequence inside the conditional
								// expression.
								return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g90_not).Value).Call(
									Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(
										__env.Bindings[1].Value)))), false) ? new  Func<object>(delegate()
				{
		// The element call is forced and its result discarded, so the side effect happens before
		// the loop moves on.
		Bounce(((Procedure)__env.Bindings[0].Value).Call(Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(__env.Bindings[1].Value))));
		// Continuing with the cdr is returned as a Trampoline, so a long list does not nest C#
		// calls.
		return new Trampoline((Procedure)ToplevelLookupBinding(g212_for_each).Value, __env.Bindings[0].Value, Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(__env.Bindings[1].Value)));}).Invoke() : false;
			}
		
				/// <summary>
				/// Returns the tail of the list that starts at the first element eq? to slot 0, or
				/// false when none matches; member(2, (1 2 3)) gives (2 3).
				/// </summary>
				private object g438_member(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 2);

					if (args.Length > 2)
						throw new LunulaException("Too many arguments given to function 'member'.  Expected 2 but got " + args.Length);
					else if (args.Length < 2)
						throw new LunulaException("Too few arguments given to function 'member'.  Expected 2 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
				__env.Bindings[1].Value = args[1];
								// Each delegate just yields one branch's value: a mismatch
								// tail-calls member on the cdr, a match returns the current list
								// itself, and an empty list returns false.
								return Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(
									__env.Bindings[1].Value)), false) ? (Equal(Bounce(((Procedure)ToplevelLookupBinding(g135_eq_).Value).Call(
									__env.Bindings[0].Value,
									Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(
										__env.Bindings[1].Value)))), false) ? new  Func<object>(delegate()
				{
		return new Trampoline((Procedure)ToplevelLookupBinding(g167_member).Value, __env.Bindings[0].Value, Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(__env.Bindings[1].Value)));}).Invoke() : new  Func<object>(delegate()
				{
		return __env.Bindings[1].Value;}).Invoke()) : new  Func<object>(delegate()
				{
		return false;}).Invoke();
			}
		
				/// <summary>
				/// Copies the first list in front of the second: the empty first list returns slot
				/// 1 as given, so the result's tail is that second list itself rather than a copy.
				/// </summary>
				private object g436_append(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 2);

					if (args.Length > 2)
						throw new LunulaException("Too many arguments given to function 'append'.  Expected 2 but got " + args.Length);
					else if (args.Length < 2)
						throw new LunulaException("Too few arguments given to function 'append'.  Expected 2 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
				__env.Bindings[1].Value = args[1];
								// The copy of the rest is forced before cons is tail-called, so
								// nesting depth grows with the first list's length; append((1 2),
								// (3)) gives (1 (2 3)) joined as (1 2 3).
								return Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(
									__env.Bindings[0].Value)), false) ? new Trampoline((Procedure)ToplevelLookupBinding(g59_cons).Value,
									Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(
										__env.Bindings[0].Value)),
									Bounce(((Procedure)ToplevelLookupBinding(g435_append).Value).Call(
										Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(
											__env.Bindings[0].Value)),
										__env.Bindings[1].Value))) : __env.Bindings[1].Value;
			}
		
				/// <summary>
				/// Returns a new list of all elements except the last; both an empty list and a
				/// one-element list give null, and (1 2 3) gives (1 2).
				/// </summary>
				private object g433_butlast(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 1);

					if (args.Length > 1)
						throw new LunulaException("Too many arguments given to function 'butlast'.  Expected 1 but got " + args.Length);
					else if (args.Length < 1)
						throw new LunulaException("Too few arguments given to function 'butlast'.  Expected 1 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
								// The outer test checks for an empty list and the inner test
								// checks whether the cdr is empty, which marks the last element.
								return Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(
									__env.Bindings[0].Value)), false) ? (Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(
									Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(
										__env.Bindings[0].Value)))), false) ? new  Func<object>(delegate()
				{
		// Builds the pair with the Cons constructor and recurses by calling this method directly
		// with the original parent environment, so the recursion uses the C# stack.
		return new Cons(Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(
				__env.Bindings[0].Value)), Bounce(g433_butlast(penv, new object[] {
				Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(
					__env.Bindings[0].Value)) })));}).Invoke() : new  Func<object>(delegate()
				{
		return null;}).Invoke()) : new  Func<object>(delegate()
				{
		return null;}).Invoke();
			}
		
				/// <summary>
				/// Returns the final pair of the list rather than its element, so (1 2 3) gives
				/// (3); the empty list gives null.
				/// </summary>
				private object g430_last(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 1);

					if (args.Length > 1)
						throw new LunulaException("Too many arguments given to function 'last'.  Expected 1 but got " + args.Length);
					else if (args.Length < 1)
						throw new LunulaException("Too few arguments given to function 'last'.  Expected 1 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
								// An empty cdr means the current pair is the last one, and it is
								// returned as is.
								return Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(
									__env.Bindings[0].Value)), false) ? (Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(
									Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(
										__env.Bindings[0].Value)))), false) ? new  Func<object>(delegate()
				{
		// Recursion is a direct, forced C# call on the cdr, so stack depth grows with list length.
		return Bounce(g430_last(penv, new object[] {
				Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(
					__env.Bindings[0].Value)) }));}).Invoke() : new  Func<object>(delegate()
				{
		return __env.Bindings[0].Value;}).Invoke()) : new  Func<object>(delegate()
				{
		return null;}).Invoke();
			}
		
				/// <summary>
				/// Collects all arguments, including none, into a fresh cons list and returns it;
				/// with no arguments ConsFromArray is given an empty array.
				/// </summary>
				private object g427_list(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 1);

					if (args.Length < 0)
						throw new LunulaException("Too few arguments given to function 'list'.  Expected at least 0 but got " + args.Length);
								__env.Bindings[0].Value = ConsFromArray(args, 0);
								return __env.Bindings[0].Value;
			}
		
				/// <summary>
				/// Each four-letter accessor here applies two two-letter accessors. The inner one
				/// is forced on the argument, and the outer one is tail-called as a Trampoline;
				/// here that is cddr(cddr x).
				/// </summary>
				private object g425_cddddr(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 1);

					if (args.Length > 1)
						throw new LunulaException("Too many arguments given to function 'cddddr'.  Expected 1 but got " + args.Length);
					else if (args.Length < 1)
						throw new LunulaException("Too few arguments given to function 'cddddr'.  Expected 1 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
								return new Trampoline((Procedure)ToplevelLookupBinding(g299_cddr).Value,
									Bounce(((Procedure)ToplevelLookupBinding(g299_cddr).Value).Call(
										__env.Bindings[0].Value)));
			}
		
				/// <summary>
				/// Computes cddr of the cdar of the argument.
				/// </summary>
				private object g422_cdddar(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 1);

					if (args.Length > 1)
						throw new LunulaException("Too many arguments given to function 'cdddar'.  Expected 1 but got " + args.Length);
					else if (args.Length < 1)
						throw new LunulaException("Too few arguments given to function 'cdddar'.  Expected 1 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
								return new Trampoline((Procedure)ToplevelLookupBinding(g299_cddr).Value,
									Bounce(((Procedure)ToplevelLookupBinding(g350_cdar).Value).Call(
										__env.Bindings[0].Value)));
			}
		
				/// <summary>
				/// Computes cddr of the cadr of the argument.
				/// </summary>
				private object g419_cddadr(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 1);

					if (args.Length > 1)
						throw new LunulaException("Too many arguments given to function 'cddadr'.  Expected 1 but got " + args.Length);
					else if (args.Length < 1)
						throw new LunulaException("Too few arguments given to function 'cddadr'.  Expected 1 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
								return new Trampoline((Procedure)ToplevelLookupBinding(g299_cddr).Value,
									Bounce(((Procedure)ToplevelLookupBinding(g309_cadr).Value).Call(
										__env.Bindings[0].Value)));
			}
		
				/// <summary>
				/// Computes cddr of the caar of the argument.
				/// </summary>
				private object g416_cddaar(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 1);

					if (args.Length > 1)
						throw new LunulaException("Too many arguments given to function 'cddaar'.  Expected 1 but got " + args.Length);
					else if (args.Length < 1)
						throw new LunulaException("Too few arguments given to function 'cddaar'.  Expected 1 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
								return new Trampoline((Procedure)ToplevelLookupBinding(g299_cddr).Value,
									Bounce(((Procedure)ToplevelLookupBinding(g345_caar).Value).Call(
										__env.Bindings[0].Value)));
			}
		
				/// <summary>
				/// Computes cdar of the cddr of the argument, so the step that runs first on the
				/// list is the cddr.
				/// </summary>
				private object g413_cdaddr(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 1);

					if (args.Length > 1)
						throw new LunulaException("Too many arguments given to function 'cdaddr'.  Expected 1 but got " + args.Length);
					else if (args.Length < 1)
						throw new LunulaException("Too few arguments given to function 'cdaddr'.  Expected 1 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
								return new Trampoline((Procedure)ToplevelLookupBinding(g350_cdar).Value,
									Bounce(((Procedure)ToplevelLookupBinding(g299_cddr).Value).Call(
										__env.Bindings[0].Value)));
			}
		
				/// <summary>
				/// Computes cdar of the cdar of the argument.
				/// </summary>
				private object g410_cdadar(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 1);

					if (args.Length > 1)
						throw new LunulaException("Too many arguments given to function 'cdadar'.  Expected 1 but got " + args.Length);
					else if (args.Length < 1)
						throw new LunulaException("Too few arguments given to function 'cdadar'.  Expected 1 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
								return new Trampoline((Procedure)ToplevelLookupBinding(g350_cdar).Value,
									Bounce(((Procedure)ToplevelLookupBinding(g350_cdar).Value).Call(
										__env.Bindings[0].Value)));
			}
		
				/// <summary>
				/// Computes cdar of the cadr of the argument.
				/// </summary>
				private object g407_cdaadr(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 1);

					if (args.Length > 1)
						throw new LunulaException("Too many arguments given to function 'cdaadr'.  Expected 1 but got " + args.Length);
					else if (args.Length < 1)
						throw new LunulaException("Too few arguments given to function 'cdaadr'.  Expected 1 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
								return new Trampoline((Procedure)ToplevelLookupBinding(g350_cdar).Value,
									Bounce(((Procedure)ToplevelLookupBinding(g309_cadr).Value).Call(
										__env.Bindings[0].Value)));
			}
		
				/// <summary>
				/// Computes cdar of the caar of the argument.
				/// </summary>
				private object g404_cdaaar(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 1);

					if (args.Length > 1)
						throw new LunulaException("Too many arguments given to function 'cdaaar'.  Expected 1 but got " + args.Length);
					else if (args.Length < 1)
						throw new LunulaException("Too few arguments given to function 'cdaaar'.  Expected 1 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
								return new Trampoline((Procedure)ToplevelLookupBinding(g350_cdar).Value,
									Bounce(((Procedure)ToplevelLookupBinding(g345_caar).Value).Call(
										__env.Bindings[0].Value)));
			}
		
				/// <summary>
				/// Computes cadr of the cddr of the argument, which reaches the fourth element: (1
				/// 2 3 4) gives cddr = (3 4), then cadr = 4.
				/// </summary>
				private object g401_cadddr(LexicalEnvironment penv, object[] args)
				{
					LexicalEnvironment __env = new LexicalEnvironment(penv, 1);

					if (args.Length > 1)
						throw new LunulaException("Too many arguments given to function 'cadddr'.  Expected 1 but got " + args.Length);
					else if (args.Length < 1)
						throw new LunulaException("Too few arguments given to function 'cadddr'.  Expected 1 but got " + args.Length);
								__env.Bindings[0].Value = args[0];
								return new Trampoline((Procedure)ToplevelLookupBinding(g309_cadr).Value,
									Bounce(((Procedure)ToplevelLookupBinding(g299_cddr).Value).Call(
										__env.Bindings[0].Value)));
			}
		}
}
