using System;

namespace Lunula
{
    public partial class g2143____test_run_tests_lun : LunulaModule
    {
        /// <summary>
        /// Expectation check. The first argument is the value produced and the second is the one
        /// expected. equal? decides between printing a pass line and ending in an error that
        /// reports both values.
        /// </summary>
        private object g2141_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            // Exactly two arguments; either bound throws before equal? is looked up or anything is
            // printed.
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            // Binding 0 holds the actual value and binding 1 the expected one; the failure message
            // below depends on this order.
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // Any equal? result other than false counts as a pass, not only true. Each branch is a
            // lambda invoked on the spot so the conditional can hold statements. The ternary
            // evaluates one operand only, so the other delegate is never even created.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                // display is forced with Bounce so "PASSED" is fully written before the newline
                // trampoline is handed back.
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                // newline is the tail call: it runs when the caller resolves this Trampoline, not
                // inside this method.
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                // The second binding fills "Expected ~S" and the first fills "got ~S", so callers
                // must pass the actual value first. error is returned as a Trampoline too, so the
                // failure takes effect only when the caller resolves it.
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Same two-argument check as g2141_anonymous: actual first, expected second. Swapping them
        /// at a call site swaps the Expected and got slots in any failure message.
        /// </summary>
        private object g2135_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // equal?, display, newline and error are each looked up at top level on every call, so
            // rebinding any of them changes what this check does.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Two-argument check that passes on any non-false equal? result. On a pass the newline is
        /// handed back as a Trampoline, so it prints only once the caller resolves it.
        /// </summary>
        private object g2128_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // Nothing is returned directly on either path; both end in a Trampoline for the caller
            // to run.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Arity is fixed at two: a third argument, or a missing second, throws LunulaException
        /// before equal? is reached.
        /// </summary>
        private object g2124_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                // The error trampoline carries g1289_test, the format string, then the expected
                // and actual bindings, in that order.
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Checks the first argument against the second with equal?. Only a false answer fails;
        /// every other value takes the PASSED path.
        /// </summary>
        private object g2119_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // Only the branch the test selects is built and invoked. The PASSED output therefore
            // never appears on a failing run, and no error trampoline appears on a passing one.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Same check shape: display then newline on success, or a deferred error naming expected
        /// before actual on failure.
        /// </summary>
        private object g2112_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // display must finish before the newline trampoline is returned, which is why it alone
            // is wrapped in Bounce.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Expectation check on two bindings. A failing comparison is not thrown here; error runs
        /// only when the returned Trampoline is resolved.
        /// </summary>
        private object g2107_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Same pass/fail logic as g2141_anonymous. The environment holds exactly two slots, filled
        /// from args in order.
        /// </summary>
        private object g2096_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                // Expected is printed from binding 1 and got from binding 0, the reverse of the
                // argument order.
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Compares its two arguments with the top-level equal?. Any result other than false prints
        /// "    PASSED", with the leading spaces kept, followed by a newline.
        /// </summary>
        private object g2091_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Two-argument expectation check; too many or too few arguments throw before any output.
        /// </summary>
        private object g2086_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // A non-false equal? result of any kind passes; only a result Equal to false reaches
            // the error branch.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Same check shape, with the newline deferred through a Trampoline on success.
        /// </summary>
        private object g2081_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                // The format string has two ~S slots, filled by the expected and actual bindings
                // in that order.
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Expectation check: actual first, expected second. Both branches return Trampolines, so
        /// the caller's loop finishes the work.
        /// </summary>
        private object g2076_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Same check as g2141_anonymous, except the failing branch is a Func&lt;object&gt; built
        /// from the member abh of a q object rather than an inline lambda.
        /// </summary>
        private object g2071_anonymous(LexicalEnvironment penv, object[] args)
        {
            // The object is created and filled before the arity checks, so a rejected call still
            // allocates it and its environment.
            q closure = new q();
            closure.abg = this;
            // Bindings live in closure.env rather than a local, on the same object whose member
            // becomes the failure delegate.
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // The passing branch matches the inline form. The failing branch invokes closure.abh
            // and returns whatever it produces.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.abh)).Invoke();
        }

        /// <summary>
        /// Two-argument check whose failure path invokes closure.abj on an r object. The pass path
        /// prints and defers the newline exactly as in the inline checks.
        /// </summary>
        private object g2066_anonymous(LexicalEnvironment penv, object[] args)
        {
            // abi is set to this and env to the new environment before any argument is validated.
            r closure = new r();
            closure.abi = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // equal? receives binding 0 then binding 1. Only a false result takes the closure.abj
            // path.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.abj)).Invoke();
        }

        /// <summary>
        /// Expectation check with a t object; the failing branch invokes closure.abl as a
        /// Func&lt;object&gt;.
        /// </summary>
        private object g2060_anonymous(LexicalEnvironment penv, object[] args)
        {
            t closure = new t();
            closure.abk = this;
            // The two-slot environment is attached to the object before binding, so both slots are
            // set through closure.env.
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.abl)).Invoke();
        }

        /// <summary>
        /// Same pass/fail split. On failure, closure.abn on a u object is invoked and its result
        /// returned.
        /// </summary>
        private object g2046_anonymous(LexicalEnvironment penv, object[] args)
        {
            u closure = new u();
            closure.abm = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // Any non-false equal? result counts as a pass.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.abn)).Invoke();
        }

        /// <summary>
        /// Expectation check with a w object. abo holds this, and the failing branch invokes
        /// closure.abp.
        /// </summary>
        private object g2038_anonymous(LexicalEnvironment penv, object[] args)
        {
            w closure = new w();
            closure.abo = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // Only the chosen branch's delegate is created and invoked.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.abp)).Invoke();
        }

        /// <summary>
        /// Two-argument check; on failure, closure.abr of a y object is invoked as a
        /// Func&lt;object&gt;.
        /// </summary>
        private object g2032_anonymous(LexicalEnvironment penv, object[] args)
        {
            y closure = new y();
            // Fields are assigned before the arity checks, so they are set even when the call is
            // then rejected.
            closure.abq = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.abr)).Invoke();
        }

        /// <summary>
        /// Expectation check backed by a z object; closure.abt is invoked when equal? returns
        /// false.
        /// </summary>
        private object g2026_anonymous(LexicalEnvironment penv, object[] args)
        {
            z closure = new z();
            closure.abs = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // On a pass, display runs now through Bounce, and newline is left to the caller as a
            // Trampoline.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.abt)).Invoke();
        }

        /// <summary>
        /// Check whose failing branch invokes closure.ade on an ar object; adc is set to this
        /// first.
        /// </summary>
        private object g1911_anonymous(LexicalEnvironment penv, object[] args)
        {
            ar closure = new ar();
            closure.adc = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // equal? compares binding 0 with binding 1. Any non-false answer prints the pass line.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.ade)).Invoke();
        }

        /// <summary>
        /// Same shape with an at object; closure.adg is invoked on failure.
        /// </summary>
        private object g1906_anonymous(LexicalEnvironment penv, object[] args)
        {
            at closure = new at();
            // this and the environment go onto the object before args are validated or bound.
            closure.adf = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.adg)).Invoke();
        }

        /// <summary>
        /// Expectation check using an au object; the failing branch calls closure.adi as a
        /// Func&lt;object&gt;.
        /// </summary>
        private object g1901_anonymous(LexicalEnvironment penv, object[] args)
        {
            au closure = new au();
            closure.adh = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.adi)).Invoke();
        }

        /// <summary>
        /// Two-argument check. A false equal? result invokes closure.adk on an av object.
        /// </summary>
        private object g1896_anonymous(LexicalEnvironment penv, object[] args)
        {
            av closure = new av();
            closure.adj = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // Passing output is display of "    PASSED" followed by a deferred newline.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.adk)).Invoke();
        }

        /// <summary>
        /// Expectation check with an aw object; closure.adm handles the false result.
        /// </summary>
        private object g1891_anonymous(LexicalEnvironment penv, object[] args)
        {
            aw closure = new aw();
            closure.adl = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // The arity checks guard the binding stores: args[0] and args[1] are read only after
            // the length is exactly two.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.adm)).Invoke();
        }

        /// <summary>
        /// Check backed by an ax object; closure.ado is invoked when equal? yields false.
        /// </summary>
        private object g1885_anonymous(LexicalEnvironment penv, object[] args)
        {
            ax closure = new ax();
            closure.adn = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.ado)).Invoke();
        }

        /// <summary>
        /// Same check shape with an ay object and closure.adq on the failing path.
        /// </summary>
        private object g1881_anonymous(LexicalEnvironment penv, object[] args)
        {
            ay closure = new ay();
            closure.adp = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // Top-level equal?, display and newline are looked up afresh on each call.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.adq)).Invoke();
        }

        /// <summary>
        /// Two-argument check using an az object; closure.ads runs on failure.
        /// </summary>
        private object g1876_anonymous(LexicalEnvironment penv, object[] args)
        {
            az closure = new az();
            closure.adr = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.ads)).Invoke();
        }

        /// <summary>
        /// Expectation check with a ba object; a false equal? result invokes closure.adu.
        /// </summary>
        private object g1871_anonymous(LexicalEnvironment penv, object[] args)
        {
            ba closure = new ba();
            closure.adt = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // Only false fails; every other equal? result counts as a pass.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.adu)).Invoke();
        }

        /// <summary>
        /// Check backed by a bb object; closure.adw is invoked on the failing branch.
        /// </summary>
        private object g1866_anonymous(LexicalEnvironment penv, object[] args)
        {
            bb closure = new bb();
            closure.adv = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.adw)).Invoke();
        }

        /// <summary>
        /// Same pass/fail split with a bc object and closure.ady.
        /// </summary>
        private object g1861_anonymous(LexicalEnvironment penv, object[] args)
        {
            bc closure = new bc();
            closure.adx = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // The pass path returns the newline Trampoline instead of calling newline directly.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.ady)).Invoke();
        }

        /// <summary>
        /// Expectation check using a bd object; closure.aea handles a false comparison.
        /// </summary>
        private object g1856_anonymous(LexicalEnvironment penv, object[] args)
        {
            bd closure = new bd();
            closure.adz = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.aea)).Invoke();
        }

        /// <summary>
        /// Two-argument check with a be object; on failure the result of closure.aec is returned.
        /// </summary>
        private object g1851_anonymous(LexicalEnvironment penv, object[] args)
        {
            be closure = new be();
            closure.aeb = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // display is bounced so its text precedes the deferred newline.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.aec)).Invoke();
        }

        /// <summary>
        /// Check backed by a bf object; closure.aee runs when equal? returns false.
        /// </summary>
        private object g1846_anonymous(LexicalEnvironment penv, object[] args)
        {
            bf closure = new bf();
            closure.aed = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.aee)).Invoke();
        }

        /// <summary>
        /// Expectation check with a bg object; closure.aeg is invoked on failure.
        /// </summary>
        private object g1841_anonymous(LexicalEnvironment penv, object[] args)
        {
            bg closure = new bg();
            closure.aef = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // equal? is given the first binding then the second, the same order as the arguments.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.aeg)).Invoke();
        }

        /// <summary>
        /// Same check shape with a bh object and closure.aei on the failing branch.
        /// </summary>
        private object g1836_anonymous(LexicalEnvironment penv, object[] args)
        {
            bh closure = new bh();
            closure.aeh = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.aei)).Invoke();
        }

        /// <summary>
        /// Two-argument check using a bi object; closure.aek handles the false result.
        /// </summary>
        private object g1831_anonymous(LexicalEnvironment penv, object[] args)
        {
            bi closure = new bi();
            closure.aej = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // Any result other than false passes, including values that aren't true.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.aek)).Invoke();
        }

        /// <summary>
        /// Expectation check backed by a bj object; closure.aem is invoked on failure.
        /// </summary>
        private object g1826_anonymous(LexicalEnvironment penv, object[] args)
        {
            bj closure = new bj();
            closure.ael = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.aem)).Invoke();
        }

        /// <summary>
        /// Check with a bk object; a false equal? result runs closure.aeo.
        /// </summary>
        private object g1821_anonymous(LexicalEnvironment penv, object[] args)
        {
            bk closure = new bk();
            closure.aen = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // Only one branch's delegate is created; the failure member is untouched on a pass.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.aeo)).Invoke();
        }

        /// <summary>
        /// Same shape with a bl object and closure.aeq on the failing path.
        /// </summary>
        private object g1816_anonymous(LexicalEnvironment penv, object[] args)
        {
            bl closure = new bl();
            closure.aep = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.aeq)).Invoke();
        }

        /// <summary>
        /// Two-argument check using a bm object; closure.aes runs on failure.
        /// </summary>
        private object g1811_anonymous(LexicalEnvironment penv, object[] args)
        {
            bm closure = new bm();
            closure.aer = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // The pass line and the newline both go through top-level procedures looked up on this
            // call.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.aes)).Invoke();
        }

        /// <summary>
        /// Expectation check with a bn object; closure.aeu handles a false comparison.
        /// </summary>
        private object g1806_anonymous(LexicalEnvironment penv, object[] args)
        {
            bn closure = new bn();
            closure.aet = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.aeu)).Invoke();
        }

        /// <summary>
        /// Check backed by a bp object; closure.aey is invoked when equal? yields false.
        /// </summary>
        private object g1800_anonymous(LexicalEnvironment penv, object[] args)
        {
            bp closure = new bp();
            closure.aex = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // Passing returns a Trampoline to newline, so the caller's loop prints the line break.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.aey)).Invoke();
        }

        /// <summary>
        /// Same pass/fail split with a bq object and closure.afa.
        /// </summary>
        private object g1792_anonymous(LexicalEnvironment penv, object[] args)
        {
            bq closure = new bq();
            closure.aez = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.afa)).Invoke();
        }

        /// <summary>
        /// Two-argument check using a br object; closure.afc runs on the failing branch.
        /// </summary>
        private object g1788_anonymous(LexicalEnvironment penv, object[] args)
        {
            br closure = new br();
            closure.afb = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // Exactly two arguments must arrive, in actual, expected order.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.afc)).Invoke();
        }

        /// <summary>
        /// Expectation check with a bs object; closure.afe handles the false result.
        /// </summary>
        private object g1783_anonymous(LexicalEnvironment penv, object[] args)
        {
            bs closure = new bs();
            closure.afd = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.afe)).Invoke();
        }

        /// <summary>
        /// Check backed by a bt object; closure.afg is invoked on failure.
        /// </summary>
        private object g1778_anonymous(LexicalEnvironment penv, object[] args)
        {
            bt closure = new bt();
            closure.aff = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // A false result from equal? is the only way into the failing branch.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.afg)).Invoke();
        }

        /// <summary>
        /// Same check shape with a bu object and closure.afi on failure.
        /// </summary>
        private object g1773_anonymous(LexicalEnvironment penv, object[] args)
        {
            bu closure = new bu();
            closure.afh = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.afi)).Invoke();
        }

        /// <summary>
        /// Two-argument check using a bv object; closure.afk runs when equal? returns false.
        /// </summary>
        private object g1767_anonymous(LexicalEnvironment penv, object[] args)
        {
            bv closure = new bv();
            closure.afj = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // display is forced here, and newline is deferred through the returned Trampoline.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.afk)).Invoke();
        }

        /// <summary>
        /// Expectation check with a bw object; the failing branch invokes closure.afm.
        /// </summary>
        private object g1761_anonymous(LexicalEnvironment penv, object[] args)
        {
            bw closure = new bw();
            closure.afl = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.afm)).Invoke();
        }

        /// <summary>
        /// Check backed by a bx object; closure.afo handles a false comparison.
        /// </summary>
        private object g1755_anonymous(LexicalEnvironment penv, object[] args)
        {
            bx closure = new bx();
            closure.afn = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // Only the selected branch is built, so the failure member is not touched on a pass.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.afo)).Invoke();
        }

        /// <summary>
        /// Same shape with a bz object and closure.afq on failure.
        /// </summary>
        private object g1750_anonymous(LexicalEnvironment penv, object[] args)
        {
            bz closure = new bz();
            closure.afp = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.afq)).Invoke();
        }

        /// <summary>
        /// Two-argument check using a ca object; closure.afs runs on the failing branch.
        /// </summary>
        private object g1745_anonymous(LexicalEnvironment penv, object[] args)
        {
            ca closure = new ca();
            closure.afr = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // equal? sees the bindings in argument order; any non-false answer passes.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.afs)).Invoke();
        }

        /// <summary>
        /// Expectation check with a cb object; closure.afu is invoked on failure.
        /// </summary>
        private object g1740_anonymous(LexicalEnvironment penv, object[] args)
        {
            cb closure = new cb();
            closure.aft = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.afu)).Invoke();
        }

        /// <summary>
        /// Check backed by a cc object; closure.afw handles the false result.
        /// </summary>
        private object g1735_anonymous(LexicalEnvironment penv, object[] args)
        {
            cc closure = new cc();
            closure.afv = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // The pass path's newline is a tail call left for the caller to resolve.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.afw)).Invoke();
        }

        /// <summary>
        /// Same pass/fail split with a cd object and closure.afy.
        /// </summary>
        private object g1730_anonymous(LexicalEnvironment penv, object[] args)
        {
            cd closure = new cd();
            closure.afx = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.afy)).Invoke();
        }

        /// <summary>
        /// Two-argument check using a ce object; closure.aga runs when equal? returns false.
        /// </summary>
        private object g1725_anonymous(LexicalEnvironment penv, object[] args)
        {
            ce closure = new ce();
            closure.afz = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // All fields of the object are set before this test, so the failure member is invoked
            // on a fully filled object.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.aga)).Invoke();
        }

        /// <summary>
        /// Inline expectation check. Actual comes first and expected second, and the error
        /// arguments list expected before actual.
        /// </summary>
        private object g1720_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                // Deferred failure: error runs only once the caller resolves this Trampoline.
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Same inline check. A non-false equal? result prints PASSED, then a deferred newline.
        /// </summary>
        private object g1715_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Two-argument check; either arity violation throws before equal? is looked up.
        /// </summary>
        private object g1710_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                // Binding 1 fills the Expected slot and binding 0 the got slot.
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Inline check on two values; only a false equal? result fails.
        /// </summary>
        private object g1705_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Same check shape. Each procedure it uses is read from its top-level binding on this
        /// call.
        /// </summary>
        private object g1700_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                // g1289_test goes first in the error arguments, ahead of the format string.
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Inline expectation check; both paths hand a Trampoline back to the caller.
        /// </summary>
        private object g1695_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Two-argument check. Passing means equal? returned anything but false.
        /// </summary>
        private object g1690_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                // The message is built from expected, then actual, regardless of the order the
                // arguments arrived in.
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Same inline check: display now, newline deferred, or error deferred on failure.
        /// </summary>
        private object g1685_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Expectation check; arity is exactly two, enforced from both sides.
        /// </summary>
        private object g1680_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                // error is not invoked here; the returned Trampoline carries its arguments.
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Inline check comparing its two arguments with top-level equal?.
        /// </summary>
        private object g1675_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Same pass/fail split. Only the chosen branch's delegate is created and run.
        /// </summary>
        private object g1670_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                // Expected and got are taken from bindings 1 and 0 respectively.
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Two-argument inline check; a non-false equal? result takes the PASSED path.
        /// </summary>
        private object g1664_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Expectation check with actual first and expected second.
        /// </summary>
        private object g1660_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                // The failure Trampoline lists g1289_test, the format string, expected, then
                // actual.
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Same inline check shape; both branches end in a Trampoline.
        /// </summary>
        private object g1655_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Two-argument check; display is forced so its text lands before the deferred newline.
        /// </summary>
        private object g1650_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                // The failure is raised only when the caller resolves this Trampoline, not within
                // this method.
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Inline expectation check; only false from equal? reaches error.
        /// </summary>
        private object g1645_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Same check. Arguments are bound in order, so binding 0 is always the actual value.
        /// </summary>
        private object g1640_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                // Binding 1 supplies Expected and binding 0 supplies got.
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Two-argument inline check with a deferred newline on success.
        /// </summary>
        private object g1635_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Expectation check; too many or too few arguments throw before anything is printed.
        /// </summary>
        private object g1630_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                // error is returned as a tail call, so its effect happens in the caller's
                // resolution loop.
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Same inline check comparing actual against expected with equal?.
        /// </summary>
        private object g1625_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Two-argument check; any non-false equal? result passes.
        /// </summary>
        private object g1620_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                // The message reports expected first, then actual.
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Inline expectation check; only the selected branch is built and invoked.
        /// </summary>
        private object g1612_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Same check shape, with display forced and newline deferred on success.
        /// </summary>
        private object g1607_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                // Failure is deferred: the caller runs error when it resolves this Trampoline.
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Two-argument check; top-level equal? decides and only false fails.
        /// </summary>
        private object g1601_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Expectation check. Swapping the arguments at a call site swaps the slots in the failure
        /// message.
        /// </summary>
        private object g1596_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                // Binding 1 fills Expected and binding 0 fills got.
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Same inline check; both branches return a Trampoline.
        /// </summary>
        private object g1591_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Two-argument check with actual first; the PASSED text keeps its four leading spaces.
        /// </summary>
        private object g1586_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                // error receives g1289_test, the format string, expected and actual, in that
                // order.
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Inline expectation check; exactly two arguments, compared with equal?.
        /// </summary>
        private object g1581_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] { g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value });
            })).Invoke();
        }

        /// <summary>
        /// Check whose failing branch invokes ReportFailure on an ExpectationCheck4 as a
        /// Func&lt;object&gt;; owner is set to this first.
        /// </summary>
        private object g1337_anonymous(LexicalEnvironment penv, object[] args)
        {
            ExpectationCheck4 closure = new ExpectationCheck4();
            closure.owner = this;
            // The environment is attached before the arity checks, so a rejected call still
            // creates it.
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // On a pass, display is forced and newline deferred. Otherwise ReportFailure's result
            // is returned.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.ReportFailure)).Invoke();
        }

        /// <summary>
        /// Same check with an ExpectationCheck5; ReportFailure is invoked when equal? returns
        /// false.
        /// </summary>
        private object g1316_anonymous(LexicalEnvironment penv, object[] args)
        {
            ExpectationCheck5 closure = new ExpectationCheck5();
            closure.owner = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // Only false from equal? reaches ReportFailure; any other value passes.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.ReportFailure)).Invoke();
        }

        /// <summary>
        /// Two-argument check using an ExpectationCheck6, with its ReportFailure on the failing
        /// branch.
        /// </summary>
        private object g1308_anonymous(LexicalEnvironment penv, object[] args)
        {
            ExpectationCheck6 closure = new ExpectationCheck6();
            closure.owner = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // Only the selected branch's delegate is created, so ReportFailure is untouched on a
            // pass.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.ReportFailure)).Invoke();
        }

        /// <summary>
        /// Expectation check backed by an ExpectationCheck7; ReportFailure handles a false
        /// comparison.
        /// </summary>
        private object g1303_anonymous(LexicalEnvironment penv, object[] args)
        {
            ExpectationCheck7 closure = new ExpectationCheck7();
            closure.owner = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // Bindings are read through closure.env, the same object whose ReportFailure forms the
            // failure delegate.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.ReportFailure)).Invoke();
        }

        /// <summary>
        /// Same check with an ExpectationCheck8; owner and env are set before argument validation.
        /// </summary>
        private object g1297_anonymous(LexicalEnvironment penv, object[] args)
        {
            ExpectationCheck8 closure = new ExpectationCheck8();
            closure.owner = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // equal? gets binding 0 then binding 1. A pass prints and defers the newline, and a
            // failure returns ReportFailure's result.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g778_equal_).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Bindings[1].Value })), false) ? (new System.Func<object>(() => {
                Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { });
            })).Invoke() : (new System.Func<object>(closure.ReportFailure)).Invoke();
        }
    }
}
