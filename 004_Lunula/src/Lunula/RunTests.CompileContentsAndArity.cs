/*
 * Holds one group of procedures of a Lunula module. They inspect parameter lists and lambda
 * bodies, and they build output text pieces such as symbol arrays, comma lists and self-evaluating
 * literals. Every procedure follows the same steps: it makes a new LexicalEnvironment chained to
 * the caller's penv, rejects a wrong argument count with a LunulaException, and stores the
 * arguments in the frame's slots. It then calls top-level procedures looked up through fields such
 * as g240_null_ and g241_cdr. A result that is not a plain value comes back as a
 * Lunula.Trampoline, which the caller must Bounce to finish the tail call. Several branches hand
 * off to helper classes (gn to gv) that receive the same env and this module.
 */
namespace Lunula {
  public partial class g2143____test_run_tests_lun : LunulaModule {
    /// <summary>
    /// Returns 0.0 when the g240_null_ or g263_symbol_ test on the argument is non-false. It
    /// returns 1.0 when the argument passes g237_cons_ and its g241_cdr passes g263_symbol_. When
    /// g237_cons_ fails it returns an error trampoline. Any other argument goes to gn.aqg, which
    /// shares this frame.
    /// </summary>
    private object g926_min_num_of_params(Lunula.LexicalEnvironment penv,
                                          object[] args) {
      // A single-slot frame holds the argument, and the anonymous procedures created below are
      // closed over it, so they can read it back as env.Parent.Bindings[0].
      var env = new Lunula.LexicalEnvironment(penv, 1);
      // The count must be exactly one, so both the too-many and the too-few check are needed; the
      // message reports the actual args.Length.
      if (args.Length > 1)
        throw new Lunula.LunulaException((("Too many arguments given to function 'min-num-of-params'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      if (args.Length < 1)
        throw new Lunula.LunulaException((("Too few arguments given to function 'min-num-of-params'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      env.Bindings[0].Value = args[0];
      object f2;
      var f1 = new Lunula.Procedure("anonymous", env, g929_anonymous);
      object[] init0 = new object[1];
      // The g240_null_ result is computed eagerly here and becomes the first operand of an "or"
      // chain that g929_anonymous carries on.
      init0[0] =
        Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g240_null_).Value).Call(new object[] {env.Bindings[0].Value}));
      // f1 returns the g240_null_ result if it is non-false, otherwise the g263_symbol_ result, so
      // the nested branch runs only when both tests gave false; otherwise the result is 0.0.
      if (Lunula.Equal(Lunula.Bounce(f1.Call(init0)), false)) {
        var f3 = new Lunula.Procedure("anonymous", env, g935_anonymous);
        object[] init1 = new object[1];
        // Feeds g237_cons_ of the argument into g935_anonymous, which goes on to test g263_symbol_
        // on the g241_cdr only when this value is non-false; a non-false final result selects 1.0.
        init1[0] =
          Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g237_cons_).Value).Call(new object[] {env.Bindings[0].Value}));
        if (Lunula.Equal(Lunula.Bounce(f3.Call(init1)), false)) {
          var f4 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g237_cons_).Value;
          object[] init3 = new object[1];
          init3[0] =
            env.Bindings[0].Value;
          // The g74_error procedure is not called here: it is wrapped in a Trampoline with
          // g925_min_num_of_params and the message, so the caller's Bounce raises it.
          if (Lunula.Equal(Lunula.Bounce(f4.Call(init3)), false)) f2 = ((System.Func<object>) (() => new Lunula.Trampoline((Lunula.Procedure) Lunula.ToplevelLookupBinding(g74_error).Value, new object[] {g925_min_num_of_params, "parameter must be a symbol"}))).Invoke(); else f2 = new gn() { env = env, aqf = this }.aqg();
        } else f2 = ((System.Func<object>) (() => 1.0)).Invoke();
      } else f2 = ((System.Func<object>) (() => 0.0)).Invoke();
      // f2 is either a double, an unfinished Trampoline or whatever gn.aqg returns, so callers
      // must Bounce it.
      return f2;
    }
    /// <summary>
    /// Second step of an "and" test. It receives the g237_cons_ result and short-circuits to that
    /// false value when it is false. Otherwise it tail-calls g938_anonymous with the g263_symbol_
    /// test of the g241_cdr of the outer argument.
    /// </summary>
    private object g935_anonymous(Lunula.LexicalEnvironment penv,
                                  object[] args) {
      var env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1)
        throw new Lunula.LunulaException((("Too many arguments given to function 'anonymous'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      if (args.Length < 1)
        throw new Lunula.LunulaException((("Too few arguments given to function 'anonymous'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      env.Bindings[0].Value = args[0];
      if (Lunula.Equal(env.Bindings[0].Value, false))
        return env.Bindings[0].Value;
      else {
        var f1 = new Lunula.Procedure("anonymous", env,
                                      g938_anonymous);
        object[] init0 = new object[1];
        init0[0] =
          Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g263_symbol_).Value).Call(new object[] {Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g241_cdr).Value).Call(new object[] {env.Parent.Bindings[0].Value}))}));
        return new Lunula.Trampoline(f1, init0);
      }
    }
    /// <summary>
    /// Last step of the "and" chain: any non-false input is turned into the literal true, and false
    /// passes through unchanged.
    /// </summary>
    private object g938_anonymous(Lunula.LexicalEnvironment penv,
                                  object[] args) {
      var env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1)
        throw new Lunula.LunulaException((("Too many arguments given to function 'anonymous'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      if (args.Length < 1)
        throw new Lunula.LunulaException((("Too few arguments given to function 'anonymous'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      env.Bindings[0].Value = args[0];
      if (!Lunula.Equal(env.Bindings[0].Value, false))
        return true;
      else {
        return env.Bindings[0].Value;
      }
    }
    /// <summary>
    /// Second step of an "or" test. A non-false input is returned as it stands. Otherwise it
    /// tail-calls g932_anonymous with the g263_symbol_ test of the outer argument, read from the
    /// parent frame.
    /// </summary>
    private object g929_anonymous(Lunula.LexicalEnvironment penv,
                                  object[] args) {
      var env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1)
        throw new Lunula.LunulaException((("Too many arguments given to function 'anonymous'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      if (args.Length < 1)
        throw new Lunula.LunulaException((("Too few arguments given to function 'anonymous'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      env.Bindings[0].Value = args[0];
      if (!Lunula.Equal(env.Bindings[0].Value, false))
        return env.Bindings[0].Value;
      else {
        var f1 = new Lunula.Procedure("anonymous", env,
                                      g932_anonymous);
        object[] init0 = new object[1];
        init0[0] =
          Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g263_symbol_).Value).Call(new object[] {env.Parent.Bindings[0].Value}));
        return new Lunula.Trampoline(f1, init0);
      }
    }
    /// <summary>
    /// Closes the "or" chain: returns its input when it is non-false and the literal false
    /// otherwise, so the result is never null.
    /// </summary>
    private object g932_anonymous(Lunula.LexicalEnvironment penv,
                                  object[] args) {
      var env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1)
        throw new Lunula.LunulaException((("Too many arguments given to function 'anonymous'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      if (args.Length < 1)
        throw new Lunula.LunulaException((("Too few arguments given to function 'anonymous'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      env.Bindings[0].Value = args[0];
      if (!Lunula.Equal(env.Bindings[0].Value, false))
        return env.Bindings[0].Value;
      else {
        return false;
      }
    }
    /// <summary>
    /// Maps the argument to 0.0 when g240_null_ is non-false and to 1.0 when g263_symbol_ is
    /// non-false. When g237_cons_ is false it returns an error trampoline naming g922_arity.
    /// Otherwise it delegates to go.aqi. Unlike g926_min_num_of_params, a bare symbol yields 1.0
    /// here rather than 0.0.
    /// </summary>
    private object g923_arity(Lunula.LexicalEnvironment penv,
                              object[] args) {
      var env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1)
        throw new Lunula.LunulaException((("Too many arguments given to function 'arity'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      if (args.Length < 1)
        throw new Lunula.LunulaException((("Too few arguments given to function 'arity'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      env.Bindings[0].Value = args[0];
      object f1;
      var f2 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g240_null_).Value;
      object[] init1 = new object[1];
      init1[0] =
        env.Bindings[0].Value;
      // The tests run in order, so g263_symbol_ is only reached when g240_null_ gave false, and
      // g237_cons_ only when both earlier tests failed.
      if (Lunula.Equal(Lunula.Bounce(f2.Call(init1)), false)) {
        var f3 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g263_symbol_).Value;
        object[] init2 = new object[1];
        init2[0] =
          env.Bindings[0].Value;
        if (Lunula.Equal(Lunula.Bounce(f3.Call(init2)), false)) {
          var f4 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g237_cons_).Value;
          object[] init3 = new object[1];
          init3[0] =
            env.Bindings[0].Value;
          // As in g926_min_num_of_params, the error is returned as a Trampoline, and it is reached
          // only after all three tests have returned false.
          if (Lunula.Equal(Lunula.Bounce(f4.Call(init3)), false)) f1 = ((System.Func<object>) (() => new Lunula.Trampoline((Lunula.Procedure) Lunula.ToplevelLookupBinding(g74_error).Value, new object[] {g922_arity, "parameter must be a symbol"}))).Invoke(); else f1 = new go() { env = env, aqh = this }.aqi();
        } else f1 = ((System.Func<object>) (() => 1.0)).Invoke();
      } else f1 = ((System.Func<object>) (() => 0.0)).Invoke();
      return f1;
    }
    /// <summary>
    /// Returns null when g240_null_ accepts the argument. Otherwise it evaluates a three-part "and"
    /// through g914_anonymous, g917_anonymous and g920_anonymous, then calls gp.aql when that test
    /// is false and gp.aqk when it is true. Both gp calls share this frame.
    /// </summary>
    private object g911_lambda_body_sans_defines(Lunula.LexicalEnvironment penv,
                                                 object[] args) {
      var env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1)
        throw new Lunula.LunulaException((("Too many arguments given to function 'lambda-body-sans-defines'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      if (args.Length < 1)
        throw new Lunula.LunulaException((("Too few arguments given to function 'lambda-body-sans-defines'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      env.Bindings[0].Value = args[0];
      object f1;
      var f2 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g240_null_).Value;
      object[] init1 = new object[1];
      init1[0] =
        env.Bindings[0].Value;
      if (Lunula.Equal(Lunula.Bounce(f2.Call(init1)), false)) {
        var f3 = new Lunula.Procedure("anonymous", env,
                                      g914_anonymous);
        object[] init2 = new object[1];
        // Starts the chain with g237_cons_ of the argument; the later steps run only if each
        // earlier one is non-false.
        init2[0] =
          Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g237_cons_).Value).Call(new object[] {env.Bindings[0].Value}));
        // The test is true only when the argument passes g237_cons_, its g78_car passes
        // g237_cons_, and g135_eq_ finds g521_define equal to its g345_caar.
        if (Lunula.Equal(Lunula.Bounce(f3.Call(init2)), false)) f1 = ((System.Func<object>) (() => new gp() { env = env, aqj = this }.aql())).Invoke(); else f1 = ((System.Func<object>) (() => new gp() { env = env, aqj = this }.aqk())).Invoke();
      } else f1 = ((System.Func<object>) (() => null)).Invoke();
      return f1;
    }
    /// <summary>
    /// Receives the g237_cons_ result; when it is false that false is returned at once, otherwise
    /// it tail-calls g917_anonymous with g237_cons_ of the g78_car of the outer argument.
    /// </summary>
    private object g914_anonymous(Lunula.LexicalEnvironment penv,
                                  object[] args) {
      var env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1)
        throw new Lunula.LunulaException((("Too many arguments given to function 'anonymous'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      if (args.Length < 1)
        throw new Lunula.LunulaException((("Too few arguments given to function 'anonymous'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      env.Bindings[0].Value = args[0];
      if (Lunula.Equal(env.Bindings[0].Value, false))
        return env.Bindings[0].Value;
      else {
        var f1 = new Lunula.Procedure("anonymous", env,
                                      g917_anonymous);
        object[] init0 = new object[1];
        init0[0] =
          Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g237_cons_).Value).Call(new object[] {Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g78_car).Value).Call(new object[] {env.Parent.Bindings[0].Value}))}));
        return new Lunula.Trampoline(f1, init0);
      }
    }
    /// <summary>
    /// Receives the g237_cons_ test of the first element. Its frame is two levels below the frame
    /// that holds the original argument, because g914_anonymous's frame sits between them.
    /// </summary>
    private object g917_anonymous(Lunula.LexicalEnvironment penv,
                                  object[] args) {
      var env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1)
        throw new Lunula.LunulaException((("Too many arguments given to function 'anonymous'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      if (args.Length < 1)
        throw new Lunula.LunulaException((("Too few arguments given to function 'anonymous'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      env.Bindings[0].Value = args[0];
      if (Lunula.Equal(env.Bindings[0].Value, false))
        return env.Bindings[0].Value;
      else {
        var f1 = new Lunula.Procedure("anonymous", env,
                                      g920_anonymous);
        object[] init0 = new object[1];
        // env.Parent.Parent reaches slot 0 of the g911_lambda_body_sans_defines frame, so
        // g345_caar is applied to the original argument, and the result is compared with the
        // g521_define symbol.
        init0[0] =
          Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g135_eq_).Value).Call(new object[] {g521_define, Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g345_caar).Value).Call(new object[] {env.Parent.Parent.Bindings[0].Value}))}));
        return new Lunula.Trampoline(f1, init0);
      }
    }
    /// <summary>
    /// Converts the final g135_eq_ result so the whole "and" yields exactly true or the false value
    /// it received.
    /// </summary>
    private object g920_anonymous(Lunula.LexicalEnvironment penv,
                                  object[] args) {
      var env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1)
        throw new Lunula.LunulaException((("Too many arguments given to function 'anonymous'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      if (args.Length < 1)
        throw new Lunula.LunulaException((("Too few arguments given to function 'anonymous'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      env.Bindings[0].Value = args[0];
      if (!Lunula.Equal(env.Bindings[0].Value, false))
        return true;
      else {
        return env.Bindings[0].Value;
      }
    }
    /// <summary>
    /// Uses the same three-part test as g911_lambda_body_sans_defines, through g902_anonymous,
    /// g905_anonymous and g908_anonymous. It returns null when g240_null_ accepts the argument or
    /// when the test is false. Only a true test reaches gq.aqn.
    /// </summary>
    private object g899_lambda_defines(Lunula.LexicalEnvironment penv,
                                       object[] args) {
      var env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1)
        throw new Lunula.LunulaException((("Too many arguments given to function 'lambda-defines'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      if (args.Length < 1)
        throw new Lunula.LunulaException((("Too few arguments given to function 'lambda-defines'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      env.Bindings[0].Value = args[0];
      object f1;
      var f2 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g240_null_).Value;
      object[] init1 = new object[1];
      init1[0] =
        env.Bindings[0].Value;
      if (Lunula.Equal(Lunula.Bounce(f2.Call(init1)), false)) {
        var f3 = new Lunula.Procedure("anonymous", env,
                                      g902_anonymous);
        object[] init2 = new object[1];
        init2[0] =
          Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g237_cons_).Value).Call(new object[] {env.Bindings[0].Value}));
        // The two outcomes are the reverse of g911_lambda_body_sans_defines: here a false test
        // gives null and a true test goes to the helper.
        if (Lunula.Equal(Lunula.Bounce(f3.Call(init2)), false)) f1 = ((System.Func<object>) (() => null)).Invoke(); else f1 = ((System.Func<object>) (() => new gq() { env = env, aqm = this }.aqn())).Invoke();
      } else f1 = ((System.Func<object>) (() => null)).Invoke();
      return f1;
    }
    /// <summary>
    /// Step of the "and" chain matching g914_anonymous: passes a false g237_cons_ result through,
    /// otherwise tests the g78_car of the outer argument with g237_cons_.
    /// </summary>
    private object g902_anonymous(Lunula.LexicalEnvironment penv,
                                  object[] args) {
      var env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1)
        throw new Lunula.LunulaException((("Too many arguments given to function 'anonymous'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      if (args.Length < 1)
        throw new Lunula.LunulaException((("Too few arguments given to function 'anonymous'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      env.Bindings[0].Value = args[0];
      if (Lunula.Equal(env.Bindings[0].Value, false))
        return env.Bindings[0].Value;
      else {
        var f1 = new Lunula.Procedure("anonymous", env,
                                      g905_anonymous);
        object[] init0 = new object[1];
        init0[0] =
          Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g237_cons_).Value).Call(new object[] {Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g78_car).Value).Call(new object[] {env.Parent.Bindings[0].Value}))}));
        return new Lunula.Trampoline(f1, init0);
      }
    }
    /// <summary>
    /// Step matching g917_anonymous: on a non-false input it compares g521_define with g345_caar of
    /// the argument held two frames up.
    /// </summary>
    private object g905_anonymous(Lunula.LexicalEnvironment penv,
                                  object[] args) {
      var env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1)
        throw new Lunula.LunulaException((("Too many arguments given to function 'anonymous'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      if (args.Length < 1)
        throw new Lunula.LunulaException((("Too few arguments given to function 'anonymous'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      env.Bindings[0].Value = args[0];
      if (Lunula.Equal(env.Bindings[0].Value, false))
        return env.Bindings[0].Value;
      else {
        var f1 = new Lunula.Procedure("anonymous", env,
                                      g908_anonymous);
        object[] init0 = new object[1];
        init0[0] =
          Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g135_eq_).Value).Call(new object[] {g521_define, Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g345_caar).Value).Call(new object[] {env.Parent.Parent.Bindings[0].Value}))}));
        return new Lunula.Trampoline(f1, init0);
      }
    }
    /// <summary>
    /// Makes the chain's result exactly true, or keeps the false value it received.
    /// </summary>
    private object g908_anonymous(Lunula.LexicalEnvironment penv,
                                  object[] args) {
      var env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1)
        throw new Lunula.LunulaException((("Too many arguments given to function 'anonymous'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      if (args.Length < 1)
        throw new Lunula.LunulaException((("Too few arguments given to function 'anonymous'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      env.Bindings[0].Value = args[0];
      if (!Lunula.Equal(env.Bindings[0].Value, false))
        return true;
      else {
        return env.Bindings[0].Value;
      }
    }
    /// <summary>
    /// Tests are applied in order. A non-false g240_null_ gives false, and a non-false g263_symbol_
    /// gives true. After that, a non-false g240_null_ on the g241_cdr gives false. A false
    /// g237_cons_ on that g241_cdr gives true. Only an argument whose g241_cdr passes g237_cons_
    /// reaches gr.aqp.
    /// </summary>
    private object g894_vararg_lambda_list_(Lunula.LexicalEnvironment penv,
                                            object[] args) {
      var env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1)
        throw new Lunula.LunulaException((("Too many arguments given to function 'vararg-lambda-list?'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      if (args.Length < 1)
        throw new Lunula.LunulaException((("Too few arguments given to function 'vararg-lambda-list?'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      env.Bindings[0].Value = args[0];
      object f1;
      var f2 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g240_null_).Value;
      object[] init1 = new object[1];
      init1[0] =
        env.Bindings[0].Value;
      if (Lunula.Equal(Lunula.Bounce(f2.Call(init1)), false)) {
        var f3 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g263_symbol_).Value;
        object[] init2 = new object[1];
        init2[0] =
          env.Bindings[0].Value;
        if (Lunula.Equal(Lunula.Bounce(f3.Call(init2)), false)) {
          var f4 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g240_null_).Value;
          object[] init3 = new object[1];
          init3[0] =
            Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g241_cdr).Value).Call(new object[] {env.Bindings[0].Value}));
          // Applies g241_cdr to the argument again for each test, rather than once, which is
          // harmless only if g241_cdr has no side effects.
          if (Lunula.Equal(Lunula.Bounce(f4.Call(init3)), false)) {
            var f5 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g237_cons_).Value;
            object[] init4 = new object[1];
            init4[0] =
              Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g241_cdr).Value).Call(new object[] {env.Bindings[0].Value}));
            // A g241_cdr that is neither accepted by g240_null_ nor by g237_cons_ yields true
            // here, while a g241_cdr accepted by g237_cons_ is handed to gr.aqp.
            if (Lunula.Equal(Lunula.Bounce(f5.Call(init4)), false)) f1 = ((System.Func<object>) (() => true)).Invoke(); else f1 = new gr() { env = env, aqo = this }.aqp();
          } else f1 = ((System.Func<object>) (() => false)).Invoke();
        } else f1 = ((System.Func<object>) (() => true)).Invoke();
      } else f1 = ((System.Func<object>) (() => false)).Invoke();
      return f1;
    }
    /// <summary>
    /// Builds the text of a Lunula.Symbol array. It runs the contents procedure on the argument and
    /// puts the result into a format template through a tail call to g267_format.
    /// </summary>
    private object g888_compile_new_symbol_array(Lunula.LexicalEnvironment penv,
                                                 object[] args) {
      // Two slots: slot 0 holds the argument and slot 1 holds the compile-contents procedure.
      // Because that procedure is built with this same env, its frames hang below this one.
      var env = new Lunula.LexicalEnvironment(penv, 2);
      if (args.Length > 1)
        throw new Lunula.LunulaException((("Too many arguments given to function 'compile-new-symbol-array'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      if (args.Length < 1)
        throw new Lunula.LunulaException((("Too few arguments given to function 'compile-new-symbol-array'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      env.Bindings[0].Value = args[0];
      // The slot must be filled before the call on the next step, which reads it back with a cast
      // to Lunula.Procedure.
      env.Bindings[1].Value = new Lunula.Procedure("compile-contents", env,
                                                   g889_compile_contents);
      var f1 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g267_format).Value;
      object[] init0 = new object[2];
      init0[0] =
        "new Lunula.Symbol[] {~a}";
      // The contents are forced with Bounce before formatting, so the ~a placeholder receives a
      // finished value, not a Trampoline.
      init0[1] =
        Lunula.Bounce(((Lunula.Procedure) env.Bindings[1].Value).Call(new object[] {env.Bindings[0].Value}));
      return new Lunula.Trampoline(f1, init0);
    }
    /// <summary>
    /// Returns an empty string when g240_null_ accepts the argument. It calls gs.aqr when
    /// g240_null_ accepts the argument's g241_cdr, and gs.aqs otherwise. Both gs calls share this
    /// frame.
    /// </summary>
    private object g889_compile_contents(Lunula.LexicalEnvironment penv,
                                         object[] args) {
      var env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1)
        throw new Lunula.LunulaException((("Too many arguments given to function 'compile-contents'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      if (args.Length < 1)
        throw new Lunula.LunulaException((("Too few arguments given to function 'compile-contents'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      env.Bindings[0].Value = args[0];
      object f1;
      var f2 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g240_null_).Value;
      object[] init1 = new object[1];
      init1[0] =
        env.Bindings[0].Value;
      if (Lunula.Equal(Lunula.Bounce(f2.Call(init1)), false)) {
        var f3 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g240_null_).Value;
        object[] init2 = new object[1];
        init2[0] =
          Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g241_cdr).Value).Call(new object[] {env.Bindings[0].Value}));
        // A non-false g240_null_ on the g241_cdr marks a single-element list and picks aqr; a
        // false result, meaning more elements follow, picks aqs.
        if (Lunula.Equal(Lunula.Bounce(f3.Call(init2)), false)) f1 = new gs() { env = env, aqq = this }.aqs(); else f1 = new gs() { env = env, aqq = this }.aqr();
      } else f1 = ((System.Func<object>) (() => "")).Invoke();
      return f1;
    }
    /// <summary>
    /// Takes three arguments, all kept in this frame for the gt helpers. Only the first argument
    /// decides the branch. When g240_null_ accepts it, the result is a format call that produces a
    /// return of Lunula.Void.TheVoidValue.
    /// </summary>
    private object g884_compile_list_return_last(Lunula.LexicalEnvironment penv,
                                                 object[] args) {
      // Three slots match the three required arguments; both arity checks compare against 3.
      var env = new Lunula.LexicalEnvironment(penv, 3);
      if (args.Length > 3)
        throw new Lunula.LunulaException((("Too many arguments given to function 'compile-list-return-last'.  Expected 3 but got " +
                                         args.Length) .ToString()));
      if (args.Length < 3)
        throw new Lunula.LunulaException((("Too few arguments given to function 'compile-list-return-last'.  Expected 3 but got " +
                                         args.Length) .ToString()));
      env.Bindings[0].Value = args[0];
      env.Bindings[1].Value = args[1];
      env.Bindings[2].Value = args[2];
      object f1;
      var f2 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g240_null_).Value;
      object[] init1 = new object[1];
      init1[0] =
        env.Bindings[0].Value;
      if (Lunula.Equal(Lunula.Bounce(f2.Call(init1)), false)) {
        var f3 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g240_null_).Value;
        object[] init2 = new object[1];
        init2[0] =
          Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g241_cdr).Value).Call(new object[] {env.Bindings[0].Value}));
        // Same split as g889_compile_contents: a non-false g240_null_ on the g241_cdr, meaning one
        // element, goes to gt.aqu, and anything longer goes to gt.aqv.
        if (Lunula.Equal(Lunula.Bounce(f3.Call(init2)), false)) f1 = new gt() { env = env, aqt = this }.aqv(); else f1 = new gt() { env = env, aqt = this }.aqu();
      } else f1 = ((System.Func<object>) (() => {
                      // g267_format receives only the template with no extra values, so the
                      // returned text is the fixed statement itself.
                      var f4 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g267_format).Value;
                      object[] init3 = new object[1];
                      init3[0] =
                        "return Lunula.Void.TheVoidValue;";
                      return new Lunula.Trampoline(f4, init3);
                    })).Invoke();
      return f1;
    }
    /// <summary>
    /// Yields an empty string when g240_null_ accepts the argument. A list whose g241_cdr passes
    /// g240_null_ goes to gu.aqx, and any other list goes to gu.aqy. All three cases share one
    /// frame.
    /// </summary>
    private object g881_comma_parameters(Lunula.LexicalEnvironment penv,
                                         object[] args) {
      var env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1)
        throw new Lunula.LunulaException((("Too many arguments given to function 'comma-parameters'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      if (args.Length < 1)
        throw new Lunula.LunulaException((("Too few arguments given to function 'comma-parameters'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      env.Bindings[0].Value = args[0];
      object f1;
      var f2 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g240_null_).Value;
      object[] init1 = new object[1];
      init1[0] =
        env.Bindings[0].Value;
      if (Lunula.Equal(Lunula.Bounce(f2.Call(init1)), false)) {
        var f3 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g240_null_).Value;
        object[] init2 = new object[1];
        init2[0] =
          Lunula.Bounce(((Lunula.Procedure) Lunula.ToplevelLookupBinding(g241_cdr).Value).Call(new object[] {env.Bindings[0].Value}));
        if (Lunula.Equal(Lunula.Bounce(f3.Call(init2)), false)) f1 = new gu() { env = env, aqw = this }.aqy(); else f1 = new gu() { env = env, aqw = this }.aqx();
      } else f1 = ((System.Func<object>) (() => "")).Invoke();
      return f1;
    }
    /// <summary>
    /// Picks text for a value through an ordered chain of tests: g265_number_, g264_string_,
    /// g263_symbol_ and g262_char_ each lead to their own gv helper. Then come g135_eq_ against
    /// true, against false and against null. Last, a g237_cons_ test chooses between gv.are and
    /// gv.arf.
    /// </summary>
    private object g877_compile_self_evaluating(Lunula.LexicalEnvironment penv,
                                                object[] args) {
      var env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1)
        throw new Lunula.LunulaException((("Too many arguments given to function 'compile-self-evaluating'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      if (args.Length < 1)
        throw new Lunula.LunulaException((("Too few arguments given to function 'compile-self-evaluating'.  Expected 1 but got " +
                                         args.Length) .ToString()));
      env.Bindings[0].Value = args[0];
      object f1;
      var f2 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g265_number_).Value;
      object[] init1 = new object[1];
      init1[0] =
        env.Bindings[0].Value;
      // Each test runs only when every earlier one returned false, so the order decides which
      // helper handles a value that several tests would accept.
      if (Lunula.Equal(Lunula.Bounce(f2.Call(init1)), false)) {
        var f3 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g264_string_).Value;
        object[] init2 = new object[1];
        init2[0] =
          env.Bindings[0].Value;
        if (Lunula.Equal(Lunula.Bounce(f3.Call(init2)), false)) {
          var f4 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g263_symbol_).Value;
          object[] init3 = new object[1];
          init3[0] =
            env.Bindings[0].Value;
          if (Lunula.Equal(Lunula.Bounce(f4.Call(init3)), false)) {
            var f5 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g262_char_).Value;
            object[] init4 = new object[1];
            init4[0] =
              env.Bindings[0].Value;
            if (Lunula.Equal(Lunula.Bounce(f5.Call(init4)), false)) {
              var f6 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g135_eq_).Value;
              object[] init5 = new object[2];
              init5[0] =
                env.Bindings[0].Value;
              init5[1] =
                true;
              // The comparisons with true and false come after the type tests and return the fixed
              // strings "true" and "false" instead of calling a helper.
              if (Lunula.Equal(Lunula.Bounce(f6.Call(init5)), false)) {
                var f7 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g135_eq_).Value;
                object[] init6 = new object[2];
                init6[0] =
                  env.Bindings[0].Value;
                init6[1] =
                  false;
                if (Lunula.Equal(Lunula.Bounce(f7.Call(init6)), false)) {
                  var f8 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g135_eq_).Value;
                  // init7 has two slots but only slot 0 is set, so slot 1 keeps the array's
                  // default null and g135_eq_ compares the argument with null; a match gives the
                  // string "null".
                  object[] init7 = new object[2];
                  init7[0] =
                    env.Bindings[0].Value;
                  if (Lunula.Equal(Lunula.Bounce(f8.Call(init7)), false)) {
                    var f9 = (Lunula.Procedure) Lunula.ToplevelLookupBinding(g237_cons_).Value;
                    object[] init8 = new object[1];
                    init8[0] =
                      env.Bindings[0].Value;
                    // Reached only when no earlier test matched: a false g237_cons_ result goes to
                    // gv.arf, and a non-false one goes to gv.are.
                    if (Lunula.Equal(Lunula.Bounce(f9.Call(init8)), false)) f1 = ((System.Func<object>) (() => new gv { env = env, aqz = this }.arf())).Invoke(); else f1 = ((System.Func<object>) (() => new gv { env = env, aqz = this }.are())).Invoke();
                  } else f1 = ((System.Func<object>) (() => "null")).Invoke();
                } else f1 = ((System.Func<object>) (() => "false")).Invoke();
              } else f1 = ((System.Func<object>) (() => "true")).Invoke();
            } else f1 = ((System.Func<object>) (() => new gv { env = env, aqz = this }.ard())).Invoke();
          } else f1 = ((System.Func<object>) (() => new gv { env = env, aqz = this }.arc())).Invoke();
        } else f1 = ((System.Func<object>) (() => new gv { env = env, aqz = this }.arb())).Invoke();
      } else f1 = ((System.Func<object>) (() => new gv { env = env, aqz = this }.ara())).Invoke();
      // f1 may be a plain string or whatever the chosen gv helper returns, possibly a Trampoline,
      // so callers should Bounce it.
      return f1;
    }
  }
}
