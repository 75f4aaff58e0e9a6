using System;

namespace Lunula
{
    public partial class g2143____test_run_tests_lun : LunulaModule
    {
        /// <summary>
        /// Implements my-equal? on exactly two arguments. Both are kept in closure.env because
        /// CompareHeads and CompareEqv take no parameters and read them from there.
        /// </summary>
        private object g1319_my_equal_(LexicalEnvironment penv, object[] args)
        {
            PairCompareClosure closure = new PairCompareClosure();
            closure.owner = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'my-equal?'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'my-equal?'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // The g1322 wrapper receives the g237_cons_ result for the first argument. Any result
            // other than false selects CompareHeads, and only false selects CompareEqv. Only one
            // of the two branches runs.
            return !Equal(Bounce(new Procedure("anonymous", closure.env, new System.Func<LexicalEnvironment, object[], object>(g1322_anonymous)).Call(new object[] { Bounce(((Procedure)ToplevelLookupBinding(g237_cons_).Value).Call(new object[] { closure.env.Bindings[0].Value })) })), false) ? (new System.Func<object>(closure.CompareHeads)).Invoke() : (new System.Func<object>(closure.CompareEqv)).Invoke();
        }

        /// <summary>
        /// Folds the list ("hello" "there" "bob") into slot 0 of closure.env, then returns
        /// closure.aew(). The callback is built on closure.env so that its writes land in the slot
        /// aew reads.
        /// </summary>
        private object g1795_anonymous(LexicalEnvironment penv, object[] args)
        {
            bo closure = new bo();
            closure.aev = this;
            closure.env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            Bounce(((Procedure)ToplevelLookupBinding(g212_for_each).Value).Call(new object[] { new Procedure("anonymous", closure.env, new System.Func<LexicalEnvironment, object[], object>(g1796_anonymous)), MakeCons("hello", MakeCons("there", MakeCons("bob", null))) }));
            return (new System.Func<object>(closure.aew)).Invoke();
        }

        private object g1796_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            // Assigns through env.Parent, the caller's slot 0, putting the element after the
            // current value. For example, "x" followed by "hello" gives "xhello". The assigned
            // string is also the return value.
            return (env.Parent.Bindings[0].Value = Bounce(((Procedure)ToplevelLookupBinding(g269_string_append).Value).Call(new object[] { env.Parent.Bindings[0].Value, env.Bindings[0].Value })));
        }

        /// <summary>
        /// Reports a non-number exit code on the error port. The offending value is read from two
        /// environments up, so this procedure must be created where that environment's slot 0 holds
        /// it. ~A and ~S are the format directives for display and write.
        /// </summary>
        private object g754_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 0);
            if (args.Length > 0) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 0 but got " + args.Length.ToString());
            if (args.Length < 0) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 0 but got " + args.Length.ToString());
            Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[] { Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[] { "exit: ~A must be a number but got ~S", g753_code, env.Parent.Parent.Bindings[0].Value })), Bounce(((Procedure)ToplevelLookupBinding(g696_current_error_port).Value).Call(new object[] { })) }));
            // The newline is returned as a Trampoline rather than run through Bounce, so it runs
            // after this frame returns. The display above has already been forced by then.
            return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value, new object[] { Bounce(((Procedure)ToplevelLookupBinding(g696_current_error_port).Value).Call(new object[] { })) });
        }
    }
}
