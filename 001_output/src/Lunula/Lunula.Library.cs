/*
 * Implements built-in procedures for the Lunula interpreter as instance methods that share one
 * shape: each takes a parent LexicalEnvironment and an argument array, then builds a child frame
 * with one binding slot per parameter, or one slot holding a list of the remaining arguments for
 * the variadic ones. Many of them reach other procedures by fixed slot index in the parent frame,
 * cast that slot's value to Procedure and call it, so that frame must be filled in that exact
 * layout before any of them runs. Results of those calls usually pass through Bounce, while some
 * tail positions instead return a Cons tagged with Symbol.TRAMPOLINE that wraps a deferred call. A
 * value counts as true unless Equal finds it equal to false, and the numeric procedures unbox
 * their arguments as double. g418_eq_ is built from a chain of small helper methods that read its
 * frame through their parent links.
 */
namespace Lunula
{
    using System;

    public partial class Lunula
    {
        #region Scheme functions

        /// <summary>
        /// Compares two values by trying type tests in a fixed order. For each test, the predicate
        /// in one parent slot must hold for both arguments, and then the paired procedure gives the
        /// answer: 72→24, 135→136, 70→138, 71→27, then 62, which answers true with no comparer,
        /// then 69→31. The first test that both arguments pass decides the result. If none passes,
        /// including when the two arguments pass different tests, the result is false.
        /// </summary>
        private object g418_eq_(LexicalEnvironment penv, object[] args)
        {
            // Slot 0 holds the first argument and slot 1 the second. The helper methods read the
            // second argument back as env.Parent.Bindings[1], so this layout must not change
            // unless they change with it.
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];

            // Each test builds a Procedure whose environment is this frame, applies the slot 72
            // predicate to the first argument, and passes that result to g425_anonymous. The
            // helper tests the second argument only when the first passed, which gives a
            // short-circuit "both pass" check. The branch is taken unless the combined result
            // equals false.
            if (!Equal(Bounce(new Procedure("anonymous", env, (LexicalEnvironment _penv, object[] _args) =>
                {
                    return g425_anonymous(_penv, _args);
                }).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[72].Value).Call(new object[] { env.Bindings[0].Value })) })), false))
                return Bounce(((Procedure)env.Parent.Bindings[24].Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value }));
            else if (!Equal(Bounce(new Procedure("anonymous", env, (LexicalEnvironment _penv, object[] _args) =>
                {
                    return g433_anonymous(_penv, _args);
                }).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[135].Value).Call(new object[] { env.Bindings[0].Value })) })), false))
                return Bounce(((Procedure)env.Parent.Bindings[136].Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value }));
            else if (!Equal(Bounce(new Procedure("anonymous", env, (LexicalEnvironment _penv, object[] _args) =>
                {
                    return g441_anonymous(_penv, _args);
                }).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[70].Value).Call(new object[] { env.Bindings[0].Value })) })), false))
                return Bounce(((Procedure)env.Parent.Bindings[138].Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value }));
            else if (!Equal(Bounce(new Procedure("anonymous", env, (LexicalEnvironment _penv, object[] _args) =>
                {
                    return g449_anonymous(_penv, _args);
                }).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[71].Value).Call(new object[] { env.Bindings[0].Value })) })), false))
                return Bounce(((Procedure)env.Parent.Bindings[27].Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value }));
            else if (!Equal(Bounce(new Procedure("anonymous", env, (LexicalEnvironment _penv, object[] _args) =>
                {
                    // Slot 62 has no paired comparer: when both arguments pass it, the answer is
                    // the literal true.
                    return g457_anonymous(_penv, _args);
                }).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[62].Value).Call(new object[] { env.Bindings[0].Value })) })), false))
                return true;
            else if (!Equal(Bounce(new Procedure("anonymous", env, (LexicalEnvironment _penv, object[] _args) =>
                {
                    // This is the last test (predicate 69, comparer 31). Arguments that fail every
                    // test fall through to false.
                    return g465_anonymous(_penv, _args);
                }).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[69].Value).Call(new object[] { env.Bindings[0].Value })) })), false))
                return Bounce(((Procedure)env.Parent.Bindings[31].Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value }));
            else 
                return false;
        }

        /// <summary>
        /// Receives the first argument's slot 69 result. If that result is not false, it runs the
        /// same predicate, found two frames up, on the second argument, found one frame up in slot
        /// 1, and hands the outcome to g466_anonymous. Otherwise it returns the false value
        /// unchanged, and the second argument is never tested.
        /// </summary>
        private object g465_anonymous(LexicalEnvironment penv, object[] args)
        {
            // The parent of this frame is the g418_eq_ frame, because the wrapping Procedure was
            // created with that frame; both env.Parent.Bindings[1] and
            // env.Parent.Parent.Bindings[69] depend on exactly this depth.
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];

            return !Equal(env.Bindings[0].Value, false) ? 
                Bounce(new Procedure("anonymous", env, (LexicalEnvironment _penv, object[] _args) =>
                {
                    return g466_anonymous(_penv, _args);
                }).Call(new object[] { Bounce(((Procedure)env.Parent.Parent.Bindings[69].Value).Call(new object[] { env.Parent.Bindings[1].Value })) })) : 
                env.Bindings[0].Value;
        }

        /// <summary>
        /// Turns any result other than false into true and returns false as is. For example, a list
        /// returned by the predicate still yields true.
        /// </summary>
        private object g466_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];

            return !Equal(env.Bindings[0].Value, false) ? 
                true : 
                env.Bindings[0].Value;
        }

        /// <summary>
        /// Applies the same pattern to the slot 62 test: the second argument is tested only after
        /// the first passed, and g458_anonymous turns a passing result into true.
        /// </summary>
        private object g457_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];

            return !Equal(env.Bindings[0].Value, false) ? 
                Bounce(new Procedure("anonymous", env, (LexicalEnvironment _penv, object[] _args) =>
                {
                    return g458_anonymous(_penv, _args);
                }).Call(new object[] { Bounce(((Procedure)env.Parent.Parent.Bindings[62].Value).Call(new object[] { env.Parent.Bindings[1].Value })) })) : 
                env.Bindings[0].Value;
        }

        /// <summary>
        /// Turns any result other than false into true; a false result is returned unchanged.
        /// </summary>
        private object g458_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];

            return !Equal(env.Bindings[0].Value, false) ? 
                true : 
                env.Bindings[0].Value;
        }

        /// <summary>
        /// Applies the pattern to the slot 71 test, whose success in g418_eq_ leads to comparer 27.
        /// </summary>
        private object g449_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];

            return !Equal(env.Bindings[0].Value, false) ? 
                Bounce(new Procedure("anonymous", env, (LexicalEnvironment _penv, object[] _args) =>
                {
                    return g450_anonymous(_penv, _args);
                }).Call(new object[] { Bounce(((Procedure)env.Parent.Parent.Bindings[71].Value).Call(new object[] { env.Parent.Bindings[1].Value })) })) : 
                env.Bindings[0].Value;
        }

        /// <summary>
        /// Turns any result other than false into true for the slot 71 test.
        /// </summary>
        private object g450_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];

            return !Equal(env.Bindings[0].Value, false) ? 
                true : 
                env.Bindings[0].Value;
        }

        /// <summary>
        /// Applies the pattern to the slot 70 test, whose success leads to comparer 138.
        /// </summary>
        private object g441_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];

            return !Equal(env.Bindings[0].Value, false) ? 
                Bounce(new Procedure("anonymous", env, (LexicalEnvironment _penv, object[] _args) =>
                {
                    return g442_anonymous(_penv, _args);
                }).Call(new object[] { Bounce(((Procedure)env.Parent.Parent.Bindings[70].Value).Call(new object[] { env.Parent.Bindings[1].Value })) })) : 
                env.Bindings[0].Value;
        }

        /// <summary>
        /// Turns any result other than false into true for the slot 70 test.
        /// </summary>
        private object g442_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];

            return !Equal(env.Bindings[0].Value, false) ? 
                true : 
                env.Bindings[0].Value;
        }

        /// <summary>
        /// Applies the pattern to the slot 135 test, whose success leads to comparer 136.
        /// </summary>
        private object g433_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];

            return !Equal(env.Bindings[0].Value, false) ? 
                Bounce(new Procedure("anonymous", env, (LexicalEnvironment _penv, object[] _args) =>
                {
                    return g434_anonymous(_penv, _args);
                }).Call(new object[] { Bounce(((Procedure)env.Parent.Parent.Bindings[135].Value).Call(new object[] { env.Parent.Bindings[1].Value })) })) : 
                env.Bindings[0].Value;
        }

        /// <summary>
        /// Turns any result other than false into true for the slot 135 test.
        /// </summary>
        private object g434_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];

            return !Equal(env.Bindings[0].Value, false) ? 
                true : 
                env.Bindings[0].Value;
        }

        /// <summary>
        /// Applies the pattern to the slot 72 test, which g418_eq_ tries first and whose success
        /// leads to comparer 24.
        /// </summary>
        private object g425_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];

            return !Equal(env.Bindings[0].Value, false) ? 
                Bounce(new Procedure("anonymous", env, (LexicalEnvironment _penv, object[] _args) =>
                {
                    return g426_anonymous(_penv, _args);
                }).Call(new object[] { Bounce(((Procedure)env.Parent.Parent.Bindings[72].Value).Call(new object[] { env.Parent.Bindings[1].Value })) })) : 
                env.Bindings[0].Value;
        }

        /// <summary>
        /// Turns any result other than false into true for the slot 72 test.
        /// </summary>
        private object g426_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];

            return !Equal(env.Bindings[0].Value, false) ? 
                true : 
                env.Bindings[0].Value;
        }

        /// <summary>
        /// Builds a message from all of its arguments and passes it to the procedure in parent slot
        /// 142, returning that call's result without Bounce. When slot 143 holds anything other
        /// than false, slot 78 receives the whole argument list. Otherwise slot 74 is called with
        /// the format "~A: ~A", the slot 26 result for the list, and the result of slot 134 applied
        /// to the slot 74 procedure and the slot 63 result for the list.
        /// </summary>
        private object g413_error(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            // ConsFromArray gathers every argument from index 0 onward into slot 0, so any
            // argument count is accepted.
            env.Bindings[0].Value = ConsFromArray(args, 0);

            // Slot 143 is read as a value, not called, so the message form depends on what that
            // binding holds at the moment of the call.
            if (!Equal(env.Parent.Bindings[143].Value, false))
                return ((Procedure)env.Parent.Bindings[142].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[78].Value).Call(new object[] { env.Bindings[0].Value })) });
            else 
                return ((Procedure)env.Parent.Bindings[142].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[74].Value).Call(new object[] { "~A: ~A", Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[] { env.Bindings[0].Value })), Bounce(((Procedure)env.Parent.Bindings[134].Value).Call(new object[] { env.Parent.Bindings[74].Value, Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(new object[] { env.Bindings[0].Value })) })) })) });
        }

        /// <summary>
        /// Hands its single argument to Fail and returns whatever Fail returns. Extra arguments are
        /// ignored, and an empty argument array throws IndexOutOfRangeException at args[0].
        /// </summary>
        private object g410_fail(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return Fail(env.Bindings[0].Value);
        }

        /// <summary>
        /// Takes no arguments and returns GetStdIn's result; the error-port and output-port
        /// procedures below follow the same zero-argument shape.
        /// </summary>
        private object g408_current_input_port(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 0);

            return GetStdIn();
        }

        private object g406_current_error_port(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 0);

            return GetStdError();
        }

        private object g404_current_output_port(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 0);

            return GetStdOut();
        }

        /// <summary>
        /// Takes a procedure followed by any number of further arguments, which are gathered as a
        /// list in slot 1. Slots 112 and 111 are each applied to that same list to produce the
        /// leading and trailing parts, slot 113 combines them, and Apply calls the procedure with
        /// the result.
        /// </summary>
        private object g402_apply(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = ConsFromArray(args, 1);
            var procedure = env.Bindings[0].Value;
            var leading = Bounce(((Procedure)env.Parent.Bindings[112].Value).Call(new object[] { env.Bindings[1].Value }));
            var trailing = Bounce(((Procedure)env.Parent.Bindings[111].Value).Call(new object[] { env.Bindings[1].Value }));
            // This call is not bounced here. It passes through Bounce only as Apply's argument,
            // after both leading and trailing have been computed.
            var arguments = ((Procedure)env.Parent.Bindings[113].Value).Call(new object[] { leading, trailing });
            return Apply(procedure, Bounce(arguments));
        }

        /// <summary>
        /// Takes three arguments. If slot 62 holds for the first, the third is returned. Otherwise,
        /// if slot 24 applied to 0.0 and the second argument is not false, the unbounced slot 26
        /// result for the first argument is returned. Failing both, the method returns a Cons
        /// headed by Symbol.TRAMPOLINE whose Func later calls slot 2 with the slot 63 result for
        /// the first argument, the slot 124 result for the second argument and 1.0, and the
        /// unchanged third argument. Those arguments are computed only when the Func runs.
        /// </summary>
        private object g400_arg_ref(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 3);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            env.Bindings[2].Value = args[2];

            // The slot 62 test comes first, so when it holds, the third argument is returned
            // whatever the second is, for example even when the second is 5.0.
            if (!Equal(Bounce(((Procedure)env.Parent.Bindings[62].Value).Call(new object[] { env.Bindings[0].Value })), false))
                return env.Bindings[2].Value;
            else if (!Equal(Bounce(((Procedure)env.Parent.Bindings[24].Value).Call(new object[] { 0.0, env.Bindings[1].Value })), false))
                return ((Procedure)env.Parent.Bindings[26].Value).Call(new object[] { env.Bindings[0].Value });
            else 
                return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[2].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(new object[] { env.Bindings[0].Value })), Bounce(((Procedure)env.Parent.Bindings[124].Value).Call(new object[] { env.Bindings[1].Value, 1.0 })), env.Bindings[2].Value })));
        }

        private object g398_procedure_(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            // An `is` test gives false for null, so null is reported as not a Procedure; the same
            // holds for the other type predicates below.
            return env.Bindings[0].Value is Procedure;
        }

        private object g396_void_(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return env.Bindings[0].Value is Void;
        }

        private object g394_symbol__(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // Both arguments are cast to Symbol before comparing, so a non-Symbol argument throws
            // InvalidCastException instead of giving false. Equality is whatever Symbol.Equals
            // decides.
            return ((Symbol)env.Bindings[0].Value).Equals((object)(Symbol)env.Bindings[1].Value);
        }

        private object g392_symbol_(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return env.Bindings[0].Value is Symbol;
        }

        private object g390_char_numeric_(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            // Unboxing to char throws InvalidCastException for any other type. char.IsDigit
            // accepts any Unicode decimal digit, not only '0' to '9'.
            return char.IsDigit((char)env.Bindings[0].Value);
        }

        private object g388_char_alphabetic_(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            // char.IsLetter accepts any Unicode letter, so 'é' counts as alphabetic just as 'e'
            // does.
            return char.IsLetter((char)env.Bindings[0].Value);
        }

        private object g386_char__(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // Compares the UTF-16 code units exactly, so 'a' and 'A' are unequal.
            return ((char)env.Bindings[0].Value).Equals((char)env.Bindings[1].Value);
        }

        private object g384_char_(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return env.Bindings[0].Value is char;
        }

        private object g382_boolean__(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // Both arguments are unboxed as bool, so comparing true with a non-boolean throws
            // InvalidCastException rather than returning false.
            return (bool)env.Bindings[0].Value == (bool)env.Bindings[1].Value;
        }

        private object g380_boolean_(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return env.Bindings[0].Value is bool;
        }

        private object g378_number__string(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            // Leaves the conversion to NumberToString; the symbol, string and port conversions
            // that follow delegate in the same one-argument way.
            return NumberToString(env.Bindings[0].Value);
        }

        private object g376_symbol__string(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return SymbolToString(env.Bindings[0].Value);
        }

        private object g374_get_output_string(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return GetOutputString(env.Bindings[0].Value);
        }

        private object g372_open_input_string(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return OpenInputString(env.Bindings[0].Value);
        }

        private object g370_open_output_string(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 0);

            // Takes no arguments and returns whatever OpenOutputString creates.
            return OpenOutputString();
        }

        private object g368_string__symbol(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return StringToSymbol(env.Bindings[0].Value);
        }

        private object g366_string__number(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return StringToNumber(env.Bindings[0].Value);
        }

        private object g364_list__string(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return ListToString(env.Bindings[0].Value);
        }

        private object g362_string__list(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return StringToList(env.Bindings[0].Value);
        }

        private object g359_string_append(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            // All arguments are gathered into one list in slot 0, so any argument count is
            // accepted.
            env.Bindings[0].Value = ConsFromArray(args, 0);

            // Returns the empty string when slot 62 holds for the argument list. Only the first
            // argument (the slot 26 result) is checked here: slot 30 is applied to its slot 71
            // result, and when that is not false, slot 23 receives g360_string_append, the message
            // "~A is not a string" and the offending value. Otherwise StringAppend joins the first
            // argument with the result of slot 134 applied to the slot 76 procedure and the slot
            // 63 result for the list, so later arguments are reached only through that call.
            if (!Equal(Bounce(((Procedure)env.Parent.Bindings[62].Value).Call(new object[] { env.Bindings[0].Value })), false))
                return "";
            else if (!Equal(Bounce(((Procedure)env.Parent.Bindings[30].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[71].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[] { env.Bindings[0].Value })) })) })), false))
                return ((Procedure)env.Parent.Bindings[23].Value).Call(new object[] { g360_string_append, "~A is not a string", Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[] { env.Bindings[0].Value })) });
            else 
                return StringAppend(Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[] { env.Bindings[0].Value })), Bounce(((Procedure)env.Parent.Bindings[134].Value).Call(new object[] { env.Parent.Bindings[76].Value, Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(new object[] { env.Bindings[0].Value })) })));
        }

        private object g357_string_length(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            // The length is returned as a double so the numeric procedures can unbox it; "abc"
            // gives 3.0. A null string throws NullReferenceException.
            return (double)((string)env.Bindings[0].Value).Length;
        }

        private object g355_string__(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // string.Equals(string) compares ordinally and is case-sensitive, so "a" and "A" are
            // unequal. A null first argument throws NullReferenceException.
            return ((string)env.Bindings[0].Value).Equals((string)env.Bindings[1].Value);
        }

        private object g353_string_(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return env.Bindings[0].Value is string;
        }

        private object g350_length(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];

            // Dispatches on three tests in order: slot 131 leads to slot 132, slot 71 to slot 133,
            // and slot 80 to slot 118, and the first test that passes wins. Each chosen call is
            // returned deferred inside a TRAMPOLINE-tagged Cons. An argument that passes no test
            // goes to slot 23 together with g351_length and the message "~A is not a list, vector
            // or string".
            if (!Equal(Bounce(((Procedure)env.Parent.Bindings[131].Value).Call(new object[] { env.Bindings[0].Value })), false))
                return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[132].Value).Call(new object[] { env.Bindings[0].Value })));
            else if (!Equal(Bounce(((Procedure)env.Parent.Bindings[71].Value).Call(new object[] { env.Bindings[0].Value })), false))
                return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[133].Value).Call(new object[] { env.Bindings[0].Value })));
            else if (!Equal(Bounce(((Procedure)env.Parent.Bindings[80].Value).Call(new object[] { env.Bindings[0].Value })), false))
                return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[118].Value).Call(new object[] { env.Bindings[0].Value })));
            else 
                return ((Procedure)env.Parent.Bindings[23].Value).Call(new object[] { g351_length, "~A is not a list, vector or string", env.Bindings[0].Value });
        }

        private object g348_vector_length(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            // The argument must be an object[], otherwise the cast throws InvalidCastException.
            // The count comes back as a double, so three elements give 3.0.
            return (double)((object[])env.Bindings[0].Value).Length;
        }

        private object g346_vector_(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            // Array covariance makes this true for arrays of any reference element type, so a
            // string[] also passes.
            return env.Bindings[0].Value is object[];
        }

        private object g344_vector_set_(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 3);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            env.Bindings[2].Value = args[2];
            // The index must be a boxed double and is truncated toward zero, so 2.9 selects index
            // 2 and a boxed int throws InvalidCastException. An index out of range throws
            // IndexOutOfRangeException, and storing a mismatched value into a covariant array such
            // as a string[] throws ArrayTypeMismatchException. The stored value is the result.
            return ((object[])env.Bindings[0].Value)[(int)(double)env.Bindings[1].Value] = env.Bindings[2].Value;
        }

        private object g342_vector_ref(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // Uses the same index conversion as the setter: 1.7 reads element 1, and -1.0 throws
            // IndexOutOfRangeException.
            return ((object[])env.Bindings[0].Value)[(int)(double)env.Bindings[1].Value];
        }

        private object g340_vector(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = ConsFromArray(args, 0);

            // Cons.ToObjectArray turns the gathered argument list into the vector's object array.
            return Cons.ToObjectArray(env.Bindings[0].Value);
        }

        private object g334__(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // Double division follows IEEE rules instead of throwing: 1.0 / 0.0 gives
            // PositiveInfinity and 0.0 / 0.0 gives NaN. Both arguments must be boxed doubles.
            return (double)env.Bindings[0].Value / (double)env.Bindings[1].Value;
        }

        private object g333__(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // Takes exactly two boxed doubles; any arguments past the second are ignored.
            return (double)env.Bindings[0].Value - (double)env.Bindings[1].Value;
        }

        private object g331_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // Multiplies two boxed doubles; overflow gives infinity, so 1e308 * 10.0 yields
            // PositiveInfinity.
            return (double)env.Bindings[0].Value * (double)env.Bindings[1].Value;
        }

        private object g328_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // Double addition rounds, so 0.1 + 0.2 gives 0.30000000000000004.
            return (double)env.Bindings[0].Value + (double)env.Bindings[1].Value;
        }

        private object g325___(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // Any comparison involving NaN is false, so NaN <= NaN returns false.
            return (double)env.Bindings[0].Value <= (double)env.Bindings[1].Value;
        }

        private object g323__(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // Strict less-than on two unboxed doubles; 2.0 < 2.0 is false.
            return (double)env.Bindings[0].Value < (double)env.Bindings[1].Value;
        }

        private object g321___(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // Returns false whenever either side is NaN, like the other comparisons.
            return (double)env.Bindings[0].Value >= (double)env.Bindings[1].Value;
        }

        private object g319__(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // Strict greater-than on two unboxed doubles; it throws InvalidCastException when
            // either argument is not a boxed double.
            return (double)env.Bindings[0].Value > (double)env.Bindings[1].Value;
        }

        private object g317__(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // Exact equality: 0.1 + 0.2 compared with 0.3 gives false, and NaN is unequal to
            // itself.
            return (double)env.Bindings[0].Value == (double)env.Bindings[1].Value;
        }

        private object g315_number_(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            // Only boxed doubles count as numbers, which matches the arithmetic procedures; a
            // boxed int 3 gives false.
            return env.Bindings[0].Value is double;
        }

        #endregion Scheme functions

    } // Lunula
} // Lunula
