/*
 * Runs a series of evaluator test cases about definitions and environment lookups. Each method
 * prints "--> Testing: " and the test expression, written as data through format's ~S, then a
 * newline. It then does the real call by fetching toplevel procedures at run time, and passes the
 * actual result and an expected value to a freshly built check procedure. The printed form and the
 * evaluated call are built separately, so changing one without the other makes the log disagree
 * with what is tested. Several methods read the same binding but expect different values, so their
 * results depend on what runs between them.
 */
namespace Lunula {
    public partial class g2143____test_run_tests_lun : LunulaModule {
        /// <summary>
        /// Tests an eval of a begin form that defines x as 22.0 and then builds a list from
        /// applying a one-parameter lambda to 10.0 and from x itself. The expected list is (100.0
        /// 22.0). Its second element means binding the lambda's parameter x to 10.0 must shadow the
        /// toplevel x rather than overwrite it.
        /// </summary>
        object zk() {
            var display = (Procedure)Lunula.ToplevelLookupBinding(g242_display).Value;
            var format = (Procedure)Lunula.ToplevelLookupBinding(g267_format).Value;
            var message = new object[1];
            var formatArgs = new object[2];
            // ~S writes its argument in readable form, so the quoted expression below appears in
            // the log as source-like text rather than a plain string.
            formatArgs[0] = "--> Testing: ~S";
            formatArgs[1] = Lunula.MakeCons(g1042_eval, Lunula.MakeCons(Lunula.MakeCons(g113_quote, Lunula.MakeCons(
                Lunula.MakeCons(g190_begin, Lunula.MakeCons(
                    Lunula.MakeCons(g521_define, Lunula.MakeCons(g572_x, Lunula.MakeCons(22.0, null))),
                    Lunula.MakeCons(
                        Lunula.MakeCons(g168_list, Lunula.MakeCons(
                            Lunula.MakeCons(
                                Lunula.MakeCons(g522_lambda, Lunula.MakeCons(
                                    Lunula.MakeCons(g572_x, null),
                                    Lunula.MakeCons(
                                        Lunula.MakeCons(g521_define, Lunula.MakeCons(Lunula.MakeCons(g2036_times, Lunula.MakeCons(g572_x, null)), Lunula.MakeCons(Lunula.MakeCons(g479__, Lunula.MakeCons(g572_x, Lunula.MakeCons(g572_x, null))), null))),
                                        Lunula.MakeCons(Lunula.MakeCons(g2036_times, Lunula.MakeCons(g572_x, Lunula.MakeCons(g572_x, null))), null)))),
                                Lunula.MakeCons(10.0, null)),
                            Lunula.MakeCons(g572_x, null))),
                        null))),
                null)), null));
            // format's result is the only element of message, so display prints exactly the
            // formatted header line.
            message[0] = Lunula.Bounce(format.Call(formatArgs));
            Lunula.Bounce(display.Call(message));
            // The newline procedure is looked up and called with no arguments, so each test header
            // ends its own line before any output from the evaluation.
            Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            // The check procedure is built over this module's env with a body chosen per test. It
            // always receives two arguments: the actual value first and the expected value second.
            var check = new Procedure("anonymous", env, g2038_anonymous);
            var checkArgs = new object[2];
            // eval is fetched from the toplevel at call time, so whatever procedure is bound to
            // that name when this method runs is the one exercised.
            var eval = (Procedure)Lunula.ToplevelLookupBinding(g1042_eval).Value;
            var evalArgs = new object[1];
            // The begin form is passed to eval directly as data, with no quote wrapper. The C#
            // array is not itself evaluated, so eval sees the same form that the log shows inside
            // (quote ...).
            evalArgs[0] = Lunula.MakeCons(g190_begin, Lunula.MakeCons(
                Lunula.MakeCons(g521_define, Lunula.MakeCons(g572_x, Lunula.MakeCons(22.0, null))),
                Lunula.MakeCons(
                    Lunula.MakeCons(g168_list, Lunula.MakeCons(
                        Lunula.MakeCons(
                            Lunula.MakeCons(g522_lambda, Lunula.MakeCons(
                                Lunula.MakeCons(g572_x, null),
                                Lunula.MakeCons(
                                    Lunula.MakeCons(g521_define, Lunula.MakeCons(Lunula.MakeCons(g2036_times, Lunula.MakeCons(g572_x, null)), Lunula.MakeCons(Lunula.MakeCons(g479__, Lunula.MakeCons(g572_x, Lunula.MakeCons(g572_x, null))), null))),
                                    Lunula.MakeCons(Lunula.MakeCons(g2036_times, Lunula.MakeCons(g572_x, Lunula.MakeCons(g572_x, null))), null)))),
                            Lunula.MakeCons(10.0, null)),
                        Lunula.MakeCons(g572_x, null))),
                    null)));
            // The evaluation runs only after the header has been printed. If it fails, the last
            // line in the log names the test that caused it.
            checkArgs[0] = Lunula.Bounce(eval.Call(evalArgs));
            // The expected value is built by calling the toplevel list procedure, so the check
            // compares against a list made the same way the evaluated code makes its list.
            var list = (Procedure)Lunula.ToplevelLookupBinding(g168_list).Value;
            var listArgs = new object[2];
            // Both expected numbers are doubles (100.0 and 22.0), matching the double literals
            // 10.0 and 22.0 in the evaluated form.
            listArgs[0] = 100.0;
            listArgs[1] = 22.0;
            checkArgs[1] = Lunula.Bounce(list.Call(listArgs));
            // The value returned is whatever check yields after Bounce, so the caller sees the
            // outcome of the comparison.
            return Lunula.Bounce(check.Call(checkArgs));
        }
        /// <summary>
        /// Tests lookup-toplevel on x and expects the character 'c'. This can only hold if x was
        /// rebound after the define to 22.0 inside the eval test above.
        /// </summary>
        object zm() {
            var display = (Procedure)Lunula.ToplevelLookupBinding(g242_display).Value;
            var format = (Procedure)Lunula.ToplevelLookupBinding(g267_format).Value;
            var message = new object[1];
            // The printed form is (lookup-toplevel (quote x)). The real call below passes the
            // symbol directly because its argument array is not evaluated.
            message[0] = Lunula.Bounce(format.Call(new object[] {
                "--> Testing: ~S",
                Lunula.MakeCons(g514_lookup_toplevel, Lunula.MakeCons(Lunula.MakeCons(g113_quote, Lunula.MakeCons(g572_x, null)), null)) }));
            Lunula.Bounce(display.Call(message));
            Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            var check = new Procedure("anonymous", env, g2046_anonymous);
            var checkArgs = new object[2];
            var lookup = (Procedure)Lunula.ToplevelLookupBinding(g514_lookup_toplevel).Value;
            // The symbol object in g572_x goes straight to lookup-toplevel. Adding a quote list
            // here would make the procedure look up a list instead of the symbol.
            checkArgs[0] = Lunula.Bounce(lookup.Call(new object[] { g572_x }));
            // A C# char is the expected value, so the check has to compare x's binding against a
            // character object, not a string.
            checkArgs[1] = 'c';
            return Lunula.Bounce(check.Call(checkArgs));
        }
        /// <summary>
        /// Repeats the previous test with a different check body: lookup-toplevel on x must still
        /// give 'c'.
        /// </summary>
        object zn() {
            var display = (Procedure)Lunula.ToplevelLookupBinding(g242_display).Value;
            var format = (Procedure)Lunula.ToplevelLookupBinding(g267_format).Value;
            var message = new object[1];
            message[0] = Lunula.Bounce(format.Call(new object[] {
                "--> Testing: ~S",
                Lunula.MakeCons(g514_lookup_toplevel, Lunula.MakeCons(Lunula.MakeCons(g113_quote, Lunula.MakeCons(g572_x, null)), null)) }));
            Lunula.Bounce(display.Call(message));
            Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            var check = new Procedure("anonymous", env, g2060_anonymous);
            var checkArgs = new object[2];
            var lookup = (Procedure)Lunula.ToplevelLookupBinding(g514_lookup_toplevel).Value;
            checkArgs[0] = Lunula.Bounce(lookup.Call(new object[] { g572_x }));
            // Expects 'c' again. Nothing in this method changes x, so two consecutive runs must
            // agree.
            checkArgs[1] = 'c';
            return Lunula.Bounce(check.Call(checkArgs));
        }
        /// <summary>
        /// The same toplevel lookup of x now expects 10.0. So x must be rebound from 'c' to 10.0
        /// between this test and the two before it.
        /// </summary>
        object zo() {
            var display = (Procedure)Lunula.ToplevelLookupBinding(g242_display).Value;
            var format = (Procedure)Lunula.ToplevelLookupBinding(g267_format).Value;
            var message = new object[1];
            message[0] = Lunula.Bounce(format.Call(new object[] {
                "--> Testing: ~S",
                Lunula.MakeCons(g514_lookup_toplevel, Lunula.MakeCons(Lunula.MakeCons(g113_quote, Lunula.MakeCons(g572_x, null)), null)) }));
            Lunula.Bounce(display.Call(message));
            Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            var check = new Procedure("anonymous", env, g2066_anonymous);
            var checkArgs = new object[2];
            var lookup = (Procedure)Lunula.ToplevelLookupBinding(g514_lookup_toplevel).Value;
            checkArgs[0] = Lunula.Bounce(lookup.Call(new object[] { g572_x }));
            // Expected as a double, consistent with the other numeric expectations in these tests.
            checkArgs[1] = 10.0;
            return Lunula.Bounce(check.Call(checkArgs));
        }
        /// <summary>
        /// Tests env-lookup of x in the environment bound to env1-1 and expects 99.0.
        /// </summary>
        object zp() {
            var display = (Procedure)Lunula.ToplevelLookupBinding(g242_display).Value;
            var format = (Procedure)Lunula.ToplevelLookupBinding(g267_format).Value;
            var message = new object[1];
            message[0] = Lunula.Bounce(format.Call(new object[] {
                "--> Testing: ~S",
                Lunula.MakeCons(g1171_env_lookup, Lunula.MakeCons(g2049_env1_1, Lunula.MakeCons(Lunula.MakeCons(g113_quote, Lunula.MakeCons(g572_x, null)), null))) }));
            Lunula.Bounce(display.Call(message));
            Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            var check = new Procedure("anonymous", env, g2071_anonymous);
            var checkArgs = new object[2];
            var envLookup = (Procedure)Lunula.ToplevelLookupBinding(g1171_env_lookup).Value;
            // The first argument is the current value bound to env1-1, fetched at call time. The
            // log line shows only the symbol env1-1, which the displayed call would evaluate to
            // that same value.
            checkArgs[0] = Lunula.Bounce(envLookup.Call(new object[] { Lunula.ToplevelLookupBinding(g2049_env1_1).Value, g572_x }));
            // 99.0 differs from the toplevel x expected in the tests around this one. A lookup in
            // this environment must therefore find its own binding of x.
            checkArgs[1] = 99.0;
            return Lunula.Bounce(check.Call(checkArgs));
        }
        /// <summary>
        /// Checks again that the toplevel x is 10.0, after the env1-1 lookup in the previous test.
        /// </summary>
        object zq() {
            var display = (Procedure)Lunula.ToplevelLookupBinding(g242_display).Value;
            var format = (Procedure)Lunula.ToplevelLookupBinding(g267_format).Value;
            var message = new object[1];
            message[0] = Lunula.Bounce(format.Call(new object[] {
                "--> Testing: ~S",
                Lunula.MakeCons(g514_lookup_toplevel, Lunula.MakeCons(Lunula.MakeCons(g113_quote, Lunula.MakeCons(g572_x, null)), null)) }));
            Lunula.Bounce(display.Call(message));
            Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            var check = new Procedure("anonymous", env, g2076_anonymous);
            var checkArgs = new object[2];
            var lookup = (Procedure)Lunula.ToplevelLookupBinding(g514_lookup_toplevel).Value;
            checkArgs[0] = Lunula.Bounce(lookup.Call(new object[] { g572_x }));
            // Expecting 10.0 right after an environment lookup returned 99.0 shows that looking x
            // up in env1-1 must leave the toplevel binding unchanged.
            checkArgs[1] = 10.0;
            return Lunula.Bounce(check.Call(checkArgs));
        }
        /// <summary>
        /// Repeats the env1-1 lookup. It must still give 99.0 after the toplevel lookup in between.
        /// </summary>
        object zr() {
            var display = (Procedure)Lunula.ToplevelLookupBinding(g242_display).Value;
            var format = (Procedure)Lunula.ToplevelLookupBinding(g267_format).Value;
            var message = new object[1];
            message[0] = Lunula.Bounce(format.Call(new object[] {
                "--> Testing: ~S",
                Lunula.MakeCons(g1171_env_lookup, Lunula.MakeCons(g2049_env1_1, Lunula.MakeCons(Lunula.MakeCons(g113_quote, Lunula.MakeCons(g572_x, null)), null))) }));
            Lunula.Bounce(display.Call(message));
            Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            var check = new Procedure("anonymous", env, g2081_anonymous);
            var checkArgs = new object[2];
            var envLookup = (Procedure)Lunula.ToplevelLookupBinding(g1171_env_lookup).Value;
            checkArgs[0] = Lunula.Bounce(envLookup.Call(new object[] { Lunula.ToplevelLookupBinding(g2049_env1_1).Value, g572_x }));
            // The same expected value as the earlier env1-1 test, so reads alone must not alter
            // that environment's binding.
            checkArgs[1] = 99.0;
            return Lunula.Bounce(check.Call(checkArgs));
        }
        /// <summary>
        /// Tests env-lookup of x in the environment bound to env1-2 and expects 10.0.
        /// </summary>
        object zs() {
            var display = (Procedure)Lunula.ToplevelLookupBinding(g242_display).Value;
            var format = (Procedure)Lunula.ToplevelLookupBinding(g267_format).Value;
            var message = new object[1];
            message[0] = Lunula.Bounce(format.Call(new object[] {
                "--> Testing: ~S",
                Lunula.MakeCons(g1171_env_lookup, Lunula.MakeCons(g2051_env1_2, Lunula.MakeCons(Lunula.MakeCons(g113_quote, Lunula.MakeCons(g572_x, null)), null))) }));
            Lunula.Bounce(display.Call(message));
            Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            var check = new Procedure("anonymous", env, g2086_anonymous);
            var checkArgs = new object[2];
            var envLookup = (Procedure)Lunula.ToplevelLookupBinding(g1171_env_lookup).Value;
            // The environment comes from env1-2's toplevel binding at call time, not from a value
            // saved earlier.
            checkArgs[0] = Lunula.Bounce(envLookup.Call(new object[] { Lunula.ToplevelLookupBinding(g2051_env1_2).Value, g572_x }));
            // 10.0 is the same value that the toplevel lookups before this test expect. It differs
            // from env1-1's 99.0.
            checkArgs[1] = 10.0;
            return Lunula.Bounce(check.Call(checkArgs));
        }
        /// <summary>
        /// Tests env-lookup of x in the environment bound to env1-2-1 and expects 10.0.
        /// </summary>
        object zt() {
            var display = (Procedure)Lunula.ToplevelLookupBinding(g242_display).Value;
            var format = (Procedure)Lunula.ToplevelLookupBinding(g267_format).Value;
            var message = new object[1];
            message[0] = Lunula.Bounce(format.Call(new object[] {
                "--> Testing: ~S",
                Lunula.MakeCons(g1171_env_lookup, Lunula.MakeCons(g2055_env1_2_1, Lunula.MakeCons(Lunula.MakeCons(g113_quote, Lunula.MakeCons(g572_x, null)), null))) }));
            Lunula.Bounce(display.Call(message));
            Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            var check = new Procedure("anonymous", env, g2091_anonymous);
            var checkArgs = new object[2];
            var envLookup = (Procedure)Lunula.ToplevelLookupBinding(g1171_env_lookup).Value;
            checkArgs[0] = Lunula.Bounce(envLookup.Call(new object[] { Lunula.ToplevelLookupBinding(g2055_env1_2_1).Value, g572_x }));
            // The same expectation as env1-2. A later test expects 666.0 from this same
            // environment, so its binding of x must change in between.
            checkArgs[1] = 10.0;
            return Lunula.Bounce(check.Call(checkArgs));
        }
        /// <summary>
        /// Tests env-lookup of x in the environment bound to env1-1-1 and expects 99.0, the same
        /// value env1-1 gave.
        /// </summary>
        object zu() {
            var display = (Procedure)Lunula.ToplevelLookupBinding(g242_display).Value;
            var format = (Procedure)Lunula.ToplevelLookupBinding(g267_format).Value;
            var message = new object[1];
            message[0] = Lunula.Bounce(format.Call(new object[] {
                "--> Testing: ~S",
                Lunula.MakeCons(g1171_env_lookup, Lunula.MakeCons(g2053_env1_1_1, Lunula.MakeCons(Lunula.MakeCons(g113_quote, Lunula.MakeCons(g572_x, null)), null))) }));
            Lunula.Bounce(display.Call(message));
            Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            var check = new Procedure("anonymous", env, g2096_anonymous);
            var checkArgs = new object[2];
            var envLookup = (Procedure)Lunula.ToplevelLookupBinding(g1171_env_lookup).Value;
            checkArgs[0] = Lunula.Bounce(envLookup.Call(new object[] { Lunula.ToplevelLookupBinding(g2053_env1_1_1).Value, g572_x }));
            // A match with env1-1's 99.0. Later tests expect other values here, so that equality
            // holds only at this point in the sequence.
            checkArgs[1] = 99.0;
            return Lunula.Bounce(check.Call(checkArgs));
        }
        /// <summary>
        /// Looks up x in env1-2-1 again, now expecting 666.0 instead of the 10.0 expected earlier.
        /// </summary>
        object zv() {
            var display = (Procedure)Lunula.ToplevelLookupBinding(g242_display).Value;
            var format = (Procedure)Lunula.ToplevelLookupBinding(g267_format).Value;
            var message = new object[1];
            message[0] = Lunula.Bounce(format.Call(new object[] {
                "--> Testing: ~S",
                Lunula.MakeCons(g1171_env_lookup, Lunula.MakeCons(g2055_env1_2_1, Lunula.MakeCons(Lunula.MakeCons(g113_quote, Lunula.MakeCons(g572_x, null)), null))) }));
            Lunula.Bounce(display.Call(message));
            Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            var check = new Procedure("anonymous", env, g2107_anonymous);
            var checkArgs = new object[2];
            var envLookup = (Procedure)Lunula.ToplevelLookupBinding(g1171_env_lookup).Value;
            checkArgs[0] = Lunula.Bounce(envLookup.Call(new object[] { Lunula.ToplevelLookupBinding(g2055_env1_2_1).Value, g572_x }));
            // The switch from 10.0 to 666.0 requires x in env1-2-1 to be rebound between these two
            // lookups.
            checkArgs[1] = 666.0;
            return Lunula.Bounce(check.Call(checkArgs));
        }
        /// <summary>
        /// Looks up x in env1-1-1 again, now expecting the object held in g1971_hello instead of
        /// 99.0.
        /// </summary>
        object zw() {
            var display = (Procedure)Lunula.ToplevelLookupBinding(g242_display).Value;
            var format = (Procedure)Lunula.ToplevelLookupBinding(g267_format).Value;
            var message = new object[1];
            message[0] = Lunula.Bounce(format.Call(new object[] {
                "--> Testing: ~S",
                Lunula.MakeCons(g1171_env_lookup, Lunula.MakeCons(g2053_env1_1_1, Lunula.MakeCons(Lunula.MakeCons(g113_quote, Lunula.MakeCons(g572_x, null)), null))) }));
            Lunula.Bounce(display.Call(message));
            Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            var check = new Procedure("anonymous", env, g2112_anonymous);
            var checkArgs = new object[2];
            var envLookup = (Procedure)Lunula.ToplevelLookupBinding(g1171_env_lookup).Value;
            checkArgs[0] = Lunula.Bounce(envLookup.Call(new object[] { Lunula.ToplevelLookupBinding(g2053_env1_1_1).Value, g572_x }));
            // The expected value is the object in g1971_hello itself, so check has to compare
            // against that object rather than a number.
            checkArgs[1] = g1971_hello;
            return Lunula.Bounce(check.Call(checkArgs));
        }
        /// <summary>
        /// Looks up x in env1-1 again, now expecting the object in g1973_there instead of the 99.0
        /// expected twice before.
        /// </summary>
        object zx() {
            var display = (Procedure)Lunula.ToplevelLookupBinding(g242_display).Value;
            var format = (Procedure)Lunula.ToplevelLookupBinding(g267_format).Value;
            var message = new object[1];
            message[0] = Lunula.Bounce(format.Call(new object[] {
                "--> Testing: ~S",
                Lunula.MakeCons(g1171_env_lookup, Lunula.MakeCons(g2049_env1_1, Lunula.MakeCons(Lunula.MakeCons(g113_quote, Lunula.MakeCons(g572_x, null)), null))) }));
            Lunula.Bounce(display.Call(message));
            Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            var check = new Procedure("anonymous", env, g2119_anonymous);
            var checkArgs = new object[2];
            var envLookup = (Procedure)Lunula.ToplevelLookupBinding(g1171_env_lookup).Value;
            checkArgs[0] = Lunula.Bounce(envLookup.Call(new object[] { Lunula.ToplevelLookupBinding(g2049_env1_1).Value, g572_x }));
            // Both env1-1 and env1-1-1 have now moved away from 99.0 to different non-numeric
            // values, so each holds its own binding of x at this point.
            checkArgs[1] = g1973_there;
            return Lunula.Bounce(check.Call(checkArgs));
        }
        /// <summary>
        /// Checks once more that the toplevel x is 10.0 after all the environment lookups above.
        /// </summary>
        object zy() {
            var display = (Procedure)Lunula.ToplevelLookupBinding(g242_display).Value;
            var format = (Procedure)Lunula.ToplevelLookupBinding(g267_format).Value;
            var message = new object[1];
            message[0] = Lunula.Bounce(format.Call(new object[] {
                "--> Testing: ~S",
                Lunula.MakeCons(g514_lookup_toplevel, Lunula.MakeCons(Lunula.MakeCons(g113_quote, Lunula.MakeCons(g572_x, null)), null)) }));
            Lunula.Bounce(display.Call(message));
            Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            var check = new Procedure("anonymous", env, g2124_anonymous);
            var checkArgs = new object[2];
            var lookup = (Procedure)Lunula.ToplevelLookupBinding(g514_lookup_toplevel).Value;
            checkArgs[0] = Lunula.Bounce(lookup.Call(new object[] { g572_x }));
            // The same 10.0 expected in the earlier toplevel tests, so the rebindings seen in
            // env1-1, env1-1-1 and env1-2-1 must not have reached the toplevel x.
            checkArgs[1] = 10.0;
            return Lunula.Bounce(check.Call(checkArgs));
        }
        /// <summary>
        /// The last lookup of x in env1-1-1, now expecting the object in g2115_blah after the
        /// g1971_hello seen earlier.
        /// </summary>
        object zz() {
            var display = (Procedure)Lunula.ToplevelLookupBinding(g242_display).Value;
            var format = (Procedure)Lunula.ToplevelLookupBinding(g267_format).Value;
            var message = new object[1];
            message[0] = Lunula.Bounce(format.Call(new object[] {
                "--> Testing: ~S",
                Lunula.MakeCons(g1171_env_lookup, Lunula.MakeCons(g2053_env1_1_1, Lunula.MakeCons(Lunula.MakeCons(g113_quote, Lunula.MakeCons(g572_x, null)), null))) }));
            Lunula.Bounce(display.Call(message));
            Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            var check = new Procedure("anonymous", env, g2128_anonymous);
            var checkArgs = new object[2];
            var envLookup = (Procedure)Lunula.ToplevelLookupBinding(g1171_env_lookup).Value;
            checkArgs[0] = Lunula.Bounce(envLookup.Call(new object[] { Lunula.ToplevelLookupBinding(g2053_env1_1_1).Value, g572_x }));
            // A third distinct expected value for env1-1-1 (99.0, then the g1971_hello object, now
            // the g2115_blah object), so the order in which these methods run decides whether each
            // one passes.
            checkArgs[1] = g2115_blah;
            return Lunula.Bounce(check.Call(checkArgs));
        }
    }
}
