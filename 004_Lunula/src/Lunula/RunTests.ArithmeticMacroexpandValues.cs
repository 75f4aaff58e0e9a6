/*
 * Implements a set of runtime procedures as C# methods, each closing over LexicalEnvironment
 * frames: numeric primitives (two-operand /, -, comparisons, and variadic + and * built on
 * reduce), multiple-value helpers (values, values?, call-with-one-value), a fresh-symbol
 * generator, and macro support (make-macro, macro-function?, macroexpand-1, and a builder that
 * produces a define of a make-macro'd lambda). Every method allocates a frame sized to its
 * parameters, checks arity with LunulaException, and stores its arguments in Bindings. Globals are
 * reached through Lunula.ToplevelLookupBinding. Calls whose result is needed at once go through
 * Lunula.Bounce, while a final call is returned as a Trampoline for the caller to run.
 * Short-circuit tests are written as anonymous inner methods that receive a test result as their
 * only argument and reach enclosing frames through env.Parent.
 */
using System;

namespace Lunula
{
	public partial class g2143____test_run_tests_lun : LunulaModule
	{
		/// <summary>
		/// Produces a new symbol on each call by advancing the shared top-level counter bound at
		/// g544_next_sym_num. The binding object itself is fetched first (t506), so the new count
		/// can be written straight into it. The procedure at g456__ is applied to the old value and
		/// 1.0, and its result becomes the stored count.
		/// </summary>
		private object g547_gensym(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 0);

			// Takes no arguments; any positive argument count raises LunulaException before the
			// counter is touched.
			if (args.Length > 0)
				throw new Lunula.LunulaException("Too many arguments given to function 'gensym'.  Expected 0 but got " + args.Length);
			if (args.Length < 0)
				throw new Lunula.LunulaException("Too few arguments given to function 'gensym'.  Expected 0 but got " + args.Length);
			var t506 =Lunula.ToplevelLookupBinding(g544_next_sym_num);
			var t507 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g456__).Value;
			var t508 =Lunula.ToplevelLookupBinding(g544_next_sym_num).Value;
			var t509 =1.0;
			object[] t510 = { t508, t509};
			var t511 =Lunula.Bounce(t507.Call(t510));
			// The store happens before the counter is read again, so the name below is built from
			// the updated value, not from the one read earlier into t508.
			var t512 =t506.Value = t511;
			var t513 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g65_string__symbol).Value;
			var t514 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g267_format).Value;
			// The template and the current counter go to format. The resulting string is then
			// handed to the procedure at g65_string__symbol as a tail call, so the caller receives
			// that call's result rather than the string.
			var t515 ="g~A";
			var t516 =Lunula.ToplevelLookupBinding(g544_next_sym_num).Value;
			object[] t517 = { t515, t516};
			var t518 =Lunula.Bounce(t514.Call(t517));
			object[] t519 = { t518};
			return new Lunula.Trampoline(t513, t519);
		}
		/// <summary>
		/// Applies args[0] to the argument list args[1] through apply, then passes the single
		/// result to closure g541, which reduces a multiple-value package to its first value.
		/// Exactly two arguments are accepted.
		/// </summary>
		private object g540_call_with_one_value(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 2);

			if (args.Length > 2)
				throw new Lunula.LunulaException("Too many arguments given to function 'call-with-one-value'.  Expected 2 but got " + args.Length);
			if (args.Length < 2)
				throw new Lunula.LunulaException("Too few arguments given to function 'call-with-one-value'.  Expected 2 but got " + args.Length);
			var t520 =env.Bindings[0].Value =args[0];
			var t521 =env.Bindings[1].Value =args[1];
			var t522 =env.Bindings[1];
			var t523 =env.Bindings[0];
			// The closure is built over this frame before apply runs. It is then tail-called with
			// apply's result instead of being invoked here.
			Lunula.Procedure t524 =new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g541_anonymous));
			var t525 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g447_apply).Value;
			var t526 =env.Bindings[0].Value;
			var t527 =env.Bindings[1].Value;
			object[] t528 = { t526, t527};
			var t529 =Lunula.Bounce(t525.Call(t528));
			object[] t530 = { t529};
			return new Lunula.Trampoline(t524, t530);
		}
		/// <summary>
		/// Receives the result of apply. If values? recognises it as a package built by values, the
		/// first contained value is returned via cadr; otherwise the result passes through
		/// unchanged. Example: a package from three values 1, 2, 3 is the list (marker 1 2 3), and
		/// cadr yields 1.
		/// </summary>
		private object g541_anonymous(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 1);

			if (args.Length > 1)
				throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
			if (args.Length < 1)
				throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
			var t531 =env.Bindings[0].Value =args[0];
			var t532 =env.Bindings[0];
			var t533 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g531_values_).Value;
			var t534 =env.Bindings[0].Value;
			object[] t535 = { t534};
			var t536 =Lunula.Bounce(t533.Call(t535));
			Object t542;
			// Only a value equal to false selects the pass-through branch; any other result of
			// values? counts as true.
			var t537 =Lunula.Equal(t536, false);
			object[] t540;
			if (t537)
			{
				var t538 =env.Bindings[0].Value;
				t542 = t538;
			}
			else
			{
				Lunula.Procedure t543 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g309_cadr).Value;
				var t539 =env.Bindings[0].Value;
				t540 = new object[]{t539};
				t542 = new Lunula.Trampoline(t543, t540);
			}
			return t542;
		}
		/// <summary>
		/// Tests whether the argument is a pair whose car is the marker held in g528_values, which
		/// is exactly the shape values builds. cons? runs first, and its result is passed to g535,
		/// so car is only taken of a pair.
		/// </summary>
		private object g532_values_(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 1);

			if (args.Length > 1)
				throw new Lunula.LunulaException("Too many arguments given to function 'values?'.  Expected 1 but got " + args.Length);
			if (args.Length < 1)
				throw new Lunula.LunulaException("Too few arguments given to function 'values?'.  Expected 1 but got " + args.Length);
			var t544 =env.Bindings[0].Value =args[0];
			var t545 =env.Bindings[0];
			Lunula.Procedure t546 =new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g535_anonymous));
			var t547 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g237_cons_).Value;
			var t548 =env.Bindings[0].Value;
			object[] t549 = { t548};
			var t550 =Lunula.Bounce(t547.Call(t549));
			object[] t551 = { t550};
			return new Lunula.Trampoline(t546, t551);
		}
		/// <summary>
		/// Gets cons?'s result and returns it at once when it is false. Otherwise eq? compares the
		/// marker with the car of the original argument. That argument is reached as
		/// env.Parent.Bindings[0] because this closure's frame sits inside the values? frame.
		/// </summary>
		private object g535_anonymous(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 1);

			if (args.Length > 1)
				throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
			if (args.Length < 1)
				throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
			var t552 =env.Bindings[0].Value =args[0];
			var t553 =env.Bindings[0];
			var t554 =env.Bindings[0].Value;
			var t555 =Lunula.Equal(t554, false);
			Object t565;
			if (!t555)
			{
				Lunula.Procedure t566 =new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g538_anonymous));
				var t556 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g135_eq_).Value;
				var t557 =g528_values;
				var t558 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g78_car).Value;
				var t559 =env.Parent.Bindings[0].Value;
				object[] t560 = { t559};
				var t561 =Lunula.Bounce(t558.Call(t560));
				object[] t562 = { t557, t561};
				var t563 =Lunula.Bounce(t556.Call(t562));
				object[] t564 = { t563};
				t565 = new Lunula.Trampoline(t566, t564);
			}
			else
			{
				var t567 =env.Bindings[0].Value;
				t565 = t567;
			}
			return t565;
		}
		/// <summary>
		/// Normalises the eq? result: any value other than false becomes true, and a false result
		/// is returned unchanged.
		/// </summary>
		private object g538_anonymous(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 1);

			if (args.Length > 1)
				throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
			if (args.Length < 1)
				throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
			var t568 =env.Bindings[0].Value =args[0];
			var t569 =env.Bindings[0];
			var t570 =env.Bindings[0].Value;
			var t571 =Lunula.Equal(t570, false);
			Object t573;
			if (!t571)
			{
				t573 = true;
			}
			else
			{
				var t572 =env.Bindings[0].Value;
				t573 = t572;
			}
			return t573;
		}
		/// <summary>
		/// Packages any number of arguments as one object. The arguments become a Cons list, and
		/// the marker from g528_values is consed onto its front. Example: arguments 1 and 2 give
		/// (marker 1 2), the shape that values? and call-with-one-value look for.
		/// </summary>
		private object g529_values(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 1);

			if (args.Length < 0)
				throw new Lunula.LunulaException("Too few arguments given to function 'values'.  Expected at least 0 but got " + args.Length);
			// ConsFromArray starting at index 0 collects every argument, so this frame's single
			// slot holds the whole rest list.
			var t573 =env.Bindings[0].Value =(Lunula.Cons) Lunula.ConsFromArray(args, 0);
			var t574 =env.Bindings[0];
			Lunula.Procedure t575 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g59_cons).Value;
			var t576 =g528_values;
			var t577 =env.Bindings[0].Value;
			object[] t578 = { t576, t577};
			return new Lunula.Trampoline(t575, t578);
		}
		/// <summary>
		/// Takes a form and a second argument, then pulls out the form's second element, its third
		/// element, and the tail after the third. All three go to g520 as a tail call. Example: for
		/// (x n (a b) e1 e2) it passes n, (a b) and (e1 e2).
		/// </summary>
		private object g519_anonymous(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 2);

			if (args.Length > 2)
				throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
			if (args.Length < 2)
				throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
			var t580 =env.Bindings[0].Value =args[0];
			var t581 =env.Bindings[1].Value =args[1];
			Lunula.Procedure t582 =new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g520_anonymous));
			var t583 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g309_cadr).Value;
			var t584 =env.Bindings[0].Value;
			object[] t585 = { t584};
			var t586 =Lunula.Bounce(t583.Call(t585));
			var t587 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g364_caddr).Value;
			var t588 =env.Bindings[0].Value;
			object[] t589 = { t588};
			var t590 =Lunula.Bounce(t587.Call(t589));
			var t591 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g376_cdddr).Value;
			var t592 =env.Bindings[0].Value;
			object[] t593 = { t592};
			var t594 =Lunula.Bounce(t591.Call(t593));
			object[] t595 = { t586, t590, t594};
			return new Lunula.Trampoline(t582, t595);
		}
		/// <summary>
		/// Builds, from the innermost piece outward with cons, the list (define N (make-macro
		/// (lambda (form env) (let B . BODY)))). Here N is args[0], BODY is the body list in
		/// args[2], and B is what param-bindings returns for the parameter list in args[1] and the
		/// expression (cdr form). The head words are the symbols stored in g521_define,
		/// g489_make_macro, g522_lambda, g525_let, g523_form and g524_env, so the result is code to
		/// be evaluated, not a macro object.
		/// </summary>
		private object g520_anonymous(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 3);

			if (args.Length > 3)
				throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 3 but got " + args.Length);
			if (args.Length < 3)
				throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 3 but got " + args.Length);
			var t600 =env.Bindings[0].Value =args[0];
			var t601 =env.Bindings[1].Value =args[1];
			var t602 =env.Bindings[2].Value =args[2];
			Lunula.Procedure t603 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g59_cons).Value;
			var t604 =g521_define;
			Lunula.Procedure t605 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g59_cons).Value;
			var t606 =env.Bindings[0].Value;
			Lunula.Procedure t607 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g59_cons).Value;
			Lunula.Procedure t608 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g59_cons).Value;
			var t609 =g489_make_macro;
			Lunula.Procedure t610 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g59_cons).Value;
			Lunula.Procedure t611 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g59_cons).Value;
			var t612 =g522_lambda;
			Lunula.Procedure t613 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g59_cons).Value;
			Lunula.Procedure t614 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g59_cons).Value;
			var t615 =g523_form;
			Lunula.Procedure t616 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g59_cons).Value;
			var t617 =g524_env;
			// Innermost piece first: (env), then (form env), which becomes the generated lambda's
			// parameter list.
			object[] t618 = { t617, null};
			var t619 =Lunula.Bounce(t616.Call(t618));
			object[] t620 = { t615, t619};
			var t621 =Lunula.Bounce(t614.Call(t620));
			Lunula.Procedure t622 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g59_cons).Value;
			Lunula.Procedure t623 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g59_cons).Value;
			var t624 =g525_let;
			Lunula.Procedure t625 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g59_cons).Value;
			var t626 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g435_append).Value;
			var t627 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g516_param_bindings).Value;
			var t628 =env.Bindings[1].Value;
			// (cdr form) is assembled from the symbols themselves with MakeCons. The generated let
			// therefore takes the cdr of the incoming form when the built lambda runs, not here.
			var t629 =Lunula.MakeCons(g523_form, null);
			var t630 =Lunula.MakeCons(g241_cdr, t629);
			object[] t631 = { t628, t630};
			var t632 =Lunula.Bounce(t627.Call(t631));
			// The bindings and the body each pass through append with an empty tail. They are then
			// placed so the body forms follow the binding list directly inside the let.
			object[] t633 = { t632, null};
			var t634 =Lunula.Bounce(t626.Call(t633));
			var t635 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g435_append).Value;
			var t636 =env.Bindings[2].Value;
			object[] t637 = { t636, null};
			var t638 =Lunula.Bounce(t635.Call(t637));
			object[] t639 = { t634, t638};
			var t640 =Lunula.Bounce(t625.Call(t639));
			object[] t641 = { t624, t640};
			var t642 =Lunula.Bounce(t623.Call(t641));
			object[] t643 = { t642, null};
			var t644 =Lunula.Bounce(t622.Call(t643));
			object[] t645 = { t621, t644};
			var t646 =Lunula.Bounce(t613.Call(t645));
			object[] t647 = { t612, t646};
			var t648 =Lunula.Bounce(t611.Call(t647));
			object[] t649 = { t648, null};
			var t650 =Lunula.Bounce(t610.Call(t649));
			object[] t651 = { t609, t650};
			var t652 =Lunula.Bounce(t608.Call(t651));
			object[] t653 = { t652, null};
			var t654 =Lunula.Bounce(t607.Call(t653));
			object[] t655 = { t606, t654};
			var t656 =Lunula.Bounce(t605.Call(t655));
			object[] t657 = { t604, t656};
			// The outermost cons is called directly and its bounced result returned, rather than
			// being handed back as a Trampoline.
			return Lunula.Bounce(t603.Call(t657));
		}
		/// <summary>
		/// Dispatches on the shape of the parameter list by testing null?, then symbol?, then
		/// cons?, in that order. An empty list yields null, so the let built by g520 gets no
		/// bindings. A value that is none of the three yields false.
		/// </summary>
		private object g517_param_bindings(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 2);

			if (args.Length > 2)
				throw new Lunula.LunulaException("Too many arguments given to function 'param-bindings'.  Expected 2 but got " + args.Length);
			if (args.Length < 2)
				throw new Lunula.LunulaException("Too few arguments given to function 'param-bindings'.  Expected 2 but got " + args.Length);
			var t677 =env.Bindings[0].Value =args[0];
			var t678 =env.Bindings[1].Value =args[1];
			var t679 =env.Bindings[1];
			var t680 =env.Bindings[0];
			var t681 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g240_null_).Value;
			var t682 =env.Bindings[0].Value;
			object[] t683 = { t682};
			var t684 =Lunula.Bounce(t681.Call(t683));
			var t685 =Lunula.Equal(t684, false);
			Object t701;
			if (t685)
			{
				var t686 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g263_symbol_).Value;
				var t687 =env.Bindings[0].Value;
				object[] t688 = { t687};
				var t689 =Lunula.Bounce(t686.Call(t688));
				var t690 =Lunula.Equal(t689, false);
				Object t699;
				if (t690)
				{
					var t691 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g237_cons_).Value;
					var t692 =env.Bindings[0].Value;
					object[] t693 = { t692};
					var t694 =Lunula.Bounce(t691.Call(t693));
					var t695 =Lunula.Equal(t694, false);
					Object t697;
					if (t695)
					{
						t697 = false;
					}
					else
					{
						Lunula.Procedure t698 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g240_null_).Value;
						var t696 =g528_values;
						object[] t700 = { t696};
						t697 = new Lunula.Trampoline(t698, t700);
					}
					t699 = t697;
				}
				else
				{
					var t702 =g528_values;
					t699 = t702;
				}
				t701 = t699;
			}
			else
			{
				t701 = null;
			}
			return t701;
		}
		/// <summary>
		/// Accepts a form and an optional extra argument. Extra arguments are gathered into a list
		/// and only the first is kept, defaulting to null when none is given. The car of the form
		/// is looked up through lookup-toplevel, and both values go to g507 as a tail call.
		/// </summary>
		private object g506_macroexpand_1(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 2);

			if (args.Length < 1)
				throw new Lunula.LunulaException("Too few arguments given to function 'macroexpand-1'.  Expected at least 1 but got " + args.Length);
			var t703 =env.Bindings[0].Value =args[0];
			var t704 =env.Bindings[1].Value =(Lunula.Cons) Lunula.ConsFromArray(args, 1);
			var t705 =env.Bindings[1];
			var t706 =env.Bindings[0];
			Lunula.Procedure t707 =new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g507_anonymous));
			var t708 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g237_cons_).Value;
			var t709 =env.Bindings[1].Value;
			object[] t710 = { t709};
			var t711 =Lunula.Bounce(t708.Call(t710));
			var t712 =Lunula.Equal(t711, false);
			Object t716;
			// cons? on the rest list tells whether an extra argument was given; without one, car
			// is not applied to the rest list and null is used instead.
			if (t712)
			{
				t716 = null;
			}
			else
			{
				var t713 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g78_car).Value;
				var t714 =env.Bindings[1].Value;
				object[] t715 = { t714};
				t716 = Lunula.Bounce(t713.Call(t715));
			}
			// The lookup runs before any test that the form is a pair, so car is applied to the
			// form whatever its shape.
			var t718 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g514_lookup_toplevel).Value;
			var t720 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g78_car).Value;
			var t721 =env.Bindings[0].Value;
			object[] t722 = { t721};
			var t723 =Lunula.Bounce(t720.Call(t722));
			object[] t724 = { t723};
			var t725 =Lunula.Bounce(t718.Call(t724));
			object[] t726 = { t716, t725};
			return new Lunula.Trampoline(t707, t726);
		}
		/// <summary>
		/// Receives the optional argument and the lookup result, then runs g510 to decide whether
		/// the form is a pair whose head resolves to a macro object. The cons? test reads the form
		/// from env.Parent.Bindings[0], the macroexpand-1 frame. One of this frame's two bindings
		/// is returned, chosen by that test.
		/// </summary>
		private object g507_anonymous(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 2);

			if (args.Length > 2)
				throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
			if (args.Length < 2)
				throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
			var t727 =env.Bindings[0].Value =args[0];
			var t728 =env.Bindings[1].Value =args[1];
			var t729 =env.Bindings[1];
			var t730 =env.Bindings[0];
			Lunula.Procedure t731 =new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g510_anonymous));
			var t732 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g237_cons_).Value;
			var t733 =env.Parent.Bindings[0].Value;
			object[] t734 = { t733};
			var t735 =Lunula.Bounce(t732.Call(t734));
			object[] t736 = { t735};
			// This call is bounced rather than trampolined because its result is still needed for
			// the branch below.
			var t737 =Lunula.Bounce(t731.Call(t736));
			var t738 =Lunula.Equal(t737, false);
			Object t741;
			if (t738)
			{
				var t739 =env.Bindings[1].Value;
				t741 = t739;
			}
			else
			{
				var t740 =env.Bindings[0].Value;
				t741 = t740;
			}
			return t741;
		}
		/// <summary>
		/// Given cons?'s result, either returns that false or checks macro-function? on the lookup
		/// result. The lookup result is reached as env.Parent.Bindings[1] because this closure's
		/// frame is nested in g507's. The check goes to g513 as a tail call.
		/// </summary>
		private object g510_anonymous(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 1);

			if (args.Length > 1)
				throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
			if (args.Length < 1)
				throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
			var t742 =env.Bindings[0].Value =args[0];
			var t743 =env.Bindings[0];
			var t744 =env.Bindings[0].Value;
			var t745 =Lunula.Equal(t744, false);
			Object t751;
			if (!t745)
			{
				Lunula.Procedure t752 =new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g513_anonymous));
				var t746 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g493_macro_function_).Value;
				var t747 =env.Parent.Bindings[1].Value;
				object[] t748 = { t747};
				var t749 =Lunula.Bounce(t746.Call(t748));
				object[] t750 = { t749};
				t751 = new Lunula.Trampoline(t752, t750);
			}
			else
			{
				var t753 =env.Bindings[0].Value;
				t751 = t753;
			}
			return t751;
		}
		/// <summary>
		/// Turns any non-false macro-function? result into true and returns false unchanged.
		/// </summary>
		private object g513_anonymous(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 1);

			if (args.Length > 1)
				throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
			if (args.Length < 1)
				throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
			var t754 =env.Bindings[0].Value =args[0];
			var t755 =env.Bindings[0];
			var t756 =env.Bindings[0].Value;
			var t757 =Lunula.Equal(t756, false);
			Object t759;
			if (!t757)
			{
				t759 = true;
			}
			else
			{
				var t758 =env.Bindings[0].Value;
				t759 = t758;
			}
			return t759;
		}
		/// <summary>
		/// Recognises the objects make-macro builds: true only for a pair whose car is eq? to the
		/// marker in g491___macro_function__ and whose cdr satisfies procedure?. The three tests
		/// run in a chain of nested closures (g497, g500, g503), each stopping at the first false.
		/// Example: (marker . f) with f a procedure gives true; (marker . 5) stops with false at
		/// the procedure? step.
		/// </summary>
		private object g494_macro_function_(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 1);

			if (args.Length > 1)
				throw new Lunula.LunulaException("Too many arguments given to function 'macro-function?'.  Expected 1 but got " + args.Length);
			if (args.Length < 1)
				throw new Lunula.LunulaException("Too few arguments given to function 'macro-function?'.  Expected 1 but got " + args.Length);
			var t760 =env.Bindings[0].Value =args[0];
			var t761 =env.Bindings[0];
			Lunula.Procedure t762 =new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g497_anonymous));
			var t763 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g237_cons_).Value;
			var t764 =env.Bindings[0].Value;
			object[] t765 = { t764};
			var t766 =Lunula.Bounce(t763.Call(t765));
			object[] t767 = { t766};
			return new Lunula.Trampoline(t762, t767);
		}
		/// <summary>
		/// Reached with cons?'s result. The car is compared to the marker only when the argument is
		/// a pair, so car is taken only of a pair.
		/// </summary>
		private object g497_anonymous(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 1);

			if (args.Length > 1)
				throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
			if (args.Length < 1)
				throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
			var t768 =env.Bindings[0].Value =args[0];
			var t769 =env.Bindings[0];
			var t770 =env.Bindings[0].Value;
			var t771 =Lunula.Equal(t770, false);
			Object t785;
			if (!t771)
			{
				Lunula.Procedure t786 =new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g500_anonymous));
				var t772 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g135_eq_).Value;
				var t773 =g491___macro_function__;
				var t774 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g78_car).Value;
				var t775 =env.Parent.Bindings[0].Value;
				object[] t776 = { t775};
				var t777 =Lunula.Bounce(t774.Call(t776));
				object[] t778 = { t773, t777};
				var t779 =Lunula.Bounce(t772.Call(t778));
				object[] t780 = { t779};
				t785 = new Lunula.Trampoline(t786, t780);
			}
			else
			{
				var t787 =env.Bindings[0].Value;
				t785 = t787;
			}
			return t785;
		}
		/// <summary>
		/// The original argument lies two frames up, at env.Parent.Parent.Bindings[0], because this
		/// closure was created in g497's frame, which was itself created in macro-function?'s.
		/// </summary>
		private object g500_anonymous(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 1);

			if (args.Length > 1)
				throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
			if (args.Length < 1)
				throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
			var t788 =env.Bindings[0].Value =args[0];
			var t789 =env.Bindings[0];
			var t790 =env.Bindings[0].Value;
			var t791 =Lunula.Equal(t790, false);
			Object t805;
			if (!t791)
			{
				Lunula.Procedure t806 =new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g503_anonymous));
				var t792 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g266_procedure_).Value;
				var t793 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g241_cdr).Value;
				var t794 =env.Parent.Parent.Bindings[0].Value;
				object[] t795 = { t794};
				var t796 =Lunula.Bounce(t793.Call(t795));
				object[] t797 = { t796};
				var t798 =Lunula.Bounce(t792.Call(t797));
				object[] t799 = { t798};
				t805 = new Lunula.Trampoline(t806, t799);
			}
			else
			{
				var t807 =env.Bindings[0].Value;
				t805 = t807;
			}
			return t805;
		}
		/// <summary>
		/// Last step of the chain: a non-false procedure? result becomes true, and false is
		/// returned as is.
		/// </summary>
		private object g503_anonymous(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 1);

			if (args.Length > 1)
				throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
			if (args.Length < 1)
				throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
			var t808 =env.Bindings[0].Value =args[0];
			var t809 =env.Bindings[0];
			var t810 =env.Bindings[0].Value;
			var t811 =Lunula.Equal(t810, false);
			Object t813;
			if (!t811)
			{
				t813 = true;
			}
			else
			{
				var t812 =env.Bindings[0].Value;
				t813 = t812;
			}
			return t813;
		}
		/// <summary>
		/// Wraps its one argument as (marker . f) by consing the marker from
		/// g491___macro_function__ onto it, the exact shape macro-function? checks for. The
		/// argument is not tested here, so a non-procedure is still wrapped but later fails the
		/// procedure? step.
		/// </summary>
		private object g490_make_macro(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 1);

			if (args.Length > 1)
				throw new Lunula.LunulaException("Too many arguments given to function 'make-macro'.  Expected 1 but got " + args.Length);
			if (args.Length < 1)
				throw new Lunula.LunulaException("Too few arguments given to function 'make-macro'.  Expected 1 but got " + args.Length);
			var t814 =env.Bindings[0].Value =args[0];
			var t815 =env.Bindings[0];
			Lunula.Procedure t816 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g59_cons).Value;
			var t817 =g491___macro_function__;
			var t818 =env.Bindings[0].Value;
			object[] t819 = { t817, t818};
			return new Lunula.Trampoline(t816, t819);
		}
		/// <summary>
		/// Exactly two operands, passed in order to Lunula.TwoArgDivide. The result is returned
		/// directly because no procedure call is involved that would need a trampoline.
		/// </summary>
		private object g486__(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 2);

			if (args.Length > 2)
				throw new Lunula.LunulaException("Too many arguments given to function '/'.  Expected 2 but got " + args.Length);
			if (args.Length < 2)
				throw new Lunula.LunulaException("Too few arguments given to function '/'.  Expected 2 but got " + args.Length);
			var t827 =env.Bindings[0].Value =args[0];
			var t828 =env.Bindings[1].Value =args[1];
			var t829 =env.Bindings[0].Value;
			var t830 =env.Bindings[1].Value;
			var t831 =Lunula.TwoArgDivide(t829, t830);
			return t831;
		}
		/// <summary>
		/// Also fixed at two operands, so a one-operand call raises LunulaException. args[0] and
		/// args[1] go to Lunula.TwoArgMinus in that order.
		/// </summary>
		private object g484__(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 2);

			if (args.Length > 2)
				throw new Lunula.LunulaException("Too many arguments given to function '-'.  Expected 2 but got " + args.Length);
			if (args.Length < 2)
				throw new Lunula.LunulaException("Too few arguments given to function '-'.  Expected 2 but got " + args.Length);
			var t832 =env.Bindings[0].Value =args[0];
			var t833 =env.Bindings[1].Value =args[1];
			var t834 =env.Bindings[0].Value;
			var t835 =env.Bindings[1].Value;
			var t836 =Lunula.TwoArgMinus(t834, t835);
			return t836;
		}
		/// <summary>
		/// Takes any number of operands as a list and tail-calls reduce with the multiply step
		/// g481, that list, and the seed 1.0. The seed is a double that leaves a product unchanged.
		/// </summary>
		private object g480__(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 1);

			if (args.Length < 0)
				throw new Lunula.LunulaException("Too few arguments given to function '*'.  Expected at least 0 but got " + args.Length);
			var t837 =env.Bindings[0].Value =(Lunula.Cons) Lunula.ConsFromArray(args, 0);
			var t838 =env.Bindings[0];
			Lunula.Procedure t839 =new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g481_anonymous));
			var t840 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g449_reduce).Value;
			var t841 =env.Bindings[0].Value;
			var t842 =1.0;
			object[] t843 = { t839, t841, t842};
			return new Lunula.Trampoline(t840, t843);
		}
		/// <summary>
		/// Combining step for the product: exactly two values, multiplied by Lunula.TwoArgMultiply
		/// in the order reduce passes them.
		/// </summary>
		private object g481_anonymous(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 2);

			if (args.Length > 2)
				throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
			if (args.Length < 2)
				throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
			var t844 =env.Bindings[0].Value =args[0];
			var t845 =env.Bindings[1].Value =args[1];
			var t846 =env.Bindings[1];
			var t847 =env.Bindings[0];
			var t848 =env.Bindings[0].Value;
			var t849 =env.Bindings[1].Value;
			var t850 =Lunula.TwoArgMultiply(t848, t849);
			return t850;
		}
		/// <summary>
		/// Same scheme as the multiply wrapper above, with g477 as the step and 0.0 as the seed,
		/// the value that leaves a sum unchanged. Zero operands give reduce an empty list.
		/// </summary>
		private object g476__(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 1);

			if (args.Length < 0)
				throw new Lunula.LunulaException("Too few arguments given to function '+'.  Expected at least 0 but got " + args.Length);
			var t851 =env.Bindings[0].Value =(Lunula.Cons) Lunula.ConsFromArray(args, 0);
			var t852 =env.Bindings[0];
			Lunula.Procedure t853 =new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g477_anonymous));
			var t854 =(Lunula.Procedure) Lunula.ToplevelLookupBinding(g449_reduce).Value;
			var t855 =env.Bindings[0].Value;
			var t856 =0.0;
			object[] t857 = { t853, t855, t856};
			return new Lunula.Trampoline(t854, t857);
		}
		/// <summary>
		/// Combining step for the sum: adds its two arguments with Lunula.TwoArgPlus.
		/// </summary>
		private object g477_anonymous(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 2);

			if (args.Length > 2)
				throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
			if (args.Length < 2)
				throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
			var t858 =env.Bindings[0].Value =args[0];
			var t859 =env.Bindings[1].Value =args[1];
			var t860 =env.Bindings[1];
			var t861 =env.Bindings[0];
			var t862 =env.Bindings[0].Value;
			var t863 =env.Bindings[1].Value;
			var t864 =Lunula.TwoArgPlus(t862, t863);
			return t864;
		}
		/// <summary>
		/// The comparisons from here on share one shape: exactly two operands, one Lunula number
		/// helper, and its result returned directly. They do not chain, so a three-operand call
		/// raises LunulaException.
		/// </summary>
		private object g474___(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 2);

			if (args.Length > 2)
				throw new Lunula.LunulaException("Too many arguments given to function '<='.  Expected 2 but got " + args.Length);
			if (args.Length < 2)
				throw new Lunula.LunulaException("Too few arguments given to function '<='.  Expected 2 but got " + args.Length);
			var t865 =env.Bindings[0].Value =args[0];
			var t866 =env.Bindings[1].Value =args[1];
			var t867 =env.Bindings[0].Value;
			var t868 =env.Bindings[1].Value;
			var t869 =Lunula.NumberLessThanAndEqual(t867, t868);
			return t869;
		}
		private object g471__(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 2);

			if (args.Length > 2)
				throw new Lunula.LunulaException("Too many arguments given to function '<'.  Expected 2 but got " + args.Length);
			if (args.Length < 2)
				throw new Lunula.LunulaException("Too few arguments given to function '<'.  Expected 2 but got " + args.Length);
			var t870 =env.Bindings[0].Value =args[0];
			var t871 =env.Bindings[1].Value =args[1];
			var t872 =env.Bindings[0].Value;
			var t873 =env.Bindings[1].Value;
			var t874 =Lunula.NumberLessThan(t872, t873);
			return t874;
		}
		private object g468___(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 2);

			if (args.Length > 2)
				throw new Lunula.LunulaException("Too many arguments given to function '>='.  Expected 2 but got " + args.Length);
			if (args.Length < 2)
				throw new Lunula.LunulaException("Too few arguments given to function '>='.  Expected 2 but got " + args.Length);
			var t875 =env.Bindings[0].Value =args[0];
			var t876 =env.Bindings[1].Value =args[1];
			var t877 =env.Bindings[0].Value;
			var t878 =env.Bindings[1].Value;
			var t879 =Lunula.NumberGreaterThanAndEqual(t877, t878);
			return t879;
		}
		private object g465__(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 2);

			if (args.Length > 2)
				throw new Lunula.LunulaException("Too many arguments given to function '>'.  Expected 2 but got " + args.Length);
			if (args.Length < 2)
				throw new Lunula.LunulaException("Too few arguments given to function '>'.  Expected 2 but got " + args.Length);
			var t880 =env.Bindings[0].Value =args[0];
			var t881 =env.Bindings[1].Value =args[1];
			var t882 =env.Bindings[0].Value;
			var t883 =env.Bindings[1].Value;
			var t884 =Lunula.NumberGreaterThan(t882, t883);
			return t884;
		}
		/// <summary>
		/// Numeric equality through Lunula.NumberEqual, separate from the generic Lunula.Equal used
		/// for the false tests elsewhere in this class.
		/// </summary>
		private object g463__(Lunula.LexicalEnvironment penv, object[] args)
		{
			var env = new Lunula.LexicalEnvironment(penv, 2);

			if (args.Length > 2)
				throw new Lunula.LunulaException("Too many arguments given to function '='.  Expected 2 but got " + args.Length);
			if (args.Length < 2)
				throw new Lunula.LunulaException("Too few arguments given to function '='.  Expected 2 but got " + args.Length);
			var t885 =env.Bindings[0].Value =args[0];
			var t886 =env.Bindings[1].Value =args[1];
			var t887 =env.Bindings[0].Value;
			var t888 =env.Bindings[1].Value;
			var t889 =Lunula.NumberEqual(t887, t888);
			return t889;
		}
	}
}
