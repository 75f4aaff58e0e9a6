namespace Lunula {
public partial class Lunula {
	/// <summary>
	/// Calls the procedure in slot 1 once, then defers a call to parent slot 211 with the same
	/// procedure. Its first argument comes from slot 0 and 1 through parent slot 124.
	/// </summary>
	private sealed class DoNTimesFrame {
		public Lunula.LexicalEnvironment env;
		public object Continue() {
			Bounce(((Lunula.Procedure)env.Bindings[1].Value).Call(new object[0]));
			// The inner calls sit inside the lambda, so slot 0 is read when the thunk runs, not
			// when it is built.
			return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)env.Parent.Bindings[211].Value).Call(new object[]{Bounce(((Lunula.Procedure)env.Parent.Bindings[124].Value).Call(new object[]{env.Bindings[0].Value, 1d})), env.Bindings[1].Value})));
		}
	}

	/// <summary>
	/// Same body as PrintToStringFrame: both pass slot 0 to grandparent slot 75.
	/// </summary>
	private sealed class DisplayToStringFrame {
		public Lunula.LexicalEnvironment env;
		public object Continue() {
			return ((Lunula.Procedure)env.Parent.Parent.Bindings[75].Value).Call(new object[]{env.Bindings[0].Value});
		}
	}

	private sealed class PrintToStringFrame {
		public Lunula.LexicalEnvironment env;
		public object Continue() {
			return ((Lunula.Procedure)env.Parent.Parent.Bindings[75].Value).Call(new object[]{env.Bindings[0].Value});
		}
	}

	private sealed class GreetingFrame {
		public Lunula.LexicalEnvironment env;
		public object Continue() {
			return ((Lunula.Procedure)env.Parent.Bindings[195].Value).Call(new object[]{"for-each", env.Bindings[0].Value, "hellotherebob"});
		}
	}

	private sealed class BarFrame {
		public Lunula.LexicalEnvironment env;
		public object Continue() {
			return ((Lunula.Procedure)env.Parent.Bindings[134].Value).Call(new object[]{env.Parent.Bindings[123].Value, env.Bindings[0].Value});
		}
	}

	private sealed class FooFrame {
		public Lunula.LexicalEnvironment env;
		public object Continue() {
			return ((Lunula.Procedure)env.Parent.Bindings[123].Value).Call(new object[]{env.Bindings[0].Value, env.Bindings[0].Value});
		}
	}

	/// <summary>
	/// Has no slots of its own. It overwrites slot 0 of the frame g823 created, so the value
	/// persists across calls of the same returned procedure.
	/// </summary>
	object g824_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
		Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 0);
		Lunula.Binding binding = localEnv.Parent.Bindings[0];
		object value = Bounce(((Lunula.Procedure)localEnv.Parent.Parent.Parent.Bindings[119].Value).Call(new object[]{1d, localEnv.Parent.Bindings[0].Value}));
		binding.Value = value;
		return localEnv.Parent.Bindings[0].Value;
	}

	/// <summary>
	/// Each call makes a new frame, so each returned procedure keeps separate state in its own slot
	/// 0.
	/// </summary>
	object g823_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
		Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 1);
		localEnv.Bindings[0].Value = args[0];
		return new Lunula.Procedure("anonymous", localEnv, new System.Func<Lunula.LexicalEnvironment, object[], object>(g824_anonymous));
	}

	object g818_foo(Lunula.LexicalEnvironment penv, object[] args) {
		Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 2);
		localEnv.Bindings[0].Value = args[0];
		localEnv.Bindings[1].Value = args[1];
		return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)localEnv.Parent.Bindings[123].Value).Call(new object[]{localEnv.Bindings[0].Value, localEnv.Bindings[1].Value})));
	}

	object g815_factorial(Lunula.LexicalEnvironment penv, object[] args) {
		Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 1);
		localEnv.Bindings[0].Value = args[0];
		// A passing parent-slot-24 test on the argument and 0 returns 1 directly. Otherwise a
		// deferred call is returned, and its arguments are only computed when that thunk runs.
		return !Equal(Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[24].Value).Call(new object[]{localEnv.Bindings[0].Value, 0d})), false) ? 1d : Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)localEnv.Parent.Bindings[123].Value).Call(new object[]{localEnv.Bindings[0].Value, Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[198].Value).Call(new object[]{Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[124].Value).Call(new object[]{localEnv.Bindings[0].Value, 1d}))}))})));
	}

	/// <summary>
	/// If both values pass parent slot 61, their slot-26 parts are compared through slot 197. When
	/// those match, the result is a tail call comparing their slot-63 parts, and otherwise false.
	/// If either value fails slot 61, the whole values go to slot 144. &amp;&amp; skips the second
	/// slot-61 test when the first fails.
	/// </summary>
	object g796_my_equal_(Lunula.LexicalEnvironment penv, object[] args) {
		Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 2);
		localEnv.Bindings[0].Value = args[0];
		localEnv.Bindings[1].Value = args[1];
		return !Equal(Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[61].Value).Call(new object[]{localEnv.Bindings[0].Value})), false) && !Equal(Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[61].Value).Call(new object[]{localEnv.Bindings[1].Value})), false)
			? (!Equal(Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[197].Value).Call(new object[]{Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[26].Value).Call(new object[]{localEnv.Bindings[0].Value})), Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[26].Value).Call(new object[]{localEnv.Bindings[1].Value}))})), false)
				? Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)localEnv.Parent.Bindings[197].Value).Call(new object[]{Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[63].Value).Call(new object[]{localEnv.Bindings[0].Value})), Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[63].Value).Call(new object[]{localEnv.Bindings[1].Value}))})))
				: false)
			: Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)localEnv.Parent.Bindings[144].Value).Call(new object[]{localEnv.Bindings[0].Value, localEnv.Bindings[1].Value})));
	}

	object g793_assert_not_equal(Lunula.LexicalEnvironment penv, object[] args) {
		Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 3);
		localEnv.Bindings[0].Value = args[0];
		localEnv.Bindings[1].Value = args[1];
		localEnv.Bindings[2].Value = args[2];
		// Passes the label and the slot-30 result of the slot-117 comparison on to parent slot
		// 194.
		return ((Lunula.Procedure)localEnv.Parent.Bindings[194].Value).Call(new object[]{localEnv.Bindings[0].Value, Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[30].Value).Call(new object[]{Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[117].Value).Call(new object[]{localEnv.Bindings[1].Value, localEnv.Bindings[2].Value}))}))});
	}

	/// <summary>
	/// The label is written through slot 64 before the result line.
	/// </summary>
	object g788_assert_equal(Lunula.LexicalEnvironment penv, object[] args) {
		Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 3);
		localEnv.Bindings[0].Value = args[0];
		localEnv.Bindings[1].Value = args[1];
		localEnv.Bindings[2].Value = args[2];
		Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[64].Value).Call(new object[]{localEnv.Bindings[0].Value}));
		if (!Equal(Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[117].Value).Call(new object[]{localEnv.Bindings[1].Value, localEnv.Bindings[2].Value})), false))
			Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[64].Value).Call(new object[]{"    PASSED"}));
		else
			Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[64].Value).Call(new object[]{Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[74].Value).Call(new object[]{"    FAILED: Expected ~S but got ~S", localEnv.Bindings[2].Value, localEnv.Bindings[1].Value}))}));
		// Every assertion ends with a deferred call to parent slot 68 with no arguments.
		return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)localEnv.Parent.Bindings[68].Value).Call(new object[0])));
	}

	object g782_assert(Lunula.LexicalEnvironment penv, object[] args) {
		Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 2);
		localEnv.Bindings[0].Value = args[0];
		localEnv.Bindings[1].Value = args[1];
		Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[64].Value).Call(new object[]{localEnv.Bindings[0].Value}));
		// Only false fails, so null, 0 and empty strings print PASSED.
		Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[64].Value).Call(new object[]{!Equal(localEnv.Bindings[1].Value, false) ? "    PASSED" : "    FAILED"}));
		return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)localEnv.Parent.Bindings[68].Value).Call(new object[0])));
	}
}
}
