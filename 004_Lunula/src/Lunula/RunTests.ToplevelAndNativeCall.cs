using System;

namespace Lunula
{
    public partial class g2143____test_run_tests_lun : LunulaModule
    {
        /// <summary>
        /// Exposes NativeCall with exactly two arguments. The environment is built before the arity
        /// checks, so a wrong count throws before either binding is written. Slot 0 holds the first
        /// argument and slot 1 the second.
        /// </summary>
        private object g1029_native_call_fun(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'native-call-fun'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'native-call-fun'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // Both values are read back from the bindings. They are the two arguments in call
            // order, which NativeCall receives unchanged.
            return NativeCall(env.Bindings[0].Value, env.Bindings[1].Value);
        }

        /// <summary>
        /// Takes exactly one argument. A call with zero or with two or more arguments throws before
        /// ToplevelIsDefined runs.
        /// </summary>
        private object g1067_toplevel_defined_(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'toplevel-defined?'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'toplevel-defined?'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            return (ToplevelIsDefined(env.Bindings[0].Value));
        }

        private object g1072_lookup_toplevel(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'lookup-toplevel'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'lookup-toplevel'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            return (ToplevelLookup(env.Bindings[0].Value));
        }

        /// <summary>
        /// Takes exactly two arguments, in the order ToplevelDefine expects them: slot 0 first,
        /// slot 1 second.
        /// </summary>
        private object g1078_define_toplevel(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'define-toplevel'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'define-toplevel'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return (ToplevelDefine(env.Bindings[0].Value, env.Bindings[1].Value));
        }
    }
}
